/*
 * Dialog that asks for a returned product's price. Init shows the starting price and clears
 * Precio. Accept stores the typed value in Precio and succeeds only when it is positive.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>Price of a returned product: Init({price}) shows the starting price; OK leaves the typed one in Precio.</summary>
    public class frmAsignarPrecio : frmBase
    {
        private readonly TextEdit txtPrecio = new TextEdit();

        public decimal? Precio { get; private set; }

        public frmAsignarPrecio()
        {
            Name = "frmAsignarPrecio";
            txtPrecio.Properties.Mask.MaskType = MaskType.Numeric;
            txtPrecio.Properties.Mask.EditMask = "n2";
            Dialogos.Preparar(this, "Modificar Precio en Devoluciones", 300, 40, delegate
            {
                // Precio is set before the check, so a rejected zero stays in it.
                Precio = Convert.ToDecimal(txtPrecio.EditValue);
                return Precio > 0;
            });
            Dialogos.Campo(this, "Precio:", txtPrecio, 12, 158);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            // Clearing Precio means a dialog closed without accepting leaves null; a missing or
            // null argument starts the field at 0.
            Precio = null;
            txtPrecio.EditValue = pArgs == null || pArgs[0] == null || pArgs[0] == DBNull.Value ? 0m : Convert.ToDecimal(pArgs[0]);
        }
    }
}
