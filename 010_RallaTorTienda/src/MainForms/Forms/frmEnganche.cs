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
    /// Asks the down payment (enganche) of the order; frmPayments then charges it by card.
    /// </summary>
    public class frmEnganche : frmBase
    {
        /// <summary>Down payment typed by the cashier (read by frmPayments on OK).</summary>
        public TextEdit txtEnganche;
        private Label lbTotal;
        private decimal total;

        public frmEnganche()
        {
            lbTotal = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font("Arial", 14F) };
            Label lbEnganche = new Label { Text = "Enganche", Location = new Point(12, 50), AutoSize = true, Font = new Font("Arial", 14F) };
            txtEnganche = new TextEdit { Name = "txtEnganche", Location = new Point(130, 46), Width = 180 };
            txtEnganche.Properties.Mask.EditMask = "n2";
            txtEnganche.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            SimpleButton btnAceptar = new SimpleButton { Text = "Aceptar", Location = new Point(130, 90), Size = new Size(86, 30) };
            SimpleButton btnCancelar = new SimpleButton { Text = "Cancelar", Location = new Point(224, 90), Size = new Size(86, 30), DialogResult = DialogResult.Cancel };
            btnAceptar.Click += btnAceptar_Click;
            Controls.AddRange(new Control[] { lbTotal, lbEnganche, txtEnganche, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            Name = "frmEnganche";
            Text = "Enganche";
            ClientSize = new Size(330, 132);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CApp.TraducirForm(this);
        }

        /// <param name="pTotal">Order total; the down payment must be above 0 and not above it.</param>
        public void Init(decimal pTotal)
        {
            total = pTotal;
            lbTotal.Text = CApp.TraducirPalabra("Total") + ": " + pTotal.ToString("n2");
            txtEnganche.EditValue = null;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            decimal enganche = Convert.ToDecimal(Helpers.Nvl(txtEnganche.EditValue, 0));
            if (enganche <= 0 || enganche > total)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("El enganche debe ser mayor a cero y no mayor al total"), Text, false);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
