// Stands in for the Aló Express INTEGRACIONSP SOAP service (document/literal, bare; path AloExpress/INTEGRACIONSP)
// of the Monedero Aló e-wallet that FrmMonedero and FrmAnulrMnd call: no such service here. Its associations are the
// "asociacion" lines of the cards file (id, name) and its wallets the "monedero" lines (cédula, association, name,
// balance, the authorisation code the member gives the cashier). ConsultarServicio lists the associations (key type
// 12) or, by cédula (key type 1), issues a receipt for the amount asked that the wallet's balance covers;
// PagarServicio pays that receipt with the member's authorisation code and takes it off the balance, kept under the
// till's reference; ReversarServicio gives a paid reference back. Codes: "00" done, others refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Puntos
{
    static class AloExpress
    {
        class Monedero { public string Cedula, Asociacion, Nombre, Codigo; public decimal Saldo; }
        class Recibo { public Monedero Monedero; public decimal Monto; public string Referencia; public bool Pagado, Reversado; }

        static readonly List<string[]> asociaciones = SoapMensaje.Lineas("asociacion").ToList();
        static readonly List<Monedero> monederos = SoapMensaje.Lineas("monedero").Select(c => new Monedero
            { Cedula = c[1], Asociacion = c[2], Nombre = c[3], Saldo = decimal.Parse(c[4], CultureInfo.InvariantCulture), Codigo = c[5] }).ToList();
        static readonly Dictionary<string, Recibo> recibos = new Dictionary<string, Recibo>();

        public static string Atender(string cuerpo)
        {
            XElement llamada = SoapMensaje.Operacion(cuerpo);
            XNamespace ns = llamada.Name.Namespace;
            Func<string, string> p = ruta => (string)ruta.Split('/').Aggregate((IEnumerable<XElement>)new[] { llamada },
                (e, n) => e.Elements().Where(x => x.Name.LocalName == n)).FirstOrDefault() ?? "";
            Func<string, string> adicional = nombre => (string)llamada.Descendants().Where(x => x.Name.LocalName == "Nombre" && (string)x == nombre)
                .Select(x => x.Parent.Elements().FirstOrDefault(v => v.Name.LocalName == "Valor")).FirstOrDefault() ?? "";
            string metodo = llamada.Name.LocalName, codigo = "00", descripcion;
            var datos = new List<object>();
            if (p("InfoSeguridad/Usuario") != "ALO" || p("InfoSeguridad/Clave") != "alo")
            {
                codigo = "05"; descripcion = "Usuario no autorizado";
            }
            else if (metodo == "ConsultarServicio" && p("InfoServicio/TipoLlave") == "12")
            {
                descripcion = "Asociaciones";
                datos.Add(asociaciones.Select(a => new XElement(ns + "tipoinfoServicios", new XElement(ns + "ServicioConsultado",
                    new XElement(ns + "Nombre", a[2]), new XElement(ns + "Identificacion", a[1])))));
            }
            else if (metodo == "ConsultarServicio")
            {
                Monedero m = monederos.FirstOrDefault(x => x.Cedula == p("InfoServicio/Llave") && x.Asociacion == adicional("asociacion"));
                decimal monto;
                if (m == null)
                {
                    codigo = "14"; descripcion = "La cédula " + p("InfoServicio/Llave") + " no tiene monedero en la asociación";
                }
                else if (!decimal.TryParse(adicional("monto").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out monto) || monto <= 0)
                {
                    codigo = "13"; descripcion = "Monto inválido";
                }
                else if (monto > m.Saldo)
                {
                    codigo = "51"; descripcion = "Saldo insuficiente en el monedero: disponible " + m.Saldo.ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    string llave = "LP" + (recibos.Count + 1);
                    recibos[llave] = new Recibo { Monedero = m, Monto = monto };
                    descripcion = "Recibo " + llave + " por " + monto.ToString("0.00", CultureInfo.InvariantCulture) + " para " + m.Nombre;
                    datos.Add(new XElement(ns + "tipoinfoServicios", new XElement(ns + "ServicioConsultado",
                        new XElement(ns + "Nombre", m.Nombre), new XElement(ns + "Identificacion", m.Cedula),
                        new XElement(ns + "Recibos", new XElement(ns + "tipoRecibo", new XElement(ns + "LlavePago", llave), new XElement(ns + "Nombre", m.Nombre),
                            new XElement(ns + "Numero", m.Cedula), new XElement(ns + "Monto", monto.ToString("0.00", CultureInfo.InvariantCulture)))))));
                }
            }
            else if (metodo == "PagarServicio")
            {
                Recibo r;
                if (!recibos.TryGetValue(p("InfoServicio/LlavePago"), out r) || r.Pagado)
                {
                    codigo = "25"; descripcion = "Recibo no existe o ya pagado";
                }
                else if (adicional("cod_autoriza") != r.Monedero.Codigo)
                {
                    codigo = "55"; descripcion = "Código de autorización incorrecto";
                }
                else if (r.Monto > r.Monedero.Saldo)
                {
                    codigo = "51"; descripcion = "Saldo insuficiente en el monedero";
                }
                else
                {
                    r.Monedero.Saldo -= r.Monto;
                    r.Pagado = true;
                    r.Referencia = p("InfoServicio/Referencia");
                    descripcion = "Pago aplicado";
                }
                return SoapMensaje.Envolver(new XElement(ns + "PagarServicioResult", new XElement(ns + "ErrorCodigo", codigo),
                    new XElement(ns + "ErrorDesc", descripcion)).ToString(SaveOptions.DisableFormatting));
            }
            else if (metodo == "ReversarServicio")
            {
                Recibo r = recibos.Values.FirstOrDefault(x => x.Pagado && !x.Reversado && x.Referencia == p("InfoServicio/Referencia"));
                if (r == null)
                {
                    codigo = "25"; descripcion = "Pago " + p("InfoServicio/Referencia") + " no existe o ya reversado";
                }
                else
                {
                    r.Reversado = true;
                    r.Monedero.Saldo += r.Monto;
                    descripcion = "Pago reversado";
                }
            }
            else
            {
                codigo = "40"; descripcion = "Operación no existe: " + metodo;
            }
            return SoapMensaje.Envolver(new XElement(ns + (metodo + "Result"), new XElement(ns + "ErrorCodigo", codigo), new XElement(ns + "ErrorDes", descripcion),
                datos.Count > 0 ? new XElement(ns + "infoServicios", datos) : null).ToString(SaveOptions.DisableFormatting));
        }
    }
}
