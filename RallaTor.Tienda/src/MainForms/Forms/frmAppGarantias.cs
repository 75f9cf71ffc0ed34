using System;
using System.Data;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Aplicar Garantía (POS Alt+G): a customer's warranty (its number) applied to the focused line of the order
    /// (Init: SKU, LINEA). What the warranty recognises by now (TDA_V_CONSULTA_GARANTIAS: its classification's
    /// percentage for the months gone, of the price paid) becomes the line's discount; the warranty is applied when the
    /// order is invoiced.
    /// </summary>
    public class frmAppGarantias : frmBase
    {
        private object linea;
        private readonly TextEdit txtGarantia = new TextEdit();

        public frmAppGarantias()
        {
            Name = "frmAppGarantias";
            Dialogos.Preparar(this, "Aplicar Garantía", 320, 40, Aplicar);
            Dialogos.Campo(this, "Número de garantía:", txtGarantia, 12, 178);
            ActiveControl = txtGarantia;
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            linea = pArgs[1];
            txtGarantia.EditValue = null;
        }

        private bool Aplicar()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("NO_GARANTIA", Helpers.ObjToStr(txtGarantia.EditValue).Trim());
            DataSet ds = CApp.bll.getDataSet("PDV", "GarantiaPorAplicar", qp);
            if (ds.Tables[0].Rows.Count == 0)
            {
                CApp.ShowMessage("La garantía no existe o ya fue aplicada", "Aplicar Garantía", true);
                return false;
            }
            qp.AddReplaceParam("GARANTIA", ds.Tables[0].Rows[0]["GARANTIA"].ToString());
            qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            qp.AddReplaceParam("LINEA", linea.ToString());
            CApp.bll.ExecuteSql("AplicarGarantia", qp, "PDV");
            Program.FrmMainPos.RefreshData();
            return true;
        }
    }
}
