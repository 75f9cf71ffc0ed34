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
    /// Dictionary of the translated UI texts of the current language (CApp.idioma, chosen in the configuration):
    /// every phrase of SFA_DICCIONARIO with its translation (SFA_DICCIONARIO_TRADUCCION); F12 saves the translations
    /// typed and writes the language's file (Idioma.exportarXML), which the next screen opened is translated from.
    /// </summary>
    public class frmIdiomas : frmBase
    {
        GridControl gcTraducciones = new GridControl();
        GridView gvTraducciones = new GridView();
        DataTable traducciones;
        string codigo;

        public frmIdiomas()
        {
            Name = "frmIdiomas";
            Text = "Diccionario";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(620, 460);
            KeyPreview = true;
            gcTraducciones.MainView = gvTraducciones;
            gvTraducciones.GridControl = gcTraducciones;
            DesignerLayout.Col(gvTraducciones, new DevExpress.XtraGrid.Columns.GridColumn(), "colFRASE", "Frase", "FRASE");
            DesignerLayout.Col(gvTraducciones, new DevExpress.XtraGrid.Columns.GridColumn(), "colTRADUCCION", "Traducción", "TRADUCCION");
            gvTraducciones.Columns[0].OptionsColumn.AllowEdit = false;
            gcTraducciones.SetBounds(10, 10, 600, 380);
            SimpleButton guardar = new SimpleButton { Text = "[F12] Guardar", Bounds = new Rectangle(370, 400, 115, 50) };
            SimpleButton salir = new SimpleButton { Text = "[Esc] Salir", Bounds = new Rectangle(495, 400, 115, 50), DialogResult = DialogResult.Cancel };
            guardar.Click += delegate { Guardar(); };
            Controls.AddRange(new Control[] { gcTraducciones, guardar, salir });
            CancelButton = salir;
            KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.F12) Guardar(); };
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            Text = Text + " - " + CApp.idioma;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("idioma", CApp.idioma);
            codigo = Helpers.ObjToStr(CApp.bll.GetSingleValue("CodigoIdioma", qp, "Idioma"));
            qp.AddReplaceParam("IDIOMA", Helpers.scm(codigo));
            traducciones = CApp.bll.getDataSet("PDV", "Traducciones", qp).Tables[0];
            gcTraducciones.DataSource = traducciones;
        }

        /// <summary>Saves the translations changed and writes the language's file from the dictionary.</summary>
        private void Guardar()
        {
            gvTraducciones.PostEditor();
            if (codigo == "")
            {
                CApp.ShowMessage("Seleccione el idioma en la configuración", Text, true);
                return;
            }
            foreach (DataRow r in traducciones.Rows)
            {
                if (r.RowState != DataRowState.Modified) continue;
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("ID", r["ID"].ToString());
                qp.AddReplaceParam("IDIOMA", Helpers.scm(codigo));
                qp.AddReplaceParam("TRADUCCION", Helpers.scm(Helpers.ObjToStr(r["TRADUCCION"])));
                CApp.bll.ExecuteSql("GuardarTraduccion", qp, "PDV");
            }
            traducciones.AcceptChanges();
            DataSet palabras = new Idioma(CApp.idioma).exportarXML(codigo);
            palabras.DataSetName = "Palabras";
            palabras.WriteXml(CApp.ExeDir + CApp.idioma + ".xml");
        }
    }
}
