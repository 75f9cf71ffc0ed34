// Stands in for the card terminals (the BNCR PIN pad and the BCR terminal that FrmBCR drives): no card device
// here. A sale of more than zero is approved and numbered from a counter this stand-in keeps (started from the
// clock, so numbers do not repeat between runs): a masked card number, a 12-digit reference and a 6-digit
// authorisation. A sale of zero or less is refused.
using System;

namespace Devices
{
    public static class Terminal
    {
        public class Transaccion
        {
            public bool Aprobada;
            public string Tarjeta = "", Referencia = "", Autorizacion = "", Motivo = "";
        }

        private static long contador = DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 100000000;
        private static readonly object candado = new object();

        /// <summary>The next numbers of the counter, approved.</summary>
        public static Transaccion Siguiente()
        {
            long n;
            lock (candado) n = ++contador;
            return new Transaccion
            {
                Aprobada = true,
                Tarjeta = "4000********" + (n % 10000).ToString("0000"),
                Referencia = n.ToString("000000000000"),
                Autorizacion = (n % 1000000).ToString("000000")
            };
        }

        /// <summary>A card sale of <paramref name="monto"/>.</summary>
        public static Transaccion Venta(decimal monto)
        {
            if (monto <= 0) return new Transaccion { Motivo = "Monto inválido" };
            return Siguiente();
        }

        /// <summary>The void of the sale with this authorisation and reference.</summary>
        public static Transaccion Anulacion(decimal monto, string tarjeta, string autorizacion, string referencia)
        {
            if (monto <= 0 || string.IsNullOrEmpty(autorizacion)) return new Transaccion { Motivo = "Transacción no encontrada" };
            Transaccion t = Siguiente();
            t.Tarjeta = tarjeta;
            t.Referencia = referencia;
            return t;
        }
    }
}
