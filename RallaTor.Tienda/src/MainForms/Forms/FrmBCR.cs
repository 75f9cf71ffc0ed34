using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
        private readonly LabelControl lbEstado = new LabelControl { Location = new Point(12, 40) };

        /// <summary>Sale of <paramref name="monto"/>, logged as <paramref name="idTrTarj"/>.</summary>
        public FrmBCR(decimal monto, string idTrTarj)
        {
            this.monto = monto;
            this.idTrTarj = idTrTarj;
            Preparar("Venta con tarjeta BCR");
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
            Preparar("Anulación con tarjeta BCR");
        }

        private void Preparar(string titulo)
        {
            Name = "FrmBCR";
            Text = titulo;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 80);
            Controls.Add(new LabelControl { Location = new Point(12, 12), Text = "Monto: " + monto.ToString("n2") });
            lbEstado.Text = "Procesando en la terminal...";
            Controls.Add(lbEstado);
        }

        /// <summary>Runs the transaction once the dialog shows, then closes with its result.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Devices.Terminal.Transaccion t = terminal == null
                ? Devices.Terminal.Venta(monto)
                : Devices.Terminal.Anulacion(monto, tarjeta, autorizacion, rrn);
            exito = t.Aprobada;
            Motivo = t.Motivo;
            NumTarj = t.Tarjeta;
            NumRef = t.Referencia;
            NumAutoriz = t.Autorizacion;
            lbEstado.Text = exito ? "Aprobada" : "Denegada: " + Motivo;
            DialogResult = exito ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
