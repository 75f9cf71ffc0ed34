/*
 * Shows a centred message box without a close button that closes itself once its timer fires.
 * Mensaje and Intervalo are public fields, read in OnLoad, so they must be set before the form is
 * shown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Shows <see cref="Mensaje"/> and closes itself after <see cref="Intervalo"/> milliseconds.</summary>
    public class frmCargando : Form
    {
        /// <summary>
        /// Milliseconds before the form closes; 1000 waits one second.
        /// </summary>
        public int Intervalo = 1000;
        public string Mensaje;
        private readonly Timer timer = new Timer();

        public frmCargando()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 80);
            // The timer is stopped before Close, so the form closes only once.
            timer.Tick += delegate { timer.Stop(); Close(); };
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The label is created here, not in the constructor, so it shows the Mensaje set after
            // construction.
            Controls.Add(new Label { Text = Mensaje, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            timer.Interval = Intervalo;
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is owned by the form and disposed with it.
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
