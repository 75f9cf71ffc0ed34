using System;
using RallaTor.GUI;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Handlers of frmCierreJornada that its key map and designer call.</summary>
    public partial class frmCierreJornada
    {
        /// <summary>Adds the manual document typed in the entry grid to the cashier register (AgregarDocManual).</summary>
        private void sbtnAgregar_Click(object sender, EventArgs e)
        {
            vGridControl1.PostEditor();
            string tipo = Helpers.ObjToStr(rowTipo.Properties.Value), factura = Helpers.ObjToStr(rowFactura.Properties.Value), monto = Helpers.ObjToStr(rowMonto.Properties.Value);
            decimal valor;
            if (tipo == "" || factura == "" || !decimal.TryParse(monto, out valor))
            {
                CApp.ShowMessage("Digite el tipo, la factura y el monto del documento", "Registro Por Cajero", true);
                return;
            }
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            qp.AddReplaceParam("TIPO", tipo);
            qp.AddReplaceParam("SERIE", Helpers.ObjToStr(rowSerie.Properties.Value));
            qp.AddReplaceParam("FACTURA", factura);
            qp.AddReplaceParam("MONTO", valor.ToString(System.Globalization.CultureInfo.InvariantCulture));
            CApp.bll.ExecuteSql("AgregarDocManual", qp, "PDV");
            rowTipo.Properties.Value = rowSerie.Properties.Value = rowFactura.Properties.Value = rowMonto.Properties.Value = null;
            DatosDocsManuales();
        }

        /// <summary>Removes the focused manual document from the cashier register (QuitarDocManual).</summary>
        private void sbtnQuitar_Click(object sender, EventArgs e)
        {
            if (gvDocumentos.FocusedRowHandle < 0) return;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("TIPO", Helpers.ObjToStr(gvDocumentos.GetFocusedRowCellValue(colTIPO)));
            qp.AddReplaceParam("FACTURA", Helpers.ObjToStr(gvDocumentos.GetFocusedRowCellValue(colFACTURA)));
            CApp.bll.ExecuteSql("QuitarDocManual", qp, "PDV");
            DatosDocsManuales();
        }

        /// <summary>
        /// Closes the cashier register of the day (CerrarRegCajero); after that RegistCCerrado gives "0" and the
        /// register is read-only, as it is made here at once.
        /// </summary>
        private void sbtnCerrarRC_Click(object sender, EventArgs e)
        {
            if (!CApp.ValidateAccess("AlmRegxCajero", "Registro Por Cajero")) return;
            QueryParams docs = new QueryParams();
            docs.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            if (Convert.ToInt32(CApp.bll.GetSingleValue("DocumentosRegCajero", docs, "PDV")) == 0)
            {
                CApp.ShowMessage("El registro por cajero no tiene documentos", "Registro Por Cajero", true);
                return;
            }
            if (CApp.ShowMessage("¿Desea cerrar el registro por cajero?", "Registro Por Cajero", true, true) != System.Windows.Forms.DialogResult.OK) return;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            CApp.bll.ExecuteSql("CerrarRegCajero", qp, "PDV");
            sbtnAgregar.Enabled = sbtnGuardarRC.Enabled = sbtnCerrarRC.Enabled = sbtnQuitar.Enabled = false;
            gcRubros.Enabled = vGridControl1.Enabled = false;
        }

        /// <summary>
        /// Report of the cashier register of the shift: its amounts by category and its manual documents (the views
        /// WMS_V_REGISTRO_CAJEROS and WMS_V_DOCS_MANUALES), shown as the card transactions' report is.
        /// </summary>
        private void sbtnReporteRC_Click(object sender, EventArgs e)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            System.Data.DataSet ds = new System.Data.DataSet("DSCierreConsol");
            foreach (string vista in new[] { "WMS_V_REGISTRO_CAJEROS", "WMS_V_DOCS_MANUALES" })
            {
                System.Data.DataTable t = CApp.bll.getDataSet("PDV", vista, qp).Tables[0].Copy();
                t.TableName = vista;
                ds.Tables.Add(t);
            }
            MostrarReporte("CRRegistroCajero.rpt", ds);
        }

        // The report file with the data set's tables, shown as the card transactions' report is.
        private static void MostrarReporte(string archivo, System.Data.DataSet ds)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument reporte = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            reporte.Load(CApp.ExeDir + archivo);
            reporte.SetDataSource(ds);
            reporte.Refresh();
            using (FrmReporte frm = new FrmReporte(reporte)) frm.ShowDialog();
        }

        /// <summary>
        /// Alt+E: the Credi-E instalment payments of the shift (TotalCrediCuotas, as the expected total reads them)
        /// go to the cashier's side of the summary, which the cashier cannot count in the till.
        /// </summary>
        private void btnCredCuotsEk_Click(object sender, EventArgs e)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            dsArqueos1.JORNADASE.Rows[0]["CrediCuotas"] = Convert.ToDecimal(Helpers.Nvl(CApp.bll.GetSingleValue("TotalCrediCuotas", qp, "PDV"), 0));
            RefreshAmounts();
        }

        /// <summary>
        /// The store's consolidated close of the day of the current shift, on the page "Cierre Consolidado": the
        /// day's shifts of every till, what the cashiers declared (Debe) against what the system took (Haber) by
        /// payment type and their difference, the deposits (withdrawals) and the day's observations; all the day's
        /// shifts when "Todas las jornadas" is checked, else the one chosen (the current shift at first).
        /// </summary>
        private void DatosCierreConsolidado()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            string fecha = Helpers.ObjToStr(CApp.bll.GetSingleValue("FechaJornada", qp, "PDV"));
            qp.AddReplaceParam("FECHA", fecha);
            label5.Text = fecha;
            if (cbxJornadas.Items.Count == 0)
            {
                foreach (System.Data.DataRow r in CApp.bll.getDataSet("PDV", "JornadasDia", qp).Tables[0].Rows) cbxJornadas.Items.Add(r["JORNADA"].ToString());
                cbxJornadas.SelectedItem = Program.Jornada.ToString();
            }
            qp = new QueryParams();
            qp.AddReplaceParam("FECHA", fecha);
            qp.AddReplaceParam("JORNADA", chbxJornada.Checked || cbxJornadas.SelectedItem == null ? "NULL" : cbxJornadas.SelectedItem.ToString());
            System.Data.DataTable movimientos = CApp.bll.getDataSet("PDV", "WMS_V_CIERRE_CONSOLIDADO", qp).Tables[0];
            gcMovimientos.DataSource = movimientos;
            gcDepositos.DataSource = CApp.bll.getDataSet("PDV", "WMS_V_DEPOSITOS", qp).Tables[0];
            decimal diferencia = 0;
            foreach (System.Data.DataRow r in movimientos.Rows) diferencia += Convert.ToDecimal(Helpers.Nvl(r["DEBE"], 0)) - Convert.ToDecimal(Helpers.Nvl(r["HABER"], 0));
            lblDiferencia.Text = diferencia.ToString("n2");
            txtObservaciones.Text = Helpers.ObjToStr(CApp.bll.GetSingleValue("ObservacionesCierre", qp, "PDV"));
        }

        private QueryParams DiaCierre()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("FECHA", Helpers.ObjToStr(CApp.bll.GetSingleValue("FechaJornada", qp, "PDV")));
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            qp.AddReplaceParam("OBSERVACIONES", Helpers.scm(txtObservaciones.Text));
            return qp;
        }

        /// <summary>Saves the day's consolidated close with its observations.</summary>
        private void sbtnGuardarCC_Click(object sender, EventArgs e)
        {
            CApp.bll.ExecuteSql("GuardarCierreConsolidado", DiaCierre(), "PDV");
            CApp.ShowMessage("Datos almacenados", "Cierre Consolidado", true);
        }

        /// <summary>Report of the consolidated close as shown: its movements and deposits.</summary>
        private void sbtnReporteCC_Click(object sender, EventArgs e)
        {
            System.Data.DataSet ds = new System.Data.DataSet("DSCierreConsol");
            foreach (DevExpress.XtraGrid.GridControl g in new[] { gcMovimientos, gcDepositos })
            {
                System.Data.DataTable t = ((System.Data.DataTable)g.DataSource).Copy();
                t.TableName = g == gcMovimientos ? "WMS_V_CIERRE_CONSOLIDADO" : "WMS_V_DEPOSITOS";
                ds.Tables.Add(t);
            }
            MostrarReporte("CRCierreConsolidado.rpt", ds);
        }

        /// <summary>
        /// F2: closes the store for the day, once no other till's shift of the day is open: the consolidated close
        /// is saved and marked closed.
        /// </summary>
        private void sbtnCierreTienda_Click(object sender, EventArgs e)
        {
            QueryParams qp = DiaCierre();
            if (Convert.ToInt32(CApp.bll.GetSingleValue("OtrasJornadasAbiertas", qp, "PDV")) > 0)
            {
                CApp.ShowMessage("Hay jornadas abiertas en otras cajas, no se puede cerrar la tienda", "Cierre Consolidado", true);
                return;
            }
            if (CApp.ShowMessage("¿Está seguro de cerrar la tienda?", "Cierre Consolidado", true, true) != System.Windows.Forms.DialogResult.OK) return;
            CApp.bll.ExecuteSql("GuardarCierreConsolidado", qp, "PDV");
            CApp.bll.ExecuteSql("CerrarTienda", qp, "PDV");
        }
    }
}
