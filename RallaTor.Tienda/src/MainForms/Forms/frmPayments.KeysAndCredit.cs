/*
 * Handles the payment form's side tasks: printing vouchers, capturing product warranties,
 * switching payment rows to the base currency, keyboard shortcuts for the payment buttons,
 * invoicing a sale on credit, and checking a customer's overdue history. The credit flow in
 * btnCredit_Click is the main path. It checks the customer's available credit, creates the invoice
 * if none exists, runs IngresarGarantias, and sends the order, invoice, receipt and voucher
 * datasets to the remote "Facturacion" process. It then applies tax marks, prints, closes the form
 * and starts a new order. The order, invoice, receipt and voucher datasets and formatoGarantia are
 * form state shared with the rest of the class. customerStateValidate runs four threshold checks
 * through customerDataValidate.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.Model.PDV;
using RallaTor.Reports;
using RallaTor.Reports.BaseReports;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Utils;
using System.Data.OracleClient;
using Microsoft.Win32;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments : frmBase
    {
        //*******************************************************
        private static void printCouponPreimpreso(decimal vVale, string codigoReporte)
        {
            // The hashtable maps the report data source "TDA_V_VALES" to its query parameters, so
            // the report filters that source by the voucher number passed as VALE.
            Hashtable tableParams = new Hashtable();
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("VALE", vVale.ToString());

            tableParams.Add("TDA_V_VALES", qp);

            // Any failure while printing a form voucher is shown to the cashier, and the caller
            // then continues.
            try
            {
                // Report settings come from code "VALE"; the printer is replaced only when the
                // current user's registry holds a non-empty "Vale" value, otherwise the printer
                // from these settings is kept.
                XRInfo rptInfo = XRBase.SetInfo("VALE");
                RegistryKey myKey = Registry.CurrentUser;
                // OpenSubKey returns null when the key does not exist, so the lookup below is
                // guarded and printerName stays empty.
                myKey = myKey.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0\\Printers\\Preimpresos", true);
                string printerName = "";
                if (myKey != null)
                    printerName = Helpers.ObjToStr(myKey.GetValue("Vale", "")); // búsqueda de impresora configurada para reportes preimpresos

                if (printerName != string.Empty)
                    rptInfo.PrinterName = printerName;

                XRBase rpt = new XRBase(rptInfo.BaseReport, rptInfo.CodeReport);
                rpt.Parametros = rptInfo;
                rpt.BllInstance = CApp.bll;
                rpt.ExePath = CApp.ExeDir;

                rpt.ExecuteReport(XRExecution.PRINT, false, tableParams);
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }

        }

        /// <summary>
        /// Prints a voucher as a ticket through the Impresion component, which uses the database
        /// connection string. The registry and message setup run before the try, so only failures
        /// of ImprimirDocumento are caught and shown to the cashier.
        /// </summary>
        internal static void printCouponTicket(decimal vVale, string impresora, int copias, long formato)
        {
            Impresion.Impresion impRapida = new Impresion.Impresion();
            impRapida.Conexion = CApp.bll.ConnectionString;

            Impresion.MensajeImpresion objMsg = new Impresion.MensajeImpresion();
            RegistryKey myKey = Registry.CurrentUser;
            myKey = myKey.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0\\Impresoras\\Ticket", true);
            string printerName = "";
            if (myKey != null)
                printerName = Helpers.ObjToStr(myKey.GetValue("Vale", "")); // búsqueda impresora configurada para ticket


            // A printer configured in the registry takes priority over the impresora argument,
            // which is used only when the registry value is missing or empty.
            if (printerName != string.Empty)
                objMsg.Impresora = printerName;
            else
                objMsg.Impresora = impresora;

            objMsg.TipoFormato = Impresion.TipoFormato.VALE;
            // Convert.ToInt64 on a decimal rounds any fractional part to the nearest whole number
            // (ties to even), so the voucher key is always an integer.
            objMsg.Llave1 = Convert.ToInt64(vVale);
            objMsg.Copias = copias;
            objMsg.Formato = formato; // para formato de vales grandes y pequeños

            impRapida.SetMensajeImpresion(objMsg);
            try
            {

                impRapida.ImprimirDocumento();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }

        }

        //*******************************************************


        private bool IngresarGarantias(QueryParams qp)
        {
            // Cleared first so a format chosen for an earlier sale does not remain when this call
            // returns early.
            formatoGarantia = string.Empty;
            // With no parameters there is nothing to look up, so the caller is allowed to
            // continue.
            if (qp.Count == 0)
                return true;

            // ProductosConGarantia counts the document's products that carry a warranty; a count
            // of zero means no dialog is needed and the result is success.
            int tieneGarantias = Convert.ToInt32(CApp.bll.GetSingleValue("ProductosConGarantia", qp, "PDV"));

            if (tieneGarantias == 0)
                return true;

            // Generar las garantias
            CApp.bll.ExecuteSql("GenerarGarantiasdeProducto", qp, "PDV");

            // The dialog works on the warranties generated just above. Only OK counts as success
            // and stores the chosen format, so cancelling makes btnCredit_Click stop invoicing.
            using (frmGarantias frm = new frmGarantias())
            {
                frm.Init(qp);
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    formatoGarantia = frm.comboBoxEdit1.SelectedItem.ToString();
                }

                return frm.DialogResult == DialogResult.OK;
            }
        }

        /// <summary>
        /// Copies each payment row's original currency into MBASE and relabels the row with the
        /// base currency; amounts are not recalculated. Example: with MONEDA 2 and base currency 1,
        /// the row ends with MBASE 2 and MONEDA 1. A second call would overwrite MBASE with the
        /// base currency.
        /// </summary>
        private void ConvertirMontoAMonedaBase()
        {
            long monedaBase = Helpers.ObjToInt64(CApp.bll.GetSingleValue("MonedaBase", "PDV"));
            for (int i = 0; i < DsRecibo.WMS_PAGO_DOCUMENTOS.Count; i++)
            {
                DsRecibo.WMS_PAGO_DOCUMENTOS[i].MBASE = DsRecibo.WMS_PAGO_DOCUMENTOS[i].MONEDA;
                DsRecibo.WMS_PAGO_DOCUMENTOS[i].MONEDA = monedaBase;
            }
        }

        private void frmPayments_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 is marked handled here before the Alt shortcut switch runs.
            if (e.Alt && e.KeyCode == Keys.F4)
				e.Handled = true;

            // Only Alt pressed alone selects the Alt shortcuts; any other modifier state,
            // including none, falls through to the plain-key switch below.
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.F6:
                        if (btnDepositos.Visible)
                            btnDepositos_Click(null, null);
                        // Alt+F6 is the only Alt shortcut here that also marks the key as handled.
                        e.Handled = true;
                        break;
                    case Keys.F7:
                        if (btnEnganche.Visible)
                            btnEnganche_Click(null, null);
                        break;
                    case Keys.F8:
                        if (btnProntoPago.Visible)
                            btnProntoPago_Click(null, null);
                        break;
                    case Keys.F9:
                        if (btnTransferencia.Visible)
                            btnTransferencia_Click(null, null);
                        break;
                    case Keys.F10:
                        // Alt+F10 requires the observation button to be both visible and enabled.
                        if (btnObservacion.Visible)
                            if (btnObservacion.Enabled)
                                btnObservacion_Click(null, null);
                        break;
                    case Keys.V:
                        // Toggles the donation checkbox only while it is visible; when hidden the
                        // expression always yields false. Visible and checked gives false, visible
                        // and unchecked gives true.
                        chkDonarVuelto.Checked = !chkDonarVuelto.Checked && chkDonarVuelto.Visible;
                        break;
                    case Keys.O: // Puntos en linea
                        if (btnPoints.Visible)
							btnPoints_Click(null, null);
                        break;
                    case Keys.P: // Apartados
                        if (btnApartado.Visible)
                            btnApartado_Click(null, null);
                        break;
                    case Keys.A: // Asociaciones
                        if (btnAsociaciones.Visible)
                            btnAsociaciones_Click(null, null);
                        break;
                    case Keys.G: // Gift Card
                        if (btnGiftCard.Visible)
                            btnGiftCard_Click(null, null);
                        break;
                    case Keys.C: // Credix
                        if (btnCredix.Visible)
							btnCredix_Click(null, null);
                        break;
                    case Keys.M:
                        if (btnMonederoAlo.Visible)
                            btnMonederoAlo_Click(null, null);
                        break;
                    case Keys.E:
                        if (btnCredCuotsEk.Visible)
                            btnCredCuotsEk_Click(null, null);
                        break;
                }
            }
            else
            {
                switch (e.KeyCode) 
                {
                    case Keys.F2:
                        // A credit card payment is offered only while calcTotal reports an amount
                        // still owed above zero; otherwise the cashier is told the total is
                        // already covered.
                        if (btnCreditCard.Visible)
                        {
                            decimal total = calcTotal();
                            if (total > 0)
                                btnCreditCard_Click(null, null);
                            else
                                CApp.ShowMessage("No se pueden agregar más pagos porque el total a pagar ya ha sido abonado", "Cobros y Facturación", true);
                        }
                        break;
                    case Keys.F3:
                        if (btnCash.Visible)
							btnCobrar_Click(null, null);
                        break;
                    case Keys.F4:
                        if (btnAnticipos.Visible)
							btnAnticipos_Click(null, null);
                        break;
                    case Keys.F5:
                        if (btnCredit.Visible)
							btnCredit_Click(null, null);
                        break;
                    case Keys.F6:
                        if (btnCheck.Visible)
							btnCheck_Click(null, null);
                        break;
                    case Keys.F7:
                        if (btnExencion.Visible)
							btnExencion_Click(null, null);
                        break;
                    case Keys.F8:
                        if (btnVale.Visible)
							btnValeTercero_Click(null, null);
                        break;
                    case Keys.F9:
                        // F9, F11 and F12 run their handlers without any visibility check.
                        btnTasaCambio_Click(null, null);
                        break;
                    case Keys.F10:
                        if (btnFactManual.Visible)
                            btnFactManual_Click(null, null);
                        break;
                    case Keys.F11:
                        btnAgregarPago_Click(null, null);
                        break;
                    case Keys.F12:
                        btnFacturar_Click(null, null);
                        break;
                    case Keys.Escape:
                        // Escape cancels only while the cancel button is enabled.
                        if (btnCancelar.Enabled)
							btnCancelar_Click(null, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the main window's customer data dialog when parameter PCCP equals "X".
        /// </summary>
        private static void checkClientDialog()
        {
            if (CApp.GetParam("PCCP").ToString() == "X")
                Program.FrmMainPos.btnDatosCliente_Click(null, null);
        }

        /// <summary>
        /// Invoices the current order on credit. Credit above the available limit needs an
        /// authorization. The cashier's confirmation is required, then warranty data, the remote
        /// invoicing call, printing, and closing this form before a new order starts.
        /// </summary>
        private void btnCredit_Click(object sender, EventArgs e)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());
            decimal dAvailableAmount = Convert.ToDecimal(CApp.bll.GetSingleValue("AvailableCredit", qp, "PDV"));
            // The amount to finance is the order total minus what is already paid. Example: total
            // 1000, paid 300, available 500 gives 700 > 500, so the warning is shown and an
            // "AutFacSLimite" authorization is required.
            if ((DsPedido.WMS_DOCUMENTOS[0].TOTAL - Convert.ToDecimal(rowAbonado.Properties.Value)) > dAvailableAmount)
            {
                CApp.ShowMessage("El total de la factura excede al crédito disponible para el cliente", "Cobros y Facturación", true);
                if (!CApp.ValidateAccess("AutFacSLimite", "Autorización de Facturas Sobre Límite de Crédito"))
                    return;
            }

            if (CApp.ShowMessage("Esta seguro de dejar la factura a crédito?", "Cobros y Facturación", true, true) == DialogResult.OK)
            {
                // An invoice is created only if none exists yet. Before that, the order is checked
                // with DocumentoProcesado, and any count above zero stops here so the same order
                // is not invoiced twice.
                if (DsFactura.WMS_DOCUMENTOS.Count == 0)
                {
                    QueryParams qpDuplicado = new QueryParams();
                    decimal dDocumentoProcesado = 0;
                    qpDuplicado.Clear();
                    qpDuplicado.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    dDocumentoProcesado = Convert.ToDecimal(CApp.bll.GetSingleValue("DocumentoProcesado", qpDuplicado, "PDV"));
                    if (dDocumentoProcesado > 0)
                    {
                        CApp.ShowMessage("Este Pedido ya fue Facturado, porfavor revise su Jornada", "Documento Procesado", true);
                        return;
                    }

                    decimal ret = CreateInvoice();
                    // CreateInvoice returning -1 signals failure and ends the credit flow without
                    // further changes here.
                    if (ret == -1)
                        return;
                }
                // The invoice balance is the unpaid amount. The due date is today plus the
                // customer's PLAZO_PAGO days, with a missing term read as 0 so the invoice falls
                // due today. Example: a 30-day term makes the due date today plus 30 days.
                DsFactura.WMS_DOCUMENTOS[0].SALDO = DsPedido.WMS_DOCUMENTOS[0].TOTAL - Convert.ToDecimal(rowAbonado.Properties.Value);
                DsFactura.WMS_DOCUMENTOS[0].FECHA_VENCIMIENTO = DateTime.Today.AddDays(
                    Convert.ToDouble(Helpers.Nvl(DsPedido.WMS_SOCIOS[0]["PLAZO_PAGO"], 0)));

                // The array order matters: slots 0, 1, 2 and 5 are read back after the remote call
                // to refresh the order, invoice, receipt and voucher datasets.
                object[] arrParams = new object[7]
                                         {
                                             DsPedido, DsFactura, DsRecibo, Program.Jornada, dsNotaCredito, DsVale,
                                             Program.FrmMainPos.DsVale
                                         };
                try
                {
                    qp.Clear();
                    qp.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    // Warranty data must be captured before the remote invoicing call; without it
                    // the sale is not invoiced.
                    if (!IngresarGarantias(qp))
                    {
                        CApp.ShowMessage("No es posible facturar sin tener los datos de garantías a generar", "Cobros y Facturación", true);
                        return;
                    }

                    CApp.bll.RemoteExecute("PDV", "Facturacion", arrParams);

                    qp.Clear();
                    qp.AddReplaceParam("DOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                    string facturacionMDSE = CApp.GetParam("MDSE").ToString();

                    // When parameter MDSE is "SI" in any letter case, the invoice is marked if
                    // SocioNoExcento returns a count above zero for its customer.
                    if (facturacionMDSE.ToUpper() == "SI")
                    {
                        qp.AddReplaceParam("SOCIO", DsFactura.WMS_DOCUMENTOS[0].SOCIO.ToString());

                        string datosMDSE = CApp.bll.GetSingleValue("SocioNoExcento", qp, "PDV").ToString();
                        if (Convert.ToInt32(datosMDSE) > 0)
                            CApp.bll.ExecuteSql("MarcaFactura", qp, "PDV");
                    }

                    // A result of "1" from TieneExencionImpuestos triggers UpdateImpuestos on the
                    // new invoice document.
                    string revisionImpuestos = CApp.bll.GetSingleValue("TieneExencionImpuestos", qp, "PDV").ToString();

                    if (revisionImpuestos == "1")
                    {
                        CApp.bll.ExecuteSql("UpdateImpuestos", qp, "PDV");
                    }
                }
                catch (Exception ex)
                {
                    // A message containing the DOCU_UK01 constraint name gets a specific text
                    // about document sequences. Any error returns before the datasets are read
                    // back or anything is printed.
                    if (ex.Message.IndexOf("DOCU_UK01") > 0)
                        CApp.ShowMessage("Uno de los documentos a generar ya existe, verifique las secuencias de documentos", "Facturación", true);
                    else
                        CApp.ShowMessage(ex.Message, "Facturación", true);

                    return;
                }
                DsPedido = (arrParams[0] as DsPDV);
                DsFactura = (arrParams[1] as DsPDV);
                DsRecibo = (arrParams[2] as DsPDV);
                DsVale = (arrParams[5] as DsPDV);

                long lDocFactura = (long)DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
                string subtipodoc = DsFactura.WMS_DOCUMENTOS[0]["SUBTIPO_DOCUMENTO"].ToString();
                // Retry loop for invoice printing: success breaks out, a failed print asks the
                // cashier, and OK retries while any other answer gives up and continues.
                while (true)
                {
                    try
                    {
                        printInvoice(lDocFactura, subtipodoc);
                    }
                    catch (Exception ex)
                    {
                        if (CApp.ShowMessage("Error en la impresión de facturas, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK)
                        {
                            continue;
                        }
                    }
                    break;
                }

                // Vouchers and coupons for the invoice print after the invoice itself; then the
                // form closes and a new order is started.
                printDocuments(lDocFactura); // Para imprimir boletos y cupones
                Hide();
                Close();
                newOrder();
            }

        }

        /// <summary>
        /// Runs only when parameter VFAC is "SI". It reads the first row of FacturasVencidas,
        /// treating nulls as 0, and checks overdue invoice count, overdue amount, rejected check
        /// count and rejected check amount in that order. The first limit that is exceeded without
        /// authorization returns false.
        /// </summary>
        static private bool customerStateValidate(QueryParams qp)
        {
            if (Helpers.ObjToStr(CApp.GetParam("VFAC")) == "SI")
            {
                DataSet ds = CApp.bll.getDataSet("PDV", "FacturasVencidas", qp);

                decimal dCurrFactVenc = Convert.ToDecimal(Helpers.Nvl(ds.Tables[0].Rows[0]["FACTURAS_VENCIDAS"], 0));
                decimal dCurrAmountFactVenc = Convert.ToDecimal(Helpers.Nvl(ds.Tables[0].Rows[0]["MONTO_FACTURAS_VENCIDAS"], 0));
                decimal dCurrChecksReject = Convert.ToDecimal(Helpers.Nvl(ds.Tables[0].Rows[0]["CHEQUES_RECHAZADOS"], 0));
                decimal dCurrAmountChecksReject = Convert.ToDecimal(Helpers.Nvl(ds.Tables[0].Rows[0]["MONTO_CHEQUES_RECHAZADOS"], 0));

                if (!customerDataValidate(dCurrFactVenc, "CMFV", "El cliente tiene un total de {0} facturas vencidas"))
                    return false;

                if(!customerDataValidate(dCurrAmountFactVenc, "MMFV", "El cliente tiene un total de {0} en facturas vencidas"))
                    return false;

                if(!customerDataValidate(dCurrChecksReject, "CMCR", "El cliente tiene un total de {0} cheques rechazados"))
                    return false;

                if(!customerDataValidate(dCurrAmountChecksReject,  "MMCR", "El cliente tiene un total de {0} en cheques rechazados"))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Passes when currAmount is at or below the ceiling parameter. Above it, a translated
        /// message is shown and an "AutFactCliente" authorization decides the result. Example: with
        /// CMFV set to 3 and 4 overdue invoices, the message reads 4 and authorization is
        /// requested.
        /// </summary>
        static private bool customerDataValidate(decimal currAmount, string ceilAmoutParam, string message)
        {
            if (currAmount > Convert.ToDecimal(CApp.GetParam(ceilAmoutParam)))
            {
                CApp.ShowMessage(string.Format(CApp.TraducirPalabra(message), currAmount), CApp.TraducirPalabra("Cobros y Facturación"), false);
                if (!CApp.ValidateAccess("AutFactCliente", "Autorización de Facturas Cliente", true))
                    return false;
            }
            return true;
        }

    }
}
