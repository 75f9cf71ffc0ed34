using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Opening of the cash shift: the cashier types the starting cash (txtMonto) and accepts; the
    /// POS then opens the shift with it. Cancel leaves the POS.
    /// </summary>
    public class frmOpenPOS : frmBase
    {
        public TextEdit txtMonto = new TextEdit();

        public frmOpenPOS()
        {
            Name = "frmOpenPOS";
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            txtMonto.EditValue = 0m;
            Dialogos.Preparar(this, "Apertura de Jornada", 300, 40, Aceptar);
            Dialogos.Campo(this, "Efectivo inicial:", txtMonto, 12, 158);
        }

        private bool Aceptar()
        {
            if (Convert.ToDecimal(txtMonto.EditValue) >= 0) return true;
            CApp.ShowMessage("El monto no puede ser negativo", Text, true);
            return false;
        }
    }
}
