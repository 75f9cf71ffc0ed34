/*
 * Lists the POS documents that have a MENU value and runs the focused one as a report. Init fills
 * the grid, and F12 calls Imprimir. Imprimir gets dates, store and level from Parametros, resolves
 * the document with XRBase.SetInfo and executes it. The one QueryParams from Parametros is handed
 * to every table of dsReportes, so all tables of a report see the same four values.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Model.Reports;
using RallaTor.Reports.BaseReports;
using RallaTor.Utils;

namespace RallaTor.Tienda.Reportes
{
    /// <summary>
    /// Reports module (configuration F10): the store's reports, the POS documents its menu lists (WMS_V_POSDOCTOS with
    /// a MENU); F12 asks the chosen one's parameters (dates, store, classification level) and runs it through
    /// XRBase as its document says, previewed or printed on its printer.
    /// </summary>
    public class frmReportes : frmBase
    {
        /// <summary>
        /// The grid and view are created here and handed to Dialogos.Lista in the constructor;
        /// Imprimir later reads the focused row of gvReportes.
        /// </summary>
        GridControl gcReportes = new GridControl();
        GridView gvReportes = new GridView();

        public frmReportes()
        {
            Name = "frmReportes";
            // The column list is pairs of field name and caption, and F12 is bound to Imprimir.
            Dialogos.Lista(this, "Reportes", gcReportes, gvReportes, 460, 240, false,
                new[] { "CODIGO", "Código", "NOMBRE", "Reporte", "DESCRIPCION", "Descripción" }, "[F12] Imprimir", Keys.F12, (Action)Imprimir);
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            QueryParams qp = new QueryParams();
            // The tag receives extra SQL that keeps only rows with a MENU and orders them by MENU,
            // then CODIGO.
            qp.AddReplaceParam(QueryParams.PredefinedTags.AllToolbarsTag, " AND MENU IS NOT NULL ORDER BY MENU, CODIGO");
            DsWmsDoctos reportes = (DsWmsDoctos)CApp.bll.getTypedDataSet(typeof(DsWmsDoctos), "WMS_V_POSDOCTOS", qp);
            // Copy gives the grid its own table, apart from the typed dataset just read.
            gcReportes.DataSource = reportes.WMS_V_POSDOCTOS.Copy();
        }

        /// <summary>Asks the focused report's parameters and runs it as its document is set up.</summary>
        private void Imprimir()
        {
            string codigo = Helpers.ObjToStr(gvReportes.GetFocusedRowCellValue("CODIGO"));
            // ObjToStr turns a null cell into an empty string, so having no usable code ends here
            // with a message.
            if (codigo == "")
            {
                CApp.ShowMessage("Seleccione un reporte", Text, true);
                return;
            }
            QueryParams qp = Parametros(Helpers.ObjToStr(gvReportes.GetFocusedRowCellValue("NOMBRE")));
            // Parametros returns null only when its dialog is not accepted; nothing runs then.
            if (qp == null) return;
            XRInfo info = XRBase.SetInfo(codigo);
            // When SetInfo gives no document for the code, nothing runs and this method shows no
            // message.
            if (info == null) return;
            XRBase xr = new XRBase(info.BaseReport, info.CodeReport) { Parametros = info, BllInstance = CApp.bll, ExePath = CApp.ExeDir };
            // Every table of the store's reports is read with the same parameters.
            Hashtable tablas = new Hashtable();
            foreach (DataTable t in new dsReportes().Tables) tablas.Add(t.TableName, qp);
            xr.ExecuteReport(info.Preview ? XRExecution.Preview : XRExecution.Print, false, tablas);
        }

        /// <summary>The dates, store and classification level of the report, or null when they are not given.</summary>
        private QueryParams Parametros(string titulo)
        {
            // Both dates start at today, so accepting at once runs the report for the current day
            // only.
            DateEdit desde = new DateEdit { EditValue = DateTime.Today }, hasta = new DateEdit { EditValue = DateTime.Today };
            LookUpEdit bodega = new LookUpEdit();
            TextEdit nivel = new TextEdit { EditValue = 1 };
            // The n0 numeric mask keeps the level a whole number; the range 1 to 5 is checked in
            // the dialog's delegate.
            nivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            nivel.Properties.Mask.EditMask = "n0";
            DsPDV ds = new DsPDV();
            Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), new string[] { ds.WMS_BODEGAS.TableName }), ds);
            bodega.Properties.DataSource = ds.WMS_BODEGAS;
            bodega.Properties.ValueMember = "BODEGA";
            bodega.Properties.DisplayMember = "NOMBRE";
            // The first store is preselected; with no stores EditValue stays null and the delegate
            // refuses the input.
            if (ds.WMS_BODEGAS.Count > 0) bodega.EditValue = ds.WMS_BODEGAS[0]["BODEGA"];
            using (Form f = new Form { Name = "frmParametrosReporte" })
            {
                Dialogos.Preparar(f, titulo, 320, 126, delegate
                {
                    // An empty level becomes 0 through Nvl and fails n < 1. A Desde one day after
                    // Hasta is refused the same way.
                    int n = Convert.ToInt32(Helpers.Nvl(nivel.EditValue, 0));
                    if (desde.EditValue == null || hasta.EditValue == null || desde.DateTime > hasta.DateTime || bodega.EditValue == null || n < 1 || n > 5)
                    {
                        CApp.ShowMessage("Digite las fechas (desde la menor), la tienda y el nivel de clasificación (1 a 5)", titulo, true);
                        return false;
                    }
                    return true;
                });
                Dialogos.Campo(f, "Desde:", desde, 12, 178);
                Dialogos.Campo(f, "Hasta:", hasta, 40, 178);
                Dialogos.Campo(f, "Tienda:", bodega, 68, 178);
                Dialogos.Campo(f, "Clasificación (1-5):", nivel, 96, 178);
                CApp.TraducirForm(f);
                if (f.ShowDialog(this) != DialogResult.OK) return null;
            }
            QueryParams qp = new QueryParams();
            // Dates are sent as text in the dd/MM/yyyy pattern.
            qp.AddReplaceParam("DESDE", desde.DateTime.ToString("dd/MM/yyyy"));
            qp.AddReplaceParam("HASTA", hasta.DateTime.ToString("dd/MM/yyyy"));
            qp.AddReplaceParam("BODEGA", Convert.ToString(bodega.EditValue));
            // CLASIFICACION is the editor value as text, not the checked integer n.
            qp.AddReplaceParam("CLASIFICACION", Convert.ToString(nivel.EditValue));
            return qp;
        }
    }
}
