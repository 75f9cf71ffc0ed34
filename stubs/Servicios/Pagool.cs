// Stands in for the local payment ("pago local") web service (ws_pagool, document/literal VentaTiempoAire): the airtime
// sale, answered with the transaction id and the commission.
namespace Puntos
{
    static class Pagool
    {
        public static string Atender(string cuerpo)
        {
            System.Xml.Linq.XElement op = SoapMensaje.Operacion(cuerpo);
            string error;
            string[] venta = TiempoAire.Vender("PL", SoapMensaje.Valor(op, "compania"), SoapMensaje.Valor(op, "telefono"), SoapMensaje.Valor(op, "monto"), out error);
            return venta == null ? SoapMensaje.Falla(error) : SoapMensaje.Respuesta(op, "idTrans", venta[0], "comision", venta[1]);
        }
    }
}
