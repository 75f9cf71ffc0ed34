// Reads the call out of a SOAP envelope and writes the reply or fault that the program's proxies (System.Web.Services
// clients) read: document/literal (the result's fields under <Op>Result) or RPC/encoded (under <return>).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Xml.Linq;

namespace Puntos
{
    static class SoapMensaje
    {
        const string Sobre = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
            "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>{0}</soap:Body></soap:Envelope>";

        /// <summary>The operation called: the first element of the body.</summary>
        public static XElement Operacion(string cuerpo)
        {
            return XDocument.Parse(cuerpo).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
        }

        /// <summary>The text of the call's first element with that name, or null.</summary>
        public static string Valor(XElement operacion, string nombre)
        {
            XElement e = operacion.Descendants().FirstOrDefault(x => x.Name.LocalName == nombre);
            return e == null || e.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true") ? null : e.Value;
        }

        /// <summary>Document/literal reply: the fields (name, value pairs) of the operation's result.</summary>
        public static string Respuesta(XElement operacion, params string[] campos)
        {
            string ns = operacion.Name.NamespaceName, op = operacion.Name.LocalName;
            return string.Format(Sobre, "<" + op + "Response xmlns=\"" + ns + "\"><" + op + "Result>" + Campos(campos, false) + "</" + op + "Result></" + op + "Response>");
        }

        /// <summary>RPC/encoded reply: the fields of the result of the given type, in the operation's namespace.</summary>
        public static string RespuestaRpc(XElement operacion, string tipo, params string[] campos)
        {
            string op = operacion.Name.LocalName;
            return string.Format(Sobre, "<ns:" + op + "Response xmlns:ns=\"" + operacion.Name.NamespaceName + "\" soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" +
                "<return xsi:type=\"ns:" + tipo + "\">" + Campos(campos, true) + "</return></ns:" + op + "Response>");
        }

        /// <summary>The envelope around a reply's body.</summary>
        public static string Envolver(string contenido)
        {
            return string.Format(Sobre, contenido);
        }

        /// <summary>The fields of the lines of this kind in the cards file (the program's second argument).</summary>
        public static IEnumerable<string[]> Lineas(string tipo)
        {
            string[] args = Environment.GetCommandLineArgs();
            return args.Length > 2 ? File.ReadAllLines(args[2]).Select(l => l.Split('|')).Where(c => c[0] == tipo).ToList() : new List<string[]>();
        }

        /// <summary>A fault whose detail is the text the program shows.</summary>
        public static string Falla(string texto)
        {
            texto = SecurityElement.Escape(texto);
            return string.Format(Sobre, "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + texto + "</faultstring><detail>" + texto + "</detail></soap:Fault>");
        }

        static string Campos(string[] campos, bool tipados)
        {
            string xml = "";
            for (int i = 0; i < campos.Length; i += 2)
                xml += campos[i + 1] == null ? "" : "<" + campos[i] + (tipados ? " xsi:type=\"xsd:string\">" : ">") + SecurityElement.Escape(campos[i + 1]) + "</" + campos[i] + ">";
            return xml;
        }
    }
}
