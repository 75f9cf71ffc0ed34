/*
 * Shows two public labels, a bold caption and an amount, whose text is written by the code that
 * opens the dialog. Passing null as the delegate to Dialogos.Preparar leaves no check attached.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using RallaTor.GUI.FormBases;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Shows the "company cash" of the order; the POS writes both labels.</summary>
    public class dlgConsultaEfectivoEmpresa : frmBase
    {
        public LabelControl lblCaption = new LabelControl { Location = new Point(12, 12), Font = new Font("Arial", 10F, FontStyle.Bold) };
        public LabelControl lblEfectivo = new LabelControl { Location = new Point(12, 44) };

        public dlgConsultaEfectivoEmpresa()
        {
            Name = "dlgConsultaEfectivoEmpresa";
            Dialogos.Preparar(this, "Consulta Efectivo Empresa", 360, 70, null);
            Controls.Add(lblCaption);
            Controls.Add(lblEfectivo);
        }
    }
}
