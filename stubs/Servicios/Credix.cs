// Stands in for the Credix card issuer's SOAP service (RPC/encoded, path credix/WsService) that FrmCredix and
// FrmAnulrCdx call: no such service here. Its accounts are the "credix" lines of the cards file (card, expiry,
// CVV, PIN, credit available); auth_transaction (by card, expiry and CVV) and auth_transaction_pin (by PIN) approve
// an amount (in cents) the account's credit covers and take it off, answering "00|authorisation|card", else
// "code|message"; delete_transaction and delete_transaction_pin void an authorisation of that card and amount and
// give the credit back. The user and password must be those of the sample store (C_PC).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Puntos
{
    static class Credix
    {
        class Cuenta { public string Tarjeta, Vence, Cvv, Pin; public decimal Disponible; }
        class Autorizacion { public Cuenta Cuenta; public decimal Importe; public bool Anulada; }

        static readonly List<Cuenta> cuentas = SoapMensaje.Lineas("credix").Select(c => new Cuenta
            { Tarjeta = c[1], Vence = c[2], Cvv = c[3], Pin = c[4], Disponible = decimal.Parse(c[5]) * 100 }).ToList();
        static readonly Dictionary<string, Autorizacion> autorizaciones = new Dictionary<string, Autorizacion>();

        public static string Atender(string cuerpo)
        {
            XElement llamada = SoapMensaje.Operacion(cuerpo);
            Func<string, string> p = n => (string)llamada.Elements().FirstOrDefault(e => e.Name.LocalName == n) ?? "";
            string metodo = llamada.Name.LocalName, respuesta;
            if (p("user") != "CREDIX" || p("pass") != "credix")
                respuesta = "05|Usuario no autorizado";
            else if (metodo == "auth_transaction" || metodo == "auth_transaction_pin")
            {
                Cuenta c = metodo == "auth_transaction"
                    ? cuentas.FirstOrDefault(x => x.Tarjeta == p("numtar") && x.Vence == p("fecha_venc") && x.Cvv == p("cvv"))
                    : cuentas.FirstOrDefault(x => x.Pin == p("pin"));
                decimal importe;
                if (c == null)
                    respuesta = "14|Tarjeta o datos de la tarjeta invalidos";
                else if (!decimal.TryParse(p("importe"), out importe) || importe <= 0)
                    respuesta = "13|Monto invalido";
                else if (importe > c.Disponible)
                    respuesta = "51|Fondos insuficientes: disponible " + (c.Disponible / 100).ToString("0.00");
                else
                {
                    c.Disponible -= importe;
                    string numero = (100001 + autorizaciones.Count).ToString();
                    autorizaciones[numero] = new Autorizacion { Cuenta = c, Importe = importe };
                    respuesta = "00|" + numero + "|" + c.Tarjeta;
                }
            }
            else if (metodo == "delete_transaction" || metodo == "delete_transaction_pin")
            {
                Autorizacion a;
                string tarjeta = metodo == "delete_transaction" ? p("numtar") : p("num_crdx");
                if (!autorizaciones.TryGetValue(p("num_auth"), out a) || a.Anulada || a.Cuenta.Tarjeta != tarjeta
                    || a.Importe.ToString("0") != p("importe"))
                    respuesta = "25|Transaccion no existe o ya anulada";
                else
                {
                    a.Anulada = true;
                    a.Cuenta.Disponible += a.Importe;
                    respuesta = "00|Transaccion anulada";
                }
            }
            else
                respuesta = "40|Operacion no existe: " + metodo;
            return SoapMensaje.Envolver("<tns:" + metodo + "Response xmlns:tns=\"" + llamada.Name.NamespaceName + "\"><return xsi:type=\"xsd:string\">"
                                  + System.Security.SecurityElement.Escape(respuesta) + "</return></tns:" + metodo + "Response>");
        }
    }
}
