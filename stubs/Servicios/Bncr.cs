// Stands in for the BNCR bill-payment web service (WSIConvenios, SOAP document/literal at <port>/bncr/Convenios) that
// the service payments (frmPagoServicios, Servicios) call: no such service here. It keeps the agreements and pending
// bills of convenios.txt (beside this file) and the payments made, in memory: it lists the agreements, the pending
// bills of a key, the agreement's commission, pays a bill (once, for its amount as the agreement's payment type allows,
// with the commission on top), tells a payment's state by its voucher and reverses it (the bill is pending again).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Puntos
{
    static class Bncr
    {
        static readonly XNamespace ns = "http://bncr.fi.cr/WSIConvenios/";

        class Convenio
        {
            public int Empresa, Codigo;
            public string Institucion, Descripcion, TipoPago, Antiguedad, Moneda;
            public decimal Comision;
            public string[] Llaves;
        }

        class Recibo
        {
            public int Empresa, Convenio, TipoLlave;
            public string Llave, Cliente, Servicio, Periodo, Factura, Numero;
            public decimal Monto;
            public DateTime Vence;
            public bool Pagado;
        }

        class Pago
        {
            public Recibo Recibo;
            public decimal Monto;
            public DateTime Fecha;
            public int Banco, Agencia;
            public string Estado, Transaccion;
        }

        static readonly List<Convenio> convenios = new List<Convenio>();
        static readonly List<Recibo> recibos = new List<Recibo>();
        static readonly Dictionary<string, Pago> pagos = new Dictionary<string, Pago>();
        static int transacciones;

        // convenio|empresa|institución|convenio|descripción|tipo de pago|antigüedad|moneda|comisión|llave=nombre;...
        // recibo|empresa|convenio|tipo de llave|llave|cliente|servicio|período|monto|vence (yyyy-MM-dd)|factura|recibo
        static Bncr()
        {
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "convenios.txt");
            foreach (string linea in File.ReadAllLines(archivo))
            {
                string[] c = linea.Split('|');
                if (c[0] == "convenio")
                    convenios.Add(new Convenio { Empresa = int.Parse(c[1]), Institucion = c[2], Codigo = int.Parse(c[3]), Descripcion = c[4],
                        TipoPago = c[5], Antiguedad = c[6], Moneda = c[7], Comision = Numero(c[8]), Llaves = c[9].Split(';') });
                else if (c[0] == "recibo")
                    recibos.Add(new Recibo { Empresa = int.Parse(c[1]), Convenio = int.Parse(c[2]), TipoLlave = int.Parse(c[3]), Llave = c[4],
                        Cliente = c[5], Servicio = c[6], Periodo = c[7], Monto = Numero(c[8]), Vence = DateTime.Parse(c[9]), Factura = c[10],
                        Numero = c[11] });
            }
        }

        public static string Atender(string cuerpo)
        {
            XElement op = SoapMensaje.Operacion(cuerpo);
            XElement req = op.Elements().First();
            Func<string, string> v = n => (string)req.Elements().FirstOrDefault(e => e.Name.LocalName == n) ?? "";
            Func<string, int> i = n => v(n) == "" ? 0 : int.Parse(v(n));
            Convenio conv = convenios.FirstOrDefault(c => c.Empresa == i("nCodEmpresa") && c.Codigo == i("nCodConvenio"));
            List<object> r = new List<object>();
            switch (op.Name.LocalName)
            {
                case "ConsultarConvenios":
                    r.AddRange(Codigo("00", "Consulta exitosa"));
                    r.Add(E("arrConvenios", convenios.Select(c => E("Convenios1", E("nCodEmpresa", c.Empresa), E("strNombreEmpresa", c.Institucion),
                        E("nCodConvenio", c.Codigo), E("strDescripcion", c.Descripcion), E("strCodMoneda", c.Moneda),
                        E("arrTiposLlave", c.Llaves.Select(l => E("TiposLlave", E("nTipoLlave", l.Split('=')[0]), E("strDescripcion", l.Split('=')[1])))),
                        E("strTipoPago", c.TipoPago), E("strValidarAntiguedad", c.Antiguedad)))));
                    break;
                case "ConsultarRecibosPendientes":
                    if (conv == null) { r.AddRange(Codigo("05", "Convenio no existe")); break; }
                    List<Recibo> pendientes = recibos.Where(x => x.Empresa == conv.Empresa && x.Convenio == conv.Codigo && x.TipoLlave == i("nTipoLlave")
                        && x.Llave == v("strLlaveAcceso") && !x.Pagado).OrderBy(x => x.Vence).ToList();
                    r.Add(E("nCodBanco", i("nCodBanco")));
                    r.Add(E("nCodAgencia", i("nCodAgencia")));
                    r.Add(E("strTipoCanal", v("strTipoCanal")));
                    r.Add(E("dtFecha", DateTime.Now));
                    r.AddRange(Codigo("00", pendientes.Count + " recibos pendientes"));
                    r.Add(E("strNombreCliente", pendientes.Select(x => x.Cliente).FirstOrDefault() ?? ""));
                    r.Add(E("strCodMoneda", conv.Moneda));
                    r.Add(E("arrServicios", pendientes.Select(x => E("Recibos", E("strValorServicio", x.Servicio), E("nCantRecibosPendientes", pendientes.Count),
                        E("strPeriodoRecibo", x.Periodo), E("nMontoTotal", x.Monto), E("dtFechaVencimiento", x.Vence), E("strNumFactura", x.Factura),
                        E("nSelfVerificacion", 0), E("strRecibo", x.Numero)))));
                    r.Add(E("nCodConvenio", conv.Codigo));
                    break;
                case "ConsultarComision":
                    if (conv == null) { r.AddRange(Codigo("05", "Convenio no existe")); break; }
                    r.AddRange(Codigo("00", "Consulta exitosa"));
                    r.Add(E("nMontoComision", conv.Comision));
                    break;
                case "EjecutarPagoServicio":
                {
                    r.Add(E("nCodBanco", i("nCodBanco")));
                    r.Add(E("nCodAgencia", i("nCodAgencia")));
                    r.Add(E("strTipoCanal", v("strTipoCanal")));
                    Recibo rec = conv == null ? null : recibos.FirstOrDefault(x => x.Empresa == conv.Empresa && x.Convenio == conv.Codigo && x.Numero == v("strRecibo"));
                    decimal monto = Numero(v("nMontoTotal"));
                    decimal pagado = req.Descendants().Where(e => e.Name.LocalName == "TiposPago").Sum(t => Numero((string)t.Elements().First(e => e.Name.LocalName == "nMontoTotal")));
                    if (rec == null || rec.Pagado) { r.AddRange(Codigo("10", "Recibo no existe o ya fue pagado")); break; }
                    if (pagos.ContainsKey(v("nNumComprobante"))) { r.AddRange(Codigo("11", "Comprobante duplicado")); break; }
                    if (monto <= 0 || conv.TipoPago == "E" && monto != rec.Monto || conv.TipoPago == "M" && monto < rec.Monto || conv.TipoPago == "N" && monto > rec.Monto)
                    { r.AddRange(Codigo("12", "Monto no permitido por el convenio")); break; }
                    if (pagado != monto + conv.Comision) { r.AddRange(Codigo("13", "El pago no cubre el monto y la comisión")); break; }
                    rec.Pagado = true;
                    Pago p = new Pago { Recibo = rec, Monto = monto, Fecha = DateTime.Now, Banco = i("nCodBanco"), Agencia = i("nCodAgencia"), Estado = "1",
                        Transaccion = (++transacciones).ToString("D8") };
                    pagos[v("nNumComprobante")] = p;
                    r.AddRange(Codigo("00", "Pago aplicado"));
                    r.Add(E("dtFecha", p.Fecha));
                    r.Add(E("nCantConceptosInformativos", 2));
                    r.Add(E("nCantConceptosPago", 2));
                    r.Add(E("arrConceptosInformativos", E("ConceptosInformativos", E("nCodConcepto", 1), E("strDescripcionConcepto", "Cliente"), E("strValorConcepto", rec.Cliente)),
                        E("ConceptosInformativos", E("nCodConcepto", 2), E("strDescripcionConcepto", "Periodo"), E("strValorConcepto", rec.Periodo))));
                    r.Add(E("arrConceptosPago", E("ConceptosPago", E("nCodConcepto", 1), E("strDescripcionConcepto", "Recibo"), E("nMontoConcepto", monto)),
                        E("ConceptosPago", E("nCodConcepto", 2), E("strDescripcionConcepto", "Comision"), E("nMontoConcepto", conv.Comision))));
                    r.Add(E("strNumTransaccionPago", p.Transaccion));
                    break;
                }
                case "ConsultarTransaccion":
                {
                    Pago p;
                    if (!pagos.TryGetValue(v("strComprobante"), out p) || p.Recibo.Empresa != i("nCodEmpresa") || p.Recibo.Convenio != i("nCodConvenio"))
                    { r.AddRange(Codigo("20", "Transacción no existe")); break; }
                    r.Add(E("nCodBanco", p.Banco));
                    r.Add(E("nCodAgencia", p.Agencia));
                    r.Add(E("dtFecha", p.Fecha));
                    r.Add(E("nMonto", p.Monto));
                    r.Add(E("strEstado", p.Estado));
                    r.AddRange(Codigo("00", p.Estado == "1" ? "Transacción aplicada" : "Transacción reversada"));
                    break;
                }
                case "ReversarPagoServicio":
                {
                    Pago p;
                    r.Add(E("nCodBanco", i("nCodBanco")));
                    r.Add(E("nCodAgencia", i("nCodAgencia")));
                    r.Add(E("strTipoCanal", v("strTipoCanal")));
                    r.Add(E("dtFecha", DateTime.Now));
                    if (!pagos.TryGetValue(v("nNumComprobante"), out p) || p.Recibo.Empresa != i("nCodEmpresa") || p.Recibo.Convenio != i("nCodConvenio"))
                        r.AddRange(Codigo("20", "Transacción no existe"));
                    else if (p.Estado != "1")
                        r.AddRange(Codigo("21", "La transacción ya fue reversada"));
                    else if (Numero(v("nMonto")) != p.Monto)
                        r.AddRange(Codigo("22", "El monto no coincide con el pago"));
                    else
                    {
                        p.Estado = "2";
                        p.Recibo.Pagado = false;
                        r.AddRange(Codigo("00", "Reversión aplicada"));
                    }
                    break;
                }
                default:
                    throw new InvalidOperationException("Operación no existe: " + op.Name.LocalName);
            }
            XElement respuesta = new XElement(ns + (op.Name.LocalName + "Response"), new XElement(ns + (op.Name.LocalName + "Result"), r));
            return SoapMensaje.Envolver(respuesta.ToString(SaveOptions.DisableFormatting));
        }

        static decimal Numero(string s) { return decimal.Parse(s, System.Globalization.CultureInfo.InvariantCulture); }

        static XElement E(string nombre, params object[] contenido) { return new XElement(ns + nombre, contenido); }

        static XElement[] Codigo(string codigo, string descripcion)
        {
            return new[] { E("strCodRespuesta", codigo), E("strDescripcionRespuesta", descripcion) };
        }
    }
}
