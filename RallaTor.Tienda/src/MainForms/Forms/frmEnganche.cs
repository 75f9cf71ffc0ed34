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
            Name = "frmEnganche";
            lbTotal = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font("Arial", 14F) };
            Controls.Add(lbTotal);
            txtEnganche = new TextEdit { Name = "txtEnganche" };
            txtEnganche.Properties.Mask.EditMask = "n2";
            txtEnganche.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Dialogos.Campo(this, "Enganche", txtEnganche, 46, 180);
            Dialogos.Preparar(this, "Enganche", 330, 92, Aceptar);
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

        private bool Aceptar()
        {
            decimal enganche = Convert.ToDecimal(Helpers.Nvl(txtEnganche.EditValue, 0));
            if (enganche > 0 && enganche <= total) return true;
            CApp.ShowMessage(CApp.TraducirPalabra("El enganche debe ser mayor a cero y no mayor al total"), Text, false);
            return false;
        }
    }
}
