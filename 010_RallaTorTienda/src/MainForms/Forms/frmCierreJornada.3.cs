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
            CrystalDecisions.CrystalReports.Engine.ReportDocument reporte = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            reporte.Load(CApp.ExeDir + "CRRegistroCajero.rpt");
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

        // The consolidated close (page "Cierre Consolidado") is a job of its own.
        private void DatosCierreConsolidado()
        {
            throw new NotImplementedException("Cierre consolidado");
        }

        private void sbtnGuardarCC_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Cierre consolidado");
        }

        private void sbtnReporteCC_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Cierre consolidado");
        }

        private void sbtnCierreTienda_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException("Cierre consolidado");
        }
    }
}
