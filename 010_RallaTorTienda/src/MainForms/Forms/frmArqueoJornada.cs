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
            Text = "Arqueo de Jornada";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 380);
            gcDocumentos.MainView = gvDocumentos;
            gvDocumentos.GridControl = gcDocumentos;
            gvDocumentos.OptionsBehavior.Editable = false;
            string[] campos = { "SERIE", "Serie", "NO_DOCUMENTO", "Documento", "FECHA_EMISION", "Fecha", "VALOR", "Monto" };
            for (int i = 0; i < campos.Length; i += 2)
                DesignerLayout.Col(gvDocumentos, new DevExpress.XtraGrid.Columns.GridColumn(), "col" + campos[i], campos[i + 1], campos[i]);
            gcDocumentos.SetBounds(10, 10, 500, 300);
            lblTotal.SetBounds(10, 318, 380, 20);
            SimpleButton salir = new SimpleButton { Text = "[Esc] Salir", Bounds = new Rectangle(395, 326, 115, 44), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { gcDocumentos, lblTotal, salir });
            CancelButton = salir;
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
