/*
 * Edits the notes of the current POS order in a memo capped at 200 characters, starting from the
 * notes already on the order.
 */
using System;
using DevExpress.XtraEditors;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.Dialogs.Observations
{
    /// <summary>Notes of the current order (Helpers.pdocumento); the POS saves txtObservaciones on OK.</summary>
    public class dlgObservationPedido : frmBase
    {
        public MemoEdit txtObservaciones = new MemoEdit();

        public dlgObservationPedido()
        {
            Name = "dlgObservationPedido";
            Dialogos.Preparar(this, "Observaciones", 400, 120, null);
            // With no accept button, Enter adds a line to the memo instead of accepting the form.
            AcceptButton = null;
            txtObservaciones.Bounds = new System.Drawing.Rectangle(12, 12, 376, 100);
            txtObservaciones.Properties.MaxLength = 200;
            Controls.Add(txtObservaciones);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            // Starts from the notes the order already has.
            var pedido = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS;
            // An empty document table or a null OBSERVACIONES gives an empty box. This check also
            // keeps the typed property from being read on DBNull.
            txtObservaciones.Text = pedido.Count > 0 && pedido[0]["OBSERVACIONES"] != DBNull.Value ? pedido[0].OBSERVACIONES : "";
        }
    }
}
