// The airtime sales of the providers' stand-ins (Alo Prepago, QCarga, pago local): a sale needs a phone of 8 digits and
// a whole amount above zero; each gets the provider's next transaction id and a commission of 5 % of the amount, and is
// kept by id so that it can be verified. Stands in for the QCarga (ws_consultasocket) and the local payment ("pago
// local", ws_pagool) web services, whose document/literal VentaTiempoAire is answered with the id and the commission.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Puntos
{
    static class TiempoAire
    {
        /// <summary>The sales by id: operator, phone, amount, commission.</summary>
        static readonly Dictionary<string, string[]> ventas = new Dictionary<string, string[]>();

        /// <summary>VentaTiempoAire of QCarga or the local payment service (the provider's prefix of its ids).</summary>
        public static string Atender(string proveedor, string cuerpo)
        {
            System.Xml.Linq.XElement op = SoapMensaje.Operacion(cuerpo);
            string error;
            string[] venta = Vender(proveedor, SoapMensaje.Valor(op, "compania"), SoapMensaje.Valor(op, "telefono"), SoapMensaje.Valor(op, "monto"), out error);
            return venta == null ? SoapMensaje.Falla(error) : SoapMensaje.Respuesta(op, "idTrans", venta[0], "comision", venta[1]);
        }

        /// <summary>Sells and returns the sale (id, commission), or null with the reason the provider refuses it.</summary>
        public static string[] Vender(string proveedor, string compania, string telefono, string monto, out string error)
        {
            long valor;
            error = null;
            if (!Regex.IsMatch(telefono ?? "", "^[0-9]{8}$")) error = "Número de teléfono inválido: " + telefono + " (debe tener 8 dígitos)";
            else if (!long.TryParse(monto, NumberStyles.None, CultureInfo.InvariantCulture, out valor) || valor <= 0) error = "Monto inválido: " + monto;
            else
            {
                string id = proveedor + (ventas.Count + 1).ToString("000000");
                string comision = (valor * 5 / 100m).ToString("0.00", CultureInfo.InvariantCulture);
                ventas[id] = new[] { compania, telefono, monto, comision };
                return new[] { id, comision };
            }
            return null;
        }

        /// <summary>The sale of that id (operator, phone, amount, commission), or null.</summary>
        public static string[] Venta(string id)
        {
            string[] v;
            return id != null && ventas.TryGetValue(id, out v) ? v : null;
        }
    }
}
