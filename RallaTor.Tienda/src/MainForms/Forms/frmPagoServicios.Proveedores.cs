using System;
using System.Globalization;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Members of frmPagoServicios that its other parts call or its designer wires.</summary>
    public partial class frmPagoServicios
    {
        /// <summary>Empties the entry fields of every panel.</summary>
        private void LimpiarTodo()
        {
            Limpiar();
            LimpiartxtNic();
            txtmonto.Text = string.Empty;
            txtICEMES.Text = string.Empty;
            gridCtrlAguaPend.DataSource = null;
        }

        /// <summary>
        /// Sells airtime through Alo Prepago: once its consultasocket service answers (HayConexion), the sale goes to its
        /// www service with the store's entity, user and key; a sale in state "2" is recorded and its receipt printed.
        /// </summary>
        private void RecargarAlo(string cod, string usuario, string sucursal, string compania, string telefono, string monto, string canton, string provincia, string distrito)
        {
            VenderServicio(delegate
            {
                if (!HayConexion())
                {
                    CApp.ShowMessage("No hay Conexion con el Servidor de Alo Prepago en este Momento", "ERROR", true);
                    BitacoraIntentosE(id, "Sin conexion con Alo Prepago");
                    return;
                }
                com.aloprepago.www.TransaccionOutput resp = new com.aloprepago.www.Recargas().Transaccion(new com.aloprepago.www.TransaccionInput
                {
                    Entidad = varAloEnt, Usuario = varAloUsr, Clave = varAloClav, CodigoPrepago = cod, UsuarioSistema = usuario, Sucursal = sucursal,
                    Compania = compania, Telefono = telefono, Monto = monto, Provincia = provincia, Canton = canton, Distrito = distrito
                });
                BitacoraIntentosC(id);
                RegistroBD(resp, monto, telefono, OperadorSel(), "01");
            });
        }

        /// <summary>Sells airtime through QCarga (ws_consultasocket.VentaTiempoAire); a sale with its id is recorded and printed.</summary>
        private void RecargarQCarga(string cod, string usuario, string sucursal, string compania, string telefono, string monto, string canton, string provincia, string distrito)
        {
            VenderServicio(delegate
            {
                WSQCARGA.RespuestaVentaTiempoAire resp = new WSQCARGA.ws_consultasocket().VentaTiempoAire(cod, usuario, sucursal, compania, telefono, monto, provincia, canton, distrito);
                RegistroBDQCarga(resp, monto, telefono, OperadorSel(), "03");
                if (resp.idTrans != null) BitacoraIntentosC(id);
            });
        }

        /// <summary>Sells airtime through the local payment service (ws_pagool.VentaTiempoAire); a sale with its id is recorded and printed.</summary>
        private void RecargarPagool(string cod, string usuario, string sucursal, string compania, string telefono, string monto, string canton, string provincia, string distrito)
        {
            VenderServicio(delegate
            {
                WSPAGOOL.VentaTiempoAire resp = new WSPAGOOL.ws_pagool().VentaTiempoAire(cod, usuario, sucursal, compania, telefono, monto, provincia, canton, distrito);
                RegistroBDPagool(resp, monto, telefono, OperadorSel(), "04");
                if (resp.idTrans != null) BitacoraIntentosC(id);
            });
        }

        /// <summary>Runs an airtime sale; a service's refusal (its fault's detail) or any error is shown and logged on the attempt.</summary>
        private void VenderServicio(Action venta)
        {
            try
            {
                venta();
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                CApp.ShowMessage(Program.MensajeSoap(ex), "ERROR", true);
                BitacoraIntentosE(id, "Soap:" + Program.MensajeSoap(ex));
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
                BitacoraIntentosE(id, Convert.ToString(ex.Message));
            }
        }

        /// <summary>The code (01-05) of the operator chosen.</summary>
        private string OperadorSel()
        {
            return Convert.ToString(iCBoxServ.Properties.Items[iCBoxServ.SelectedIndex].Value);
        }

        /// <summary>
        /// Sells airtime through Polinet over the ISO channel: after the echo (HayConexionPN), a 0200 request with
        /// the phone (2), the amount in cents (4), the trace number (11), local time and date (12, 13), the
        /// external reference (37), the terminal (41), the store's code (42) and the operator (60). The request is
        /// kept for reconciliation; an approved reply (39 "00") is recorded and its receipt printed.
        /// </summary>
        private void RecargarPN(string cod, string usuario, string sucursal, string compania, string telefono, string monto)
        {
            try
            {
                if (!HayConexionPN())
                {
                    CApp.ShowMessage("No hay Conexion con el Servidor de Puntos Naranja en este Momento", "ERROR", true);
                    BitacoraIntentosE(id, "Sin conexion con Polinet");
                    return;
                }
                LlenarSecuencias();
                DateTime fecha = DateTime.Now;
                string oper = compania == "ICE" ? "01" : "03";
                ISOMsg Peticion = new ISOMsg();
                Peticion.setString(0, "0200");
                Peticion.setString(2, telefono);
                Peticion.setString(3, "000000");
                Peticion.setString(4, Formato(Convert.ToInt64(decimal.Parse(monto) * 100).ToString(), 12));
                Peticion.setString(11, Formato(NumSec, 6));
                Peticion.setString(12, fecha.ToString("HHmmss"));
                Peticion.setString(13, fecha.ToString("MMdd"));
                Peticion.setString(37, Formato(RefExt, 12));
                Peticion.setString(41, terminalId);
                Peticion.setString(42, cod);
                Peticion.setString(60, compania);
                RegistroConcilPN(Peticion, monto, telefono, oper, "02", compania, sucursal);
                ISOMsg Respuesta = new CanalTCP(host, port, timeout).Send(Peticion);
                if (Respuesta == null || Respuesta.getString(39) != "00")
                {
                    CApp.ShowMessage("No fue posible realizar la transacción", "ERROR", true);
                    BitacoraIntentosE(id, "Polinet: " + (Respuesta == null ? "sin respuesta" : Respuesta.getString(39)));
                    return;
                }
                BitacoraIntentosC(id);
                RegistroBDPN(Respuesta, monto, telefono, oper, "02", fecha);
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
                BitacoraIntentosE(id, Convert.ToString(ex.Message));
            }
        }

        /// <summary>Prints the receipt of a document as the store's receipts (RP) are printed.</summary>
        private void printInvoice(long documento)
        {
            frmPayments.printReceipt(documento);
        }

        /// <summary>Left-pads a number with zeros to the given length: Formato("42", 6) is "000042".</summary>
        private static string Formato(string valor, int largo)
        {
            return valor.PadLeft(largo, '0');
        }

        /// <summary>Prints the receipt of a BN bill payment.</summary>
        private void CargarReporteBN(string doc)
        {
            printInvoice(long.Parse(doc));
        }

        /// <summary>Shows the period (month) of the focused bill.</summary>
        private void mesICE(string descripcion)
        {
            txtICEMES.Text = descripcion;
        }

        /// <summary>
        /// Prints the document in the given text format of the store's print formats (Impresion), on the printer given,
        /// else on Impresion's own (Cuentas), the way the store's text printing (imprimir.bat) printed it.
        /// </summary>
        private static void imprimirDocumentoDOS(long documento, string impresora, long formato)
        {
            Impresion.Impresion impresion = new Impresion.Impresion();
            impresion.Conexion = CApp.bll.ConnectionString;
            impresion.Formato.TipoFormato = Impresion.TipoFormato.TXT;
            if (!string.IsNullOrEmpty(impresora)) impresion.Formato.Impresora = impresora;
            impresion.Formato.Llave1 = documento;
            impresion.Formato.CodigoFormato = formato;
            impresion.Formato.Copias = 1;
            impresion.ImprimirDocumento();
        }

        private void ArqJornadaWU()
        {
            // The shift's Western Union receipts (WU_DATOS_REIMP) shown by the report viewer.
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("pUsuario", CApp.usuario);
            prm.AddReplaceParam("pJornada", Program.Jornada.ToString());
            CrystalDecisions.CrystalReports.Engine.ReportDocument reporte = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            reporte.SetDataSource(CApp.bll.getDataSet("PDV", "WU_DATOS_REIMP", prm));
            crystalReportViewer1.ReportSource = reporte;
            crystalReportViewer1.Refresh();
        }

        /// <summary>Switches to the BN bill-payment ("Servicios") panel.</summary>
        private void btnAgua_Click(object sender, EventArgs e)
        {
            pnlAgua.Visible = true;
            pnlTelefonia.Visible = false;
            pnlClaroNic.Visible = false;
            pnlWesternUnion.Visible = false;
            pnArea.Visible = false;
            pnCReportes.Visible = false;
            sbtnImprimir.Visible = false;
            sbtnPagar.Visible = true;
            btnRecargar.Visible = false;
            btnRecargar.Enabled = false;
            sBtnRecNic.Visible = false;
            sBtnRecNic.Enabled = false;
            AccionBNServ = emAccion.N;
            panel3.Visible = true;
            panel4.Visible = false;
            if (iCBoxAgua_Inst.Properties.Items.Count == 0) LlenarInstituciones();
        }

        private void gridCtrlAguaPend_Click(object sender, EventArgs e)
        {
            MostrarReciboSel();
        }

        private void gridView3_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            MostrarReciboSel();
        }

        /// <summary>Shows the amount (column 3) and period (column 2) of the last selected pending bill.</summary>
        private void MostrarReciboSel()
        {
            int[] sel = gridView3.GetSelectedRows();
            if (sel.Length == 0 || gridView3.Columns.Count < 4) return;
            int fila = sel[sel.Length - 1];
            txtmonto.Text = Convert.ToString(gridView3.GetRowCellValue(fila, gridView3.Columns[3]));
            mesICE(Convert.ToString(gridView3.GetRowCellValue(fila, gridView3.Columns[2])));
        }

        /// <summary>Reprint is possible once a receipt of the report is selected.</summary>
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            sbtnImprimir.Enabled = gridView1.GetSelectedRows().Length > 0;
        }

        /// <summary>Reprints the receipts selected in the shift report (column DOCUMENTO), or in Western Union's.</summary>
        private void sbtnImprimir_Click(object sender, EventArgs e)
        {
            if (pnlWesternUnion.Visible)
            {
                // the Western Union receipts selected (their table: 1 sends, 2 payments)
                foreach (int fila in gridView9.GetSelectedRows())
                    ImpFactWesternUnion(Convert.ToInt64(gridView9.GetRowCellValue(fila, "DOCUMENTO")), Convert.ToInt32(gridView9.GetRowCellValue(fila, "TABLA")));
                LlenarComprobImpr();
                return;
            }
            foreach (int fila in gridView1.GetSelectedRows())
                ImprimirRecibo(Convert.ToString(gridView1.GetRowCellValue(fila, "DOCUMENTO")));
        }

        // What a Claro Nicaragua top-up paid in colones allows (whole dollars at the HablaMas rate) and its change.
        private void txtPagaCnCol_EditValueChanged(object sender, EventArgs e)
        {
            decimal paga, tasa;
            if (decimal.TryParse(txtPagaCnCol.Text, out paga) && decimal.TryParse(varHMasDolarCompra, out tasa) && tasa > 0)
                txtMontDoldispNic.Text = Math.Floor(paga / tasa).ToString(CultureInfo.CurrentCulture);
            txtvueltoColNic.Text = Vuelto(txtPagaCnCol.Text, txtMontRecDolNic.Text, true);
        }

        private void txtMontRecDolNic_EditValueChanged(object sender, EventArgs e)
        {
            txtvueltoColNic.Text = Vuelto(txtPagaCnCol.Text, txtMontRecDolNic.Text, true);
        }

        private void txtpagDolNic_EditValueChanged(object sender, EventArgs e)
        {
            txtVueltColDolNic.Text = Vuelto(txtpagDolNic.Text, txtrecDolDolNic.Text, false);
        }

        private void txtrecDolDolNic_EditValueChanged(object sender, EventArgs e)
        {
            txtVueltColDolNic.Text = Vuelto(txtpagDolNic.Text, txtrecDolDolNic.Text, false);
        }

        /// <summary>
        /// Change in colones: paid in colones minus the dollars at the rate, or (paid minus top-up) in dollars
        /// at the rate. Empty while an amount is not a number.
        /// </summary>
        private string Vuelto(string paga, string dolares, bool pagaEnColones)
        {
            decimal p, d, tasa;
            if (!decimal.TryParse(paga, out p) || !decimal.TryParse(dolares, out d) || !decimal.TryParse(varHMasDolarCompra, out tasa))
                return string.Empty;
            return (pagaEnColones ? p - d * tasa : (p - d) * tasa).ToString("0.00", CultureInfo.CurrentCulture);
        }
    }
}
