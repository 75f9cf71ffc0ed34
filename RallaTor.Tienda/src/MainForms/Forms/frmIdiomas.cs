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
            Dialogos.Lista(this, "Diccionario", gcTraducciones, gvTraducciones, 600, 380, true,
                new[] { "FRASE", "Frase", "TRADUCCION", "Traducción" }, "[F12] Guardar", Keys.F12, (Action)Guardar);
            gvTraducciones.Columns[0].OptionsColumn.AllowEdit = false;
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
