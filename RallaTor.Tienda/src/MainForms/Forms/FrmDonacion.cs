/*
 * Asks for a donation amount in a numeric field with two decimals and keeps it in the public
 * monto. monto is reset by Init and set when the dialog's delegate runs, so a cancelled or empty
 * entry leaves 0.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Donation: the amount the customer gives (monto, 0 when cancelled), added by the POS as the SADO product.</summary>
    public class FrmDonacion : frmBase
    {
        public decimal monto;
        private readonly TextEdit txtMonto = new TextEdit();

        public FrmDonacion()
        {
            Name = "FrmDonacion";
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            // Convert.ToDecimal turns a null EditValue into 0, so an empty field yields monto 0
            // and the delegate returns false, as it does for any amount not above zero.
            Dialogos.Preparar(this, "Donación", 300, 40, delegate { monto = Convert.ToDecimal(txtMonto.EditValue); return monto > 0; });
            Dialogos.Campo(this, "Monto a donar:", txtMonto, 12, 158);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            // Resetting monto and the field on each Init keeps a reused form from carrying the
            // previous donation into the next one.
            monto = 0;
            txtMonto.EditValue = null;
        }
    }
}
