using System;
using System.Globalization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Pago Cuotas Credito Ekono (POS Alt+Q), and the base of the other outside credits' instalments (Instacredit,
    /// Multicréditos) and of the FONABE returns: the customer's identification, the operation and the amount,
    /// recorded in the shift by the PDV query given (PagoCuotas: a receipt paid in cash) and printed as a receipt.
    /// </summary>
    public class FrmPagoCuots : frmBase
    {
        private readonly string empresa, consulta;
        private readonly TextEdit txtIdentificacion = new TextEdit();
        private readonly TextEdit txtOperacion = new TextEdit();
        private readonly TextEdit txtMonto = new TextEdit();

        public FrmPagoCuots() : this("Pago Cuotas Credito Ekono", "EK") { }

        protected FrmPagoCuots(string titulo, string empresa, string consulta = "PagoCuotas")
        {
            Name = GetType().Name;
            this.empresa = empresa;
            this.consulta = consulta;
            txtMonto.Properties.Mask.MaskType = MaskType.Numeric;
            txtMonto.Properties.Mask.EditMask = "n2";
            Dialogos.Preparar(this, titulo, 320, 100, Pagar);
            Dialogos.Campo(this, "Identificación:", txtIdentificacion, 12, 178);
            Dialogos.Campo(this, "Operación:", txtOperacion, 42, 178);
            Dialogos.Campo(this, "Monto:", txtMonto, 72, 178);
            ActiveControl = txtIdentificacion;
        }

        private bool Pagar()
        {
            decimal monto = Convert.ToDecimal(txtMonto.EditValue);
            if (monto <= 0)
            {
                CApp.ShowMessage("Digite el monto", Text, true);
                return false;
            }
            long documento = Convert.ToInt64(CApp.GetSequence("WMS_S_DOCUMENTO"));
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", documento.ToString());
            qp.AddReplaceParam("EMPRESA", empresa);
            qp.AddReplaceParam("IDENTIFICACION", Helpers.ObjToStr(txtIdentificacion.EditValue));
            qp.AddReplaceParam("OPERACION", Helpers.ObjToStr(txtOperacion.EditValue));
            qp.AddReplaceParam("MONTO", monto.ToString(CultureInfo.InvariantCulture));
            qp.AddReplaceParam("JORNADA", Program.Jornada.HasValue ? Program.Jornada.ToString() : "NULL");
            qp.AddReplaceParam("CAJA", Program.Caja.ToString());
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            CApp.bll.ExecuteSql(consulta, qp, "PDV");
            // its receipt, printed as the store's receipts (RP) are
            frmPayments.printReceipt(documento);
            return true;
        }
    }
}
