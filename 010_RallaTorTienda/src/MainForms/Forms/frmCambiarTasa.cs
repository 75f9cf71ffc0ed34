using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Asks a new exchange rate for the open foreign-currency payment (cash, card or cheque).
    /// </summary>
    public class frmCambiarTasa : frmBase
    {
        /// <summary>New rate, set when the dialog closes with OK.</summary>
        public decimal? NuevaTasa;
        private Label lbTasa;
        private TextEdit txtTasa;

        public frmCambiarTasa()
        {
            lbTasa = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font("Arial", 14F) };
            Label lbNueva = new Label { Text = "Nueva tasa", Location = new Point(12, 50), AutoSize = true, Font = new Font("Arial", 14F) };
            txtTasa = new TextEdit { Name = "txtTasa", Location = new Point(130, 46), Width = 180 };
            txtTasa.Properties.Mask.EditMask = "n4";
            txtTasa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            SimpleButton btnAceptar = new SimpleButton { Text = "Aceptar", Location = new Point(130, 90), Size = new Size(86, 30) };
            SimpleButton btnCancelar = new SimpleButton { Text = "Cancelar", Location = new Point(224, 90), Size = new Size(86, 30), DialogResult = DialogResult.Cancel };
            btnAceptar.Click += btnAceptar_Click;
            Controls.AddRange(new Control[] { lbTasa, lbNueva, txtTasa, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            Name = "frmCambiarTasa";
            Text = "Cambiar Tasa de Cambio";
            ClientSize = new Size(330, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CApp.TraducirForm(this);
        }

        /// <param name="pTasa">Rate of the payment now.</param>
        public void Init(decimal pTasa)
        {
            lbTasa.Text = CApp.TraducirPalabra("Tasa actual") + ": " + pTasa.ToString("n4");
            txtTasa.EditValue = pTasa;
            NuevaTasa = null;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            decimal tasa = Convert.ToDecimal(Helpers.Nvl(txtTasa.EditValue, 0));
            if (tasa <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("La tasa de cambio debe ser mayor a cero"), Text, false);
                return;
            }
            NuevaTasa = tasa;
            DialogResult = DialogResult.OK;
        }
    }
}
