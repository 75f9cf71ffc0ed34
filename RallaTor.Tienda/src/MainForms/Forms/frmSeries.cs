/*
 * Lets the cashier enter one serial number per unit of a POS line. Init takes the description,
 * quantity and line number from its arguments, creates one empty row per unit and fills them with
 * the serials already stored for the line. Guardar, the save action given to Dialogos.Preparar,
 * checks the typed values and replaces the stored ones. Linea builds the document and line
 * parameters both use, from the order open in the main POS form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Series": the serial numbers of the POS's focused line, one per unit (WMS_SERIES_X_DOCUMENTO). Init gets
    /// {DESCRIPCION, CANTIDAD, LINEA, SITUACION_SKU, DOCUMENTO_PADRE3, LINEA_PADRE3} of the line.
    /// </summary>
    public class frmSeries : frmBase
    {
        private readonly LabelControl lbProducto = new LabelControl { Location = new Point(12, 12) };
        private readonly DataGridView grid = new DataGridView
        {
            Bounds = new Rectangle(12, 36, 336, 220), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };
        /// <summary>
        /// Line number from Init's third argument; Linea reads it, so Init must run before Guardar.
        /// </summary>
        private string linea;

        public frmSeries()
        {
            Name = "frmSeries";
            Dialogos.Preparar(this, "Series", 360, 262, Guardar);
            // Cleared so that Enter inside the grid is not taken as the dialog's accept key.
            AcceptButton = null;
            grid.Columns.Add("SERIE", "Número de serie");
            Controls.Add(lbProducto);
            Controls.Add(grid);
        }

        private QueryParams Linea()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            qp.AddReplaceParam("LINEA", linea);
            return qp;
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            int cantidad = Convert.ToInt32(pArgs[1]);
            linea = Helpers.ObjToStr(pArgs[2]);
            lbProducto.Text = string.Format("{0} ({1} unidades)", pArgs[0], cantidad);
            grid.Rows.Clear();
            // One row per unit: 3 units give 3 rows, and zero or a negative quantity gives none.
            for (int i = 0; i < cantidad; i++) grid.Rows.Add();
            DataSet ds = CApp.bll.getDataSet("PDV", "SeriesLinea", Linea());
            int r = 0;
            // Stored serials fill the rows in query order; any beyond the quantity are dropped, so
            // 4 stored for 3 units shows the first 3.
            foreach (DataRow s in ds.Tables[0].Rows)
                if (r < cantidad) grid.Rows[r++].Cells[0].Value = s["SERIE"];
        }

        /// <summary>Stores the serials typed; a serial typed twice is refused.</summary>
        private bool Guardar()
        {
            // Commits the cell still being edited so its value is read below.
            grid.EndEdit();
            List<string> series = new List<string>();
            foreach (DataGridViewRow r in grid.Rows)
            {
                string serie = Helpers.ObjToStr(r.Cells[0].Value).Trim();
                // Blank rows are skipped, so fewer serials than units can be saved.
                if (serie == string.Empty) continue;
                // Values are compared after trimming and case-sensitively: "A1 " and "A1" clash,
                // "a1" and "A1" do not. All checks run before the delete, so a duplicate leaves
                // the stored serials untouched.
                if (series.Contains(serie))
                {
                    CApp.ShowMessage("El número de serie " + serie + " ya fue ingresado", Text, true);
                    return false;
                }
                series.Add(serie);
            }
            // Delete then insert: the earlier serials of the line are removed and the checked list
            // written back, so clearing every cell removes them all.
            CApp.bll.ExecuteSql("BorrarSeriesLinea", Linea(), "PDV");
            foreach (string serie in series)
            {
                QueryParams qp = Linea();
                qp.AddReplaceParam("SERIE", serie.Replace("'", "''"));
                CApp.bll.ExecuteSql("InsertarSerieLinea", qp, "PDV");
            }
            return true;
        }
    }
}
