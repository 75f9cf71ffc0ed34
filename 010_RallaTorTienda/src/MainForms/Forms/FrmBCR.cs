using System;
using System.Windows.Forms;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Dialog that runs a card sale, or voids a voucher, on the BCR card terminal; the caller reads the
    /// result fields once it closes.
    /// </summary>
    public class FrmBCR : Form
    {
        public bool exito, reversada;
        public string NumAutoriz, NumRef, NumTarj, Motivo;
        private readonly decimal monto;
        private readonly string idTrTarj, terminal, tarjeta, autorizacion, rrn, tarjetahabiente, systemTrace;

        /// <summary>Sale of <paramref name="monto"/>, logged as <paramref name="idTrTarj"/>.</summary>
        public FrmBCR(decimal monto, string idTrTarj)
        {
            this.monto = monto;
            this.idTrTarj = idTrTarj;
        }

        /// <summary>Void of the voucher with these data.</summary>
        public FrmBCR(string monto, string terminal, string tarjeta, string autorizacion, string rrn, string idTrTarj, string tarjetahabiente, string systemTrace)
        {
            this.monto = Convert.ToDecimal(monto);
            this.terminal = terminal;
            this.tarjeta = tarjeta;
            this.autorizacion = autorizacion;
            this.rrn = rrn;
            this.idTrTarj = idTrTarj;
            this.tarjetahabiente = tarjetahabiente;
            this.systemTrace = systemTrace;
        }

        protected override void OnLoad(EventArgs e)
        {
            throw new NotImplementedException("Terminal de tarjetas BCR");
        }
    }
}
