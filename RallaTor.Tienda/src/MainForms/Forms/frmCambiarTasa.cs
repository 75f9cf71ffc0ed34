/*
 * Asks for a new exchange rate, shows the current one and returns the result in NuevaTasa. The
 * caller calls Init with the current rate before showing the dialog. Aceptar, passed to
 * Dialogos.Preparar, rejects a rate that is not above zero and stores the accepted rate, so
 * NuevaTasa stays null unless the dialog was accepted.
 */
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
            Name = "frmCambiarTasa";
            lbTasa = new Label { Location = new Point(12, 12), AutoSize = true, Font = new Font("Arial", 14F) };
            Controls.Add(lbTasa);
            txtTasa = new TextEdit { Name = "txtTasa" };
            txtTasa.Properties.Mask.EditMask = "n4";
            txtTasa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Dialogos.Campo(this, "Nueva tasa", txtTasa, 46, 180);
            Dialogos.Preparar(this, "Cambiar Tasa de Cambio", 330, 92, Aceptar);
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

        private bool Aceptar()
        {
            // An empty editor becomes 0 through Helpers.Nvl, so it is rejected like 0 or -1.5.
            decimal tasa = Convert.ToDecimal(Helpers.Nvl(txtTasa.EditValue, 0));
            if (tasa <= 0)
            {
                CApp.ShowMessage(CApp.TraducirPalabra("La tasa de cambio debe ser mayor a cero"), Text, false);
                return false;
            }
            NuevaTasa = tasa;
            return true;
        }
    }
}
