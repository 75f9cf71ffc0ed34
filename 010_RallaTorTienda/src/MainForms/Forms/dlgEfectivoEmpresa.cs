using System;
using System.Drawing;
using DevExpress.XtraEditors;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// One dialog with the three shapes its callers use: () + lbCaption + Init receives "company
    /// cash" (TPEE) on the order; (documento, tieneLineas) chooses the order's price list;
    /// (observacion) + Observacion() edits the payment's notes.
    /// </summary>
    public class dlgEfectivoEmpresa : frmBase
    {
        public LabelControl lbCaption = new LabelControl { Location = new Point(12, 12) };
        private readonly MemoEdit txtObservacion = new MemoEdit { Bounds = new Rectangle(12, 36, 376, 90) };

        public dlgEfectivoEmpresa()
        {
            Name = "dlgEfectivoEmpresa";
            Dialogos.Preparar(this, "Efectivo Empresa", 400, 130, null);
            Controls.Add(lbCaption);
        }

        /// <summary>Price list of the order documento; tieneLineas tells whether it already has lines.</summary>
        public dlgEfectivoEmpresa(string documento, bool tieneLineas) : this()
        {
            throw new NotImplementedException("ListaPrecios");
        }

        /// <summary>Notes of the payment, starting from observacion.</summary>
        public dlgEfectivoEmpresa(string observacion) : this()
        {
            Text = "Observaciones";
            AcceptButton = null;
            lbCaption.Text = "Observaciones:";
            txtObservacion.Text = observacion ?? "";
            Controls.Add(txtObservacion);
        }

        /// <summary>Receipt of company cash on the current order.</summary>
        public override void Init(object[] pArgs)
        {
            throw new NotImplementedException("Recepcion Efectivo Empresa");
        }

        public string Observacion() { return txtObservacion.Text; }
    }
}
