// Stand-in for the Polinet ("Puntos Naranja") airtime switch: a TCP server on this machine that speaks the ISO-8583
// fields as XML lines (<isomsg>, <field id="n" value="v"/>, </isomsg>) the program's CanalTCP sends, one message
// per connection. It keeps the sales it approved (by external reference, field 37) and answers from what it is sent:
//   0800 echo                 -> 0810, 39 "00"
//   0200 sale                 -> 0210, 39 "00" with the authorisation (38) and 60 "<operator>,<commission in cents>"
//                                (5 % of the amount); "03" without a terminal (41), "14" when the phone (2) is not
//                                8 digits, "13" when the amount (4, cents) is not above zero, "94" for a reference
//                                already sold
//   0100, 3 "200400" query    -> 0110, 39 "00" and 60 "<phone>,<amount in cents>" of the sale whose reference is
//                                field 61, "25" when none
//   anything else             -> 39 "12"
// Usage: mono Polinet.exe [port]   (port 7001 by default, the program's setting PolinetPort)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Polinet
{
    public static class Program
    {
        static readonly Dictionary<long, string[]> ventas = new Dictionary<long, string[]>();
        static int autorizacion;

        public static void Main(string[] args)
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 7001);
            server.Start();
            while (true)
            {
                using (TcpClient client = server.AcceptTcpClient())
                {
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                        SortedDictionary<int, string> campos = new SortedDictionary<int, string>();
                        string line;
                        while ((line = reader.ReadLine()) != null && line.IndexOf("</isomsg>") < 0)
                        {
                            Match m = Regex.Match(line, "<field id=\"(\\d+)\" value=\"([^\"]*)\"");
                            if (m.Success) campos[int.Parse(m.Groups[1].Value)] = m.Groups[2].Value;
                        }
                        StringBuilder reply = new StringBuilder("<isomsg>\r\n");
                        foreach (KeyValuePair<int, string> c in Responder(campos))
                            reply.Append("  <field id=\"" + c.Key + "\" value=\"" + c.Value + "\"/>\r\n");
                        reply.Append("</isomsg>\r\n");
                        byte[] data = Encoding.UTF8.GetBytes(reply.ToString());
                        stream.Write(data, 0, data.Length);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        static string Campo(SortedDictionary<int, string> m, int id)
        {
            string v;
            return m.TryGetValue(id, out v) ? v : "";
        }

        static SortedDictionary<int, string> Responder(SortedDictionary<int, string> m)
        {
            SortedDictionary<int, string> r = new SortedDictionary<int, string>(m);
            string tipo = Campo(m, 0);
            long monto, referencia;
            if (tipo == "0800")
            {
                r[0] = "0810";
                r[39] = "00";
            }
            else if (tipo == "0200")
            {
                r[0] = "0210";
                long.TryParse(Campo(m, 37), out referencia);
                if (Campo(m, 41) == "") r[39] = "03";
                else if (!Regex.IsMatch(Campo(m, 2), "^[0-9]{8}$")) r[39] = "14";
                else if (!long.TryParse(Campo(m, 4), out monto) || monto <= 0) r[39] = "13";
                else if (ventas.ContainsKey(referencia)) r[39] = "94";
                else
                {
                    ventas[referencia] = new[] { Campo(m, 2), monto.ToString() };
                    r[38] = (++autorizacion).ToString("000000");
                    r[39] = "00";
                    r[60] = Campo(m, 60) + "," + (monto * 5 / 100);
                }
            }
            else if (tipo == "0100" && Campo(m, 3) == "200400")
            {
                r[0] = "0110";
                long.TryParse(Campo(m, 61), out referencia);
                string[] venta;
                if (ventas.TryGetValue(referencia, out venta))
                {
                    r[39] = "00";
                    r[60] = venta[0] + "," + venta[1];
                }
                else r[39] = "25";
            }
            else r[39] = "12";
            return r;
        }
    }
}
