// Stands in for the Genesis web service of the CrediCuotas Ekono (Credi-E) instalment credit (document/literal,
// path wsGenesis/Service) that FrmCrediCuotsEk and the invoicing (frmPayments.Crear_Pago_CREDICUOTSEK) call: no
// such service here. Its customers are the "credie" lines of the cards file (id, name, balance available, months).
// ConsultaSaldo approves (cod_estado 3) an amount the customer's balance covers and refuses (2) a larger one;
// CrearPago takes an approved amount off the balance. Both answer a <datos> node; err_cod_est 1 when the call was
// understood (known user, known customer), else 0 with its description.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Puntos
{
    static class Genesis
    {
        class Cliente { public string Nombre; public decimal Saldo; public int Plazo; }

        static readonly Dictionary<string, Cliente> clientes = SoapMensaje.Lineas("credie").ToDictionary(c => c[1],
            c => new Cliente { Nombre = c[2], Saldo = decimal.Parse(c[3], CultureInfo.InvariantCulture), Plazo = int.Parse(c[4]) });
        static readonly HashSet<string> pagadas = new HashSet<string>();

        public static string Atender(string cuerpo)
        {
            XElement llamada = SoapMensaje.Operacion(cuerpo);
            Func<string, string> p = n => (string)llamada.Elements().FirstOrDefault(e => e.Name.LocalName == n) ?? "";
            string metodo = llamada.Name.LocalName;
            Cliente c;
            clientes.TryGetValue(p("id"), out c);
            decimal monto;
            bool montoValido = decimal.TryParse(p("monto").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out monto) && monto > 0;
            var datos = new XElement("datos");
            if (p("user") != "GENESIS" || p("pwd") != "genesis")
                Error(datos, "Usuario o clave invalidos");
            else if (c == null)
                Error(datos, "Cliente " + p("id") + " no existe en Credi-E");
            else if (!montoValido)
                Error(datos, "Monto invalido: " + p("monto"));
            else if (metodo == "ConsultaSaldo")
            {
                bool alcanza = monto <= c.Saldo;
                datos.Add(new XElement("cod_estado", alcanza ? 3 : 2),
                          new XElement("desc_estado", alcanza ? "Credito aprobado" : "Saldo insuficiente: disponible " + c.Saldo.ToString("0.00", CultureInfo.InvariantCulture)),
                          new XElement("per_cedula", p("id")), new XElement("per_nombre", c.Nombre),
                          new XElement("per_saldo_disp", c.Saldo.ToString("0.00", CultureInfo.InvariantCulture)),
                          new XElement("per_saldo_post", (c.Saldo - monto).ToString("0.00", CultureInfo.InvariantCulture)),
                          new XElement("per_cuota_tmp", Math.Round(monto / c.Plazo, 2).ToString("0.00", CultureInfo.InvariantCulture)),
                          new XElement("err_cod_est", 1), new XElement("err_descripcion", ""));
            }
            else if (metodo == "CrearPago")
            {
                if (pagadas.Contains(p("referencia")))
                    Error(datos, "El pago " + p("referencia") + " ya fue registrado");
                else if (monto > c.Saldo)
                    Error(datos, "Saldo insuficiente: disponible " + c.Saldo.ToString("0.00", CultureInfo.InvariantCulture));
                else
                {
                    c.Saldo -= monto;
                    pagadas.Add(p("referencia"));
                    datos.Add(new XElement("cod_estado", 3), new XElement("desc_estado", "Pago registrado"),
                              new XElement("per_saldo_disp", c.Saldo.ToString("0.00", CultureInfo.InvariantCulture)),
                              new XElement("err_cod_est", 1), new XElement("err_descripcion", ""));
                }
            }
            else
                Error(datos, "Operacion no existe: " + metodo);
            XNamespace ns = llamada.Name.Namespace;
            return SoapMensaje.Envolver(new XElement(ns + (metodo + "Response"), new XElement(ns + (metodo + "Result"), datos)).ToString(SaveOptions.DisableFormatting));
        }

        static void Error(XElement datos, string descripcion)
        {
            datos.Add(new XElement("err_cod_est", 0), new XElement("err_descripcion", descripcion));
        }
    }
}
