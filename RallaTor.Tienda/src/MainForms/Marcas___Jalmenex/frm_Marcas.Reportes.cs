/*
 * Runs the report tab of the marks form. The user picks a report type, a date range and, for two
 * of the types, stores or an employee. The generate handler then builds a parameterized Oracle
 * query and shows its rows in a Crystal Reports viewer. Choosing a type in comboBoxEdit5 sets
 * reporte_selected to the .rpt file and enables only the controls that type needs. The generate
 * handler reads the same combo text to pick the SQL, the view and the table index, then calls
 * carga_reporte, which fills a typed dataset, binds one table to the loaded report and swaps it
 * into the viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Printing;

using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using RallaTor.GUI;
using RallaTor.Utils;
using DevExpress.XtraEditors.Repository;
using System.Data.OracleClient;

namespace RallaTor.Tienda.MainForms.Marcas___Jalmenex
{
    public partial class frm_Marcas : Form
    {
        /// <summary>
        /// Checks the report type, then the start date, then the end date, and stops at the first
        /// empty one with a message. reporte_selected is set only in
        /// comboBoxEdit5_SelectedIndexChanged within this code, so a type must be chosen through
        /// that combo before this runs.
        /// </summary>
        private void simpleButton18_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (comboBoxEdit5.Text == "")
            {
                CApp.ShowMessage("Debe de Seleccionar un Tipo Reporte para Continuar!", "Error al Generar Reporte", true);
            }
            else if (dateEdit4.Text == "")
            {
                CApp.ShowMessage("Debe de Seleccionar Una Fecha Inicial para Continuar!", "Error al Generar Reporte", true);
            }
            else if (dateEdit5.Text == "")
            {
                CApp.ShowMessage("Debe de Seleccionar Una Fecha Final Para Continuar!", "Error al Genrar Reporte", true);
            }
            else
            {
                // The dates are sent as the controls' text and converted on the server with
                // 'DD/MM/YYYY', so the text must be in day/month/year form. The same two
                // parameters are reused in every branch below.
                OracleParameter fechaIni = new OracleParameter("fecha_ini", dateEdit4.Text);
                OracleParameter fechaFin = new OracleParameter("fecha_fin", dateEdit5.Text);

                if (comboBoxEdit5.Text == "Control HRS - Tienda")
                {
                    // Rows are matched by the truncated ENTRADA date, or by ENTRADA_JEFE when
                    // ENTRADA is null. Both bounds are truncated, so the range includes the whole
                    // end day.
                    consulta_rep = "SELECT * FROM V_REPORTE_X_TIENDA WHERE NVL(TRUNC(ENTRADA),TRUNC(ENTRADA_JEFE)) BETWEEN TRUNC(TO_DATE(:fecha_ini,'DD/MM/YYYY')) AND TRUNC(TO_DATE(:fecha_fin,'DD/MM/YYYY')) ORDER BY ENTRADA";
                    carga_reporte(reporte_selected, consulta_rep, @"V_REPORTE_X_TIENDA", 0, fechaIni, fechaFin);
                }
                else if (comboBoxEdit5.Text == "Control HRS - Total Horas")
                {
                    consulta_rep = "SELECT * FROM V_REPORTE_X_TIENDA WHERE NVL(TRUNC(ENTRADA),TRUNC(ENTRADA_JEFE)) BETWEEN TRUNC(TO_DATE(:fecha_ini,'DD/MM/YYYY')) AND TRUNC(TO_DATE(:fecha_fin,'DD/MM/YYYY')) ORDER BY ENTRADA";
                    carga_reporte(reporte_selected, consulta_rep, @"V_REPORTE_X_TIENDA", 0, fechaIni, fechaFin);
                }
                else if (comboBoxEdit5.Text == "Control HRS - Consolidado")
                {
                    consulta_rep = "SELECT * FROM BRATETO_CONSOLIDADO.V_REPORTE_X_TIENDA_C WHERE NVL(TRUNC(ENTRADA),TRUNC(ENTRADA_JEFE)) BETWEEN TRUNC(TO_DATE(:fecha_ini,'DD/MM/YYYY')) AND TRUNC(TO_DATE(:fecha_fin,'DD/MM/YYYY')) ORDER BY NOMBRES, NVL(ENTRADA_JEFE,ENTRADA)";
                    // Table index 1 goes with the V_REPORTE_X_TIENDA_C source, and index 0 goes
                    // with V_REPORTE_X_TIENDA in the branches above. carga_reporte binds the
                    // report by this index, not by name, so the two arguments change together.
                    carga_reporte(reporte_selected, consulta_rep, @"V_REPORTE_X_TIENDA_C", 1, fechaIni, fechaFin);
                }
                else if (comboBoxEdit5.Text == "Control HRS - Segmentado")
                {
                    String parametro;
                    String listaTiendas = "";
                    parametro = "";
                    listaTiendas = "";
                    String count = "";
                    bool checkeado;
                    List<OracleParameter> parametros = new List<OracleParameter>();
                    parametros.Add(fechaIni);
                    parametros.Add(fechaFin);

                    // Each checked store gets its own bind name built from its list index, so
                    // names never clash. Example: with items 0 and 2 checked, listaTiendas becomes
                    // ":tienda0,:tienda2," and one parameter is added per name.
                    for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
                    {
                        // The check state is converted by its numeric value, so any nonzero state
                        // counts as checked, not only Checked.
                        checkeado = Convert.ToBoolean(checkedListBoxControl1.GetItemCheckState(i));
                        if (checkeado == true)
                        {
                            parametro = Convert.ToString(checkedListBoxControl1.GetItemValue(i));
                            // The parameter holds the item's value, while only the bind name goes
                            // into the SQL text. Store values are never spliced into the query.
                            parametros.Add(new OracleParameter("tienda" + i, parametro));
                            parametro = ":tienda" + i;
                            listaTiendas = listaTiendas + parametro + ",";
                        }
                        else
                        {
                            continue;
                        }
                    }
                    if (listaTiendas == "")
                    {
                        CApp.ShowMessage("Debe de Seleccionar al menos una Tienda para Continuar!", "Error al Generar Reporte", true);
                    }
                    else
                    {
                        // Drops the trailing comma from the list built above. This runs only when
                        // at least one store was checked, so listaTiendas is never empty here.
                        count = listaTiendas.Remove(listaTiendas.Length - 1, 1);
                        consulta_rep = string.Format("SELECT * FROM BRATETO_CONSOLIDADO.V_REPORTE_X_TIENDA_C WHERE NVL(TRUNC(ENTRADA),TRUNC(ENTRADA_JEFE)) BETWEEN TRUNC(TO_DATE(:fecha_ini,'DD/MM/YYYY')) AND TRUNC(TO_DATE(:fecha_fin,'DD/MM/YYYY')) AND NOMBRE_TIENDA IN({0})ORDER BY NOMBRES, NVL(ENTRADA_JEFE,ENTRADA)", count);
                        carga_reporte(reporte_selected, consulta_rep, @"V_REPORTE_X_TIENDA_C", 1, parametros.ToArray());
                    }
                }
                else if (comboBoxEdit5.Text == "Control HRS - Empleado")
                {
                    // This query also filters on the email chosen in comboBoxEdit6. The email is
                    // passed as its own bind parameter next to the two dates.
                    consulta_rep = "SELECT * FROM V_REPORTE_X_TIENDA_C@CONSOLIDADO WHERE NVL(TRUNC(ENTRADA),TRUNC(ENTRADA_JEFE)) BETWEEN TRUNC(TO_DATE(:fecha_ini,'DD/MM/YYYY')) AND TRUNC(TO_DATE(:fecha_fin,'DD/MM/YYYY'))AND EMAIL = :email ORDER BY ENTRADA";
                    carga_reporte(reporte_selected, consulta_rep, @"V_REPORTE_X_TIENDA_C", 1, fechaIni, fechaFin, new OracleParameter("email", comboBoxEdit6.Text));
                }
            }
            // These run after every outcome, including a failed check. After any generate attempt,
            // the store list and the email combo stay disabled until a report type is chosen
            // again.
            checkedListBoxControl1.Enabled = false;
            comboBoxEdit6.Enabled = false;
            Cursor.Current = Cursors.Default;
        }
        
        /// <summary>
        /// Disables and clears the employee controls, then returns to the first tab page. It leaves
        /// the report type, the dates and the viewer as they are.
        /// </summary>
        private void simpleButton19_Click(object sender, EventArgs e)
        {
            checkedListBoxControl1.Enabled = false;
            comboBoxEdit6.Enabled = false;
            comboBoxEdit6.Text = "";
            textEdit4.Text = "";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }


        /// <summary>
        /// Fills the typed dataset table named by source from sql_query with the given bind
        /// parameters. It then loads cr_report from the executable's directory and binds the table
        /// at index position. The connection and adapter are disposed before the report is built,
        /// so the report works only on the filled dataset.
        /// </summary>
        private void carga_reporte(string cr_report, string sql_query, string source, int position, params OracleParameter[] parametros)
        {
            string connectionString;
            connectionString = CApp.bll.ConnectionString;

            Reports_Marcas.ds_reports rpt = new Reports_Marcas.ds_reports();
            using (OracleConnection con = new OracleConnection(connectionString))
            {
                con.Open();

                using (OracleDataAdapter ada = new OracleDataAdapter(sql_query, con))
                {
                    foreach (OracleParameter parametro in parametros)
                    {
                        ada.SelectCommand.Parameters.Add(parametro);
                    }

                    // Fill writes into the dataset table named by source. That table must be the
                    // one at index position for the report to receive these rows.
                    ada.Fill(rpt, source);
                }
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            rd.Load(CApp.ExeDir + cr_report);
            rd.SetDataSource(rpt.Tables[position]);
            // The old document is taken before the new one is assigned. It is closed and disposed
            // only after the viewer no longer points at it, which keeps each click from leaving an
            // open report behind.
            CrystalDecisions.CrystalReports.Engine.ReportDocument anterior = crystalReportViewer1.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            crystalReportViewer1.ReportSource = rd;
            if (anterior != null)
            {
                anterior.Close();
                anterior.Dispose();
            }
            crystalReportViewer1.Refresh();

        }

        /// <summary>
        /// Maps each report type to its .rpt file and enables the store list only for Segmentado
        /// and the email combo only for Empleado. Every listed type clears the email and the name
        /// box.
        /// </summary>
        private void comboBoxEdit5_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBoxEdit5.Text == "Control HRS - Tienda")
            {
                reporte_selected = @"rep_horas.rpt";
                checkedListBoxControl1.Enabled = false;
                comboBoxEdit6.Enabled = false;
                comboBoxEdit6.Text = "";
                textEdit4.Text = "";
            }
            if (comboBoxEdit5.Text == "Control HRS - Total Horas")
            {
                reporte_selected = @"rep_horas.rpt";
                checkedListBoxControl1.Enabled = false;
                comboBoxEdit6.Enabled = false;
                comboBoxEdit6.Text = "";
                textEdit4.Text = "";
            }
            else if (comboBoxEdit5.Text == "Control HRS - Consolidado")
            {
                reporte_selected = @"rep_cons_hrs.rpt";
                checkedListBoxControl1.Enabled = false;
                comboBoxEdit6.Enabled = false;
                comboBoxEdit6.Text = "";
                textEdit4.Text = "";
            }
            else if (comboBoxEdit5.Text == "Control HRS - Segmentado")
            {
                reporte_selected = @"rep_cons_hrs.rpt";
                checkedListBoxControl1.Enabled = true;
                comboBoxEdit6.Enabled = false;
                comboBoxEdit6.Text = "";
                textEdit4.Text = "";
            }
            else if (comboBoxEdit5.Text == "Control HRS - Empleado")
            {
                reporte_selected = @"rep_cons_hrs.rpt";
                comboBoxEdit6.Enabled = true;
                checkedListBoxControl1.Enabled = false;
                comboBoxEdit6.Text = "";
                textEdit4.Text = "";
            }
        }

        /// <summary>
        /// Looks up the name for the email chosen in comboBoxEdit6 with the named query
        /// GET_EMP_NAME, passing the email as Param1 against PDV. It shows the single value
        /// returned in textEdit4.
        /// </summary>
        private void comboBoxEdit6_SelectedIndexChanged(object sender, EventArgs e)
        {
            string nombreEmpleado;

            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("Param1", comboBoxEdit6.Text);

            CApp.bll.ExecuteSql("GET_EMP_NAME", qp, "PDV");

            // Convert.ToString turns a null result into an empty string, so the name box is
            // cleared when no name comes back.
            nombreEmpleado = Convert.ToString(CApp.bll.GetSingleValue("GET_EMP_NAME", qp, "PDV"));

            textEdit4.Text = nombreEmpleado;
        }

        private void checkedListBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        private void simpleButton14_Click_1(object sender, EventArgs e)
        {
            // Forwards the click with a null sender and null event args, so the target handler
            // gets neither.
            simpleButton14_Click(null, null);
        }

        private void groupControl7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sbtnBitacora_Click(object sender, EventArgs e)
        {
            // The log form opens modally only when ValidateAccess returns true for this permission
            // key. Otherwise nothing happens here.
            if (CApp.ValidateAccess("MarcasBitacora", "Bitacora de marcas"))
            {
                FrmBitacora frm = new FrmBitacora();
                frm.ShowDialog();
            }
        }
    }
}
