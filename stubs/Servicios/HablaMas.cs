// Stands in for the HablaMas web service of Claro Nicaragua top-ups (WSgenericRT, document/literal SendRecharge): a
// top-up needs the store's user and key, a Nicaraguan phone (505 and 8 digits) and a whole amount in dollars above zero;
// it is answered with CodState 0 and the next transaction number, kept by number; a refusal has its own CodState
// (1 user, 2 phone, 3 amount) and no transaction.
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Puntos
{
    static class HablaMas
    {
        /// <summary>The top-ups by transaction number: phone, amount in dollars, the customer's phone.</summary>
        static readonly Dictionary<string, string[]> recargas = new Dictionary<string, string[]>();

        public static string Atender(string cuerpo)
        {
            System.Xml.Linq.XElement op = SoapMensaje.Operacion(cuerpo);
            if (op.Name.LocalName != "SendRecharge") return SoapMensaje.Falla("Operación no existe: " + op.Name.LocalName);
            string telefono = SoapMensaje.Valor(op, "NumberPhoneTarget"), monto = SoapMensaje.Valor(op, "Amount");
            int dolares, estado = 0;
            if (string.IsNullOrEmpty(SoapMensaje.Valor(op, "UserCode")) || string.IsNullOrEmpty(SoapMensaje.Valor(op, "UserAccessKey"))) estado = 1;
            else if (!Regex.IsMatch(telefono ?? "", "^505[0-9]{8}$")) estado = 2;
            else if (!int.TryParse(monto, out dolares) || dolares <= 0) estado = 3;
            string numero = "";
            if (estado == 0)
            {
                numero = "HM" + (recargas.Count + 1).ToString("000000");
                recargas[numero] = new[] { telefono, monto, SoapMensaje.Valor(op, "NumberPhoneSource") };
            }
            return SoapMensaje.Respuesta(op, "CodState", estado.ToString(), "NumberTrans", numero, "NumberPhoneTarget", telefono ?? "");
        }
    }
}
