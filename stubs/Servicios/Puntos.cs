// Stands in for the loyalty points and gift-card web service (the "Mis Puntos" PHP pages that the payment
// screen, frmNumTarjeta, frmTarjCli, frmAfiliacion, FrmCambCatTarj and FrmNumGiftCard call): no such service
// here. An HttpListener on 127.0.0.1 answers the form-urlencoded POSTs to <base URL><page> in the reply shape
// each caller parses, and keeps the cards (enrolled, their holder's data modified, replaced), their points and the gift-card
// balances (looked up, spent, a card activated with its amount or recharged) in memory, seeded from the
// file given as second argument. Points earned on an invoice are one per 100 of its amount; a refund takes back the points it is sent.
// Usage: mono Servicios.exe PORT [tarjetas.txt]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace Puntos
{
    public static class Program
    {
        // The cardholder's data in the order consultar_informacion.php lists it (items 1 to 16).
        static readonly string[] Datos = { "nombre", "apellido1", "apellido2", "fecha_nacimiento", "correo", "telefono_oficina",
            "telefono_casa", "telefono_movil", "distrito", "provincia", "canton", "genero", "nacionalidad", "cedula", "categoria", "numero_tarjeta" };

        class Tarjeta
        {
            public Dictionary<string, string> Datos = new Dictionary<string, string>();
            public decimal Acumulados, Redimidos;
            public decimal Disponibles { get { return Acumulados - Redimidos; } }
        }

        class Regalo
        {
            public decimal Saldo;
            public bool Activa;
        }

        static readonly Dictionary<string, Tarjeta> tarjetas = new Dictionary<string, Tarjeta>();
        static readonly Dictionary<string, Regalo> regalos = new Dictionary<string, Regalo>();
        // Redemptions of points and of gift-card balance by master id: card, points or amount, invoice.
        static readonly Dictionary<string, string[]> redenciones = new Dictionary<string, string[]>();

        public static void Main(string[] args)
        {
            if (args.Length > 1)
                foreach (string linea in File.ReadAllLines(args[1]))
                {
                    string[] c = linea.Split('|');
                    if (c[0] == "puntos")
                    {
                        Tarjeta t = new Tarjeta { Acumulados = decimal.Parse(c[6]), Redimidos = decimal.Parse(c[7]) };
                        t.Datos["numero_tarjeta"] = c[1]; t.Datos["cedula"] = c[2]; t.Datos["nombre"] = c[3];
                        t.Datos["apellido1"] = c[4]; t.Datos["apellido2"] = c[5]; t.Datos["categoria"] = c[8];
                        tarjetas[c[1]] = t;
                    }
                    else if (c[0] == "regalo")
                        regalos[c[1]] = new Regalo { Saldo = decimal.Parse(c[2]), Activa = c[3] == "S" };
                }
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            http.Start();
            while (true)
            {
                HttpListenerContext ctx = http.GetContext();
                string respuesta;
                try
                {
                    string cuerpo = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string ruta = ctx.Request.Url.AbsolutePath.TrimStart('/');
                    lock (tarjetas) respuesta = ruta.EndsWith(".php") ? Atender(ruta, HttpUtility.ParseQueryString(cuerpo)) : Soap.Atender(ruta, cuerpo);
                }
                catch (Exception ex)
                {
                    respuesta = "99 " + ex.Message;
                }
                byte[] b = Encoding.UTF8.GetBytes(respuesta);
                ctx.Response.ContentType = respuesta.StartsWith("<?xml") ? "text/xml; charset=utf-8" : "text/html; charset=utf-8";
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            }
        }

        static decimal Numero(string s)
        {
            return decimal.Parse(s.Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        // The cardholder's data as afiliacion.php (sufijo "") and modificacion_tarjetahabiente.php (most fields "_th") send it.
        static void Guardar(Tarjeta t, System.Collections.Specialized.NameValueCollection p, string sufijo)
        {
            string[,] campos = { { "nombre", "nombre" }, { "apellido1", "apellido1" }, { "apellido2", "apellido2" }, { "cedula", "cedula" },
                { "fecha_nacimiento", "fecha" }, { "correo", sufijo == "" ? "correo" : "email" }, { "genero", "genero" } };
            for (int i = 0; i < campos.GetLength(0); i++)
                t.Datos[campos[i, 0]] = p[campos[i, 1] + sufijo] ?? "";
            t.Datos["provincia"] = p["localidad"] ?? ""; t.Datos["canton"] = p["ciudad"] ?? ""; t.Datos["distrito"] = p["distrito"] ?? "";
            t.Datos["telefono_oficina"] = p["tel_oficina_th"] ?? ""; t.Datos["telefono_casa"] = p["tel_casa_th"] ?? "";
            t.Datos["telefono_movil"] = p["tel_movil_th"] ?? "";
        }

        static string Atender(string pagina, System.Collections.Specialized.NameValueCollection p)
        {
            string numero = p["numero_tarjeta"] ?? "";
            Tarjeta t;
            tarjetas.TryGetValue(numero, out t);
            Regalo r;
            regalos.TryGetValue(numero, out r);
            switch (pagina)
            {
                case "consultar_puntos.php":
                    if (t == null) return "20 Tarjeta no registrada";
                    return t.Acumulados + " " + t.Redimidos + " " + t.Disponibles + " 10 OK " + t.Datos["categoria"];
                case "consultar_informacion.php":
                    if (p["consulta_cedula"] == "1")
                        t = tarjetas.Values.FirstOrDefault(x => x.Datos["cedula"] == numero);
                    if (t == null) return "20 No hay datos para " + numero;
                    return "<br>" + string.Join("<br>", Datos.Select(d => d + "=" + (t.Datos.ContainsKey(d) ? t.Datos[d] : "")));
                case "afiliacion.php":
                    if (numero.Length != 20) return "30 Numero de tarjeta invalido: " + numero;
                    if (t != null) return "30 Tarjeta ya afiliada: " + numero;
                    if (tarjetas.Values.Any(x => x.Datos["cedula"] == p["cedula"])) return "30 Cedula ya afiliada con otra tarjeta: " + p["cedula"];
                    t = new Tarjeta();
                    t.Datos["numero_tarjeta"] = numero; t.Datos["categoria"] = "1";
                    Guardar(t, p, "");
                    tarjetas[numero] = t;
                    return "10 OK " + numero;
                case "modificacion_tarjetahabiente.php":
                    if (t == null) return "20 Tarjeta no registrada";
                    Guardar(t, p, "_th");
                    return "10 OK " + numero;
                case "reemplazo_tarjeta.php":
                    string nueva = p["numero_nueva_tarjeta"] ?? "";
                    if (t == null) return "20 Tarjeta no registrada";
                    if (nueva.Length != 20 || tarjetas.ContainsKey(nueva)) return "30 Tarjeta nueva invalida o ya registrada: " + nueva;
                    tarjetas.Remove(numero);
                    t.Datos["numero_tarjeta"] = nueva;
                    tarjetas[nueva] = t;
                    return "10 OK " + nueva;
                case "redimir_puntos.php":
                    if (t == null) return "20 Tarjeta no registrada";
                    decimal puntos = Numero(p["puntos"]);
                    if (puntos <= 0 || puntos > t.Disponibles) return "30 Puntos insuficientes: disponibles " + t.Disponibles;
                    t.Redimidos += puntos;
                    string id = (redenciones.Count + 1).ToString();
                    redenciones[id] = new[] { numero, puntos.ToString(), p["numero_factura"] };
                    return "10 OK " + t.Disponibles + " " + id;
                case "redimir_puntos_update.php":
                    if (!redenciones.ContainsKey(p["id_maestro"] ?? "")) return "20 Redencion no registrada";
                    redenciones[p["id_maestro"]][2] = p["numero_factura"];
                    return "10 OK";
                case "ws_carga_transaccion_detalle.php":
                    if (t == null) return "20 Tarjeta no registrada";
                    decimal ganados = Math.Floor(Numero(p["monto_factura"]) / 100);
                    t.Acumulados += ganados;
                    return "10=" + ganados;
                case "ws_devolucion.inc.php":
                    if (t == null) return "20 Tarjeta no registrada";
                    decimal devueltos = Numero(p["puntos"]);
                    if (devueltos <= 0 || devueltos > t.Disponibles) return "30 Puntos insuficientes: disponibles " + t.Disponibles;
                    t.Acumulados -= devueltos;
                    return "10 OK " + t.Disponibles;
                case "cambio_tipo_tarjeta.php":
                    if (t == null) return "20 Tarjeta no registrada";
                    t.Datos["categoria"] = p["id_tipo_tarjeta"];
                    return "10 OK " + t.Datos["categoria"];
                case "consultar_tarjeta_regalo.inc.php":
                    if (r == null || !r.Activa) return "20 Tarjeta de regalo no activa";
                    return numero + " S " + r.Saldo + " 10 OK";
                case "redimir_monto_tarjeta_regalo.inc.php":
                    if (r == null || !r.Activa) return "20 Tarjeta de regalo no activa";
                    decimal monto = Numero(p["monto"]);
                    if (monto <= 0 || monto > r.Saldo) return "30 Saldo insuficiente: disponible " + r.Saldo;
                    r.Saldo -= monto;
                    string idRegalo = (redenciones.Count + 1).ToString();
                    redenciones[idRegalo] = new[] { numero, monto.ToString(), p["numero_factura"] };
                    return "10 OK " + r.Saldo + " " + idRegalo;
                case "redimir_monto_tarjeta_regalo_update.php":
                    goto case "redimir_puntos_update.php";
                case "activar_tarjeta_regalo.inc.php":
                case "ws_recarga_tarjeta_regalo.php":
                    if (r == null) return "20 Tarjeta de regalo no registrada";
                    if (r.Activa != (pagina == "ws_recarga_tarjeta_regalo.php")) return r.Activa ? "30 Tarjeta de regalo ya activa" : "20 Tarjeta de regalo no activa";
                    decimal carga = Numero(p["monto"]);
                    if (carga <= 0) return "30 Monto invalido: " + carga;
                    r.Saldo = (r.Activa ? r.Saldo : 0) + carga;
                    r.Activa = true;
                    string idCarga = (redenciones.Count + 1).ToString();
                    redenciones[idCarga] = new[] { numero, carga.ToString(), p["numero_factura"] };
                    return "10 OK " + r.Saldo + " " + idCarga;
                default:
                    return "40 Pagina no existe: " + pagina;
            }
        }
    }
}
