using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Count of one payment type of a shift (close of the shift, Arqueo); Init gets {jornada, tipoPago}: the
    /// shift's documents paid with that type (voided ones left out), the amount of each and their total.
    /// </summary>
    public class frmArqueoJornada : frmBase
    {
        GridControl gcDocumentos = new GridControl();
        GridView gvDocumentos = new GridView();
        LabelControl lblTotal = new LabelControl();
        DataTable documentos;

        public frmArqueoJornada()
        {
            Name = "frmArqueoJornada";
            Dialogos.Lista(this, "Arqueo de Jornada", gcDocumentos, gvDocumentos, 500, 300, false,
                new[] { "SERIE", "Serie", "NO_DOCUMENTO", "Documento", "FECHA_EMISION", "Fecha", "VALOR", "Monto" });
            lblTotal.SetBounds(10, 318, 380, 20);
            Controls.Add(lblTotal);
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            string tipo = Helpers.ObjToStr(pArgs[1]);
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Helpers.ObjToStr(pArgs[0]));
            qp.AddReplaceParam("TIPO_PAGO", tipo == "" ? "NULL" : tipo);
            documentos = CApp.bll.getDataSet("PDV", "ArqueoJornada", qp).Tables[0];
            gcDocumentos.DataSource = documentos;
            decimal total = 0;
            foreach (DataRow r in documentos.Rows) total += Convert.ToDecimal(Helpers.Nvl(r["VALOR"], 0));
            lblTotal.Text = CApp.TraducirPalabra("Documentos") + ": " + documentos.Rows.Count + "    " + CApp.TraducirPalabra("Total") + ": " + total.ToString("n2");
        }
    }
}
