/*
 * Runs the payment screen's setup and prints the documents that come out of a sale: vouchers,
 * warranties and invoices for zero-total orders. On load the form checks that a register and an
 * open shift exist, then checks the invoice booklet. For an order document it applies offers
 * according to AOCF, rounds and totals the order through server-side SQL, and blocks payment while
 * product serial numbers are still missing. It then either invoices a zero-total gift document at
 * once or loads the payment types, sets the payment buttons and opens the cash or installment
 * control. Warranty printing branches on UMDG between one combined report and printing each
 * warranty separately. The code works on the form datasets DsPedido, DsFactura, DsRecibo and
 * DsVale, on dsRepGarantia1, and on the main POS form reached through Program.FrmMainPos.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Controls;
using System.Data.OracleClient;
using RallaTor.Model.PDV;
using RallaTor.Reports.BaseReports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments : RallaTor.GUI.FormBases.frmBase
    {
        /// <summary>
        /// Prints one voucher through the "VALE" report. The voucher number becomes the VALE
        /// parameter of the TDA_V_VALES query, and the parameter table is keyed by that table name.
        /// The method is static, so it relies only on CApp state and takes nothing from the form.
        /// </summary>
        private static void ImprimirVale(DsPDV.DOC_VALESRow dvr)
        {
            Hashtable htParam = new Hashtable();
            QueryParams qParamsReport = new QueryParams();

            qParamsReport.AddReplaceParam("VALE", dvr.VALE.ToString());
            htParam.Add("TDA_V_VALES", qParamsReport);

            XRInfo rep = XRBase.SetInfo("VALE");

            //Verifica si tiene definicion de impresoras preimpresos
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            // OpenSubKey returns null when the subkey does not exist; in that case the path stays
            // empty and the report keeps the printer chosen by SetInfo.
            key = key.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0\\Impresoras\\Preimpresos", true);

            string rutaReporteIBM = "";
            if (key != null)
                rutaReporteIBM = RallaTor.Utils.Helpers.ObjToStr(key.GetValue("Certificado", ""));//Ruta Reporte.

            // Both a missing "Certificado" value and an empty one give an empty string, so a
            // printer override happens only when a real name is stored.
            if (rutaReporteIBM != string.Empty) rep.PrinterName = rutaReporteIBM;

            XRBase xr = new XRBase(rep.BaseReport, rep.CodeReport);
            xr.Parametros = rep;
            xr.BllInstance = (RallaTor.Model.IBLL)CApp.bll;
            xr.ExePath = CApp.ExeDir;

            // The prompt comes before ExecuteReport so the user can load the voucher or
            // certificate stock before the print job is sent.
            CApp.ShowMessage("Asegúrese que la impresora tenga listo el vale o certificado a imprimir para continuar", "Impresión de Vales y Certificados", true);
            xr.ExecuteReport(XRExecution.Print, false, htParam);
        }

        /// <summary>
        /// Picks how to print the warranties of one document. When UMDG is "X", each generated
        /// warranty is printed according to its classification. Otherwise the warranty rows are
        /// fetched remotely into dsRepGarantia1 and printed as a single CERG report.
        /// </summary>
        public void ImprimirGarantia(long documento)
        {
            if (CApp.GetParam("UMDG").ToString() == "X") //Si se debe de implementar garantías de múltiples tipos
            {
                ImprimirGarantiasGeneradas(documento);
            }
            else
            {
                RallaTor.Model.Reports.DsRepGarantia garantias = new RallaTor.Model.Reports.DsRepGarantia();
                // RemoteExecute takes its arguments in an object array, and the filled dataset is
                // read back from slot 0 afterwards instead of from the local variable.
                object[] objArrGarantias = { garantias, documento, null };
                CApp.bll.RemoteExecute("Reports", "ImpresionGarantias", objArrGarantias);
                garantias = objArrGarantias[0] as RallaTor.Model.Reports.DsRepGarantia;
                // The table is cleared before merging so that rows left from a warranty printed
                // earlier for another document do not appear in this report.
                dsRepGarantia1.TDA_V_IMPRESION_GARANTIAS.Clear();
                RallaTor.Utils.Helpers.Merge(garantias, dsRepGarantia1);
                // A document with no warranty rows skips the prompt and prints nothing.
                if (dsRepGarantia1.TDA_V_IMPRESION_GARANTIAS.Rows.Count > 0)
                {
                    Hashtable htParam = new Hashtable();
                    QueryParams qParamsReport = new QueryParams();

                    qParamsReport.AddReplaceParam("DOCUMENTO", documento.ToString());
                    qParamsReport.AddReplaceParam("SKU", "SKU");
                    // The query parameters are keyed by the table name, which is the same name the
                    // BeforeLoadInfo handler switches on.
                    htParam.Add(dsRepGarantia1.TDA_V_IMPRESION_GARANTIAS.TableName, qParamsReport);

                    XRInfo rep = XRBase.SetInfo("CERG");

                    //Verifica si tiene definicion de impresoras preimpresos
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                    key = key.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0\\Impresoras\\Preimpresos", true);

                    string rutaReporteIBM = "";
                    if (key != null)
                        rutaReporteIBM = RallaTor.Utils.Helpers.ObjToStr(key.GetValue("Garantia", ""));//Ruta Reporte.

                    // The "Garantia" registry value overrides the printer only when it is not
                    // empty, as in the voucher path.
                    if (rutaReporteIBM != string.Empty) rep.PrinterName = rutaReporteIBM;

                    XRBase xr = new XRBase(rep.BaseReport, rep.CodeReport);
                    // With this handler attached, the report takes the rows already loaded into
                    // dsRepGarantia1: the handler merges them into the report's dataset and sets
                    // bHandle to true.
                    xr.BeforeLoadInfo += new BeforeLoadInfoEvent(xrBase_BeforeLoadInfo);
                    xr.Parametros = rep;
                    xr.BllInstance = (RallaTor.Model.IBLL)CApp.bll;
                    xr.ExePath = CApp.ExeDir;
                    CApp.ShowMessage("Asegúrese que la impresora tenga lista la garantía a imprimir para continuar", "Impresión de Garantías", true);
                    xr.ExecuteReport(XRExecution.Print, false, htParam);
                }
            }
        }

        /// <summary>
        /// Loads every warranty classification, then the warranties of the given document, and
        /// sends each warranty to ticket or preprinted printing according to its classification
        /// row. The using block disposes the dataset once all warranties have been handled.
        /// </summary>
        private void ImprimirGarantiasGeneradas(long documento)
        {
            using (DsGarantias dsGarant = new DsGarantias())
            {
                dsGarant.Merge(CApp.bll.getTypedDataSet(dsGarant.GetType(), dsGarant.WMS_GARANTIAS_X_CLASIFICACION.TableName));
                QueryParams queryParams = new QueryParams();
                queryParams.AddReplaceParam("DOCUMENTO", documento.ToString());
                dsGarant.Merge(CApp.bll.getTypedDataSet(dsGarant.GetType(), dsGarant.WMS_GARANTIAS.TableName, queryParams));

                foreach (DsGarantias.WMS_GARANTIASRow drGarant in dsGarant.WMS_GARANTIAS.Rows)
                {
                    // The classification table is filtered by the warranty's CLASIFICACION value,
                    // and only the first matching row is used for the print settings.
                    DataRow[] clasificacionEnlistada = dsGarant.WMS_GARANTIAS_X_CLASIFICACION.Select("clasificacion = " + drGarant["CLASIFICACION"].ToString());
                    string tipoImpresion = clasificacionEnlistada[0]["TIPO_IMPRESION"].ToString();
                    string formatoPreimpreso = clasificacionEnlistada[0]["FORMATO"].ToString();
                    // The form field formatoGarantia picks the format column: the text "Garantía
                    // Impresa" selects IMPRESION, and any other value selects
                    // IMPRESION_FORMULARIO.
                    string formatoEnlistado = formatoGarantia == "Garantía Impresa" ?
                                                clasificacionEnlistada[0]["IMPRESION"].ToString() :
                                                clasificacionEnlistada[0]["IMPRESION_FORMULARIO"].ToString();
                    string rutaImpresion = clasificacionEnlistada[0]["IMPRESORA"].ToString();

                    // Only TIPO_IMPRESION "0" prints on the ticket printer. Any other value,
                    // including an empty one, goes to the preprinted path, which receives the
                    // FORMATO column instead of the chosen format.
                    if (tipoImpresion == "0") //Imprimir en Ticket
                    {
                        ImprimirGarantiaTicket(Convert.ToInt64(drGarant.DOCUMENTO), drGarant.GARANTIA, formatoEnlistado, rutaImpresion);
                    }
                    else //Imprimir en Preimpreso
                    {
                        ImprimirGarantiaPreimpresa(Convert.ToInt64(drGarant.DOCUMENTO), drGarant.GARANTIA, formatoPreimpreso, rutaImpresion);
                    }
                }
            }
        }

        private void ImprimirGarantiaPreimpresa(long documento, decimal garantia, string formato, string impresora)
        {
            
        }

        /// <summary>
        /// Builds a print message for one warranty, keyed by the document and the warranty number,
        /// and sends one copy through the Impresion component using the BLL connection string. A
        /// printing error is shown as a message instead of being raised, so the loop in
        /// ImprimirGarantiasGeneradas moves on to the next warranty.
        /// </summary>
        private void ImprimirGarantiaTicket(long documento, decimal garantia, string impresion, string impresora)
        {
            Impresion.Impresion impr = new Impresion.Impresion();
            impr.Conexion = CApp.bll.ConnectionString;
            Impresion.MensajeImpresion msgImpresion = new Impresion.MensajeImpresion();

            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            key = key.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0\\Impresoras\\Ticket", true);

            msgImpresion.Impresora = impresora;
            msgImpresion.TipoFormato = Impresion.TipoFormato.CertGarant;
            msgImpresion.Llave1 = documento;
            // Convert.ToInt64 on a decimal rounds to the nearest integer, with halves going to the
            // even number, so 12.5 becomes 12 and 13.5 becomes 14.
            msgImpresion.Llave2 = Convert.ToInt64(garantia);
            msgImpresion.Copias = 1;
            // The format column must hold an integer. An empty or non-numeric value makes
            // Convert.ToInt32 throw here, before the try block below.
            msgImpresion.Formato = Convert.ToInt32(impresion);

            impr.SetMensajeImpresion(msgImpresion);
            try
            {
                impr.ImprimirDocumento();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }
        }

        /// <summary>
        /// Runs before the warranty report loads its data. For the two known table names it merges
        /// the form's preloaded dataset into the report's dataset Ds; for any other table name Ds
        /// is left unchanged.
        /// </summary>
        private void xrBase_BeforeLoadInfo(QueryParams qParams, string TableName, System.Data.DataSet Ds, ref bool bHandle)
        {
            RallaTor.Model.Reports.DsRepGarantia garantias = new RallaTor.Model.Reports.DsRepGarantia();
            RallaTor.Model.Reports.DsRepPreimpresos docPreimpresos = new RallaTor.Model.Reports.DsRepPreimpresos();
            switch (TableName)
            {
                case "TDA_V_IMPRESION_GARANTIAS":
                    Helpers.Merge(dsRepGarantia1, Ds);
                    break;
                case "TDA_V_REP_PREIMPRESOS":
                    Helpers.Merge(dsRepPreimpresos1, Ds);
                    break;
                default:
                    break;
            }
            // bHandle is set to true for every table name, including names that match neither
            // case.
            bHandle = true;
        }

        /// <summary>
        /// se crea un nuevo pedido para realizar el cobro
        /// </summary>
        public void newOrder()
        {
            // Resets the order total and the main POS credit data, then clears the order and
            // voucher datasets and calls AcceptChanges so the cleared datasets report no pending
            // changes.
            montoTotal = 0;
            Program.FrmMainPos.LimpiarDatosCredie();
            Program.FrmMainPos.DsPedido.Clear();
            Program.FrmMainPos.DsPedido.AcceptChanges();
            Program.FrmMainPos.DsVale.Clear();
            Program.FrmMainPos.DsVale.AcceptChanges();
            updateData();
            // Brings the main window back to its first tabbed page and empties the SKU entry
            // control for the next sale.
            Program.FrmMainPos.xtraTabbedMdiManager1.SelectedPage = Program.FrmMainPos.xtraTabbedMdiManager1.Pages[0];
            Program.FrmMainPos.pos.ctlAddSkus1.Clear();
            // If btnRefunds has any style other than the default, the style is reset and the SKU
            // control is switched back with SetPositive, so the next order starts in normal entry
            // mode.
            if (Program.FrmMainPos.btnRefunds.ButtonStyle != BorderStyles.Default)
            {
                Program.FrmMainPos.btnRefunds.ButtonStyle = BorderStyles.Default;
                Program.FrmMainPos.pos.ctlAddSkus1.SetPositive();
            }
            // The client dialog check runs last, after all order state has been reset.
            checkClientDialog();
        }

        /// <summary>
        /// Validates the register, the shift and the invoice booklet. It then prepares the order
        /// (offers, rounding, serial numbers), clears the payment datasets, and either invoices a
        /// zero-total document immediately or sets up the payment buttons and opens a payment
        /// control. Each blocking condition shows a message, hides and closes the form, and ends
        /// the method.
        /// </summary>
        private void frmPayments_Load(object sender, EventArgs e)
        {
            // Without the main POS form the gift card button is both hidden and disabled.
            if ((Program.FrmMainPos == null))
            {
                btnGiftCard.Visible = false;
                btnGiftCard.Enabled = false;
            }

            // The parameters are loaded before the register and shift checks, so the rest of Load
            // can read them.
            LlenarParametros();

            LlenarParametrosGenesis();
            // A register is required first and an open shift second; if either is missing, the
            // if/else chain ends Load right after the form is closed.
            if (!Program.Caja.HasValue)
            {
                CApp.ShowMessage("No puede efectuar el cobro porque no tiene una caja asignada", "Cobros y Facturación", true);
                this.Hide();
                this.Close();
            }
            else
                if (!(Program.Jornada.HasValue))
                {
                    CApp.ShowMessage("No puede efectuar el cobro porque no tiene una jornada abierta", "Cobros y Facturación", true);
                    this.Hide();
                    this.Close();
                }
                else
                {
                    QueryParams qParams = new QueryParams();

                    df = null;
                    chkDonarVuelto.Checked = false;
                    // The donate-change checkbox always starts unchecked and is shown only when
                    // MODV is "X".
                    chkDonarVuelto.Visible = RallaTor.Utils.Helpers.ObjToStr(CApp.GetParam("MODV")) == "X";
                    //verificar que el talonario no haya llegado al límite de facturas impresas
                    qParams.Clear();
                    qParams.AddReplaceParam("CAJA", Program.Caja.ToString());

                    // The remaining-invoice count is read only when TalonarioValido returns
                    // something other than "1". A count of 0 or more only shows a warning, so 0
                    // still lets payment go on. A negative count closes the form.
                    if (Helpers.ObjToStr(CApp.bll.GetSingleValue("TalonarioValido", qParams, "PDV")) != "1")
                    {
                        long cantFacturas = Convert.ToInt64(CApp.bll.GetSingleValue("FacturasRestantes", qParams, "PDV"));
                        if (cantFacturas >= 0)
                            CApp.ShowMessage(String.Format(CApp.TraducirPalabra("Quedan {0} facturas disponibles en el talonario"), cantFacturas), CApp.TraducirPalabra("Cobros y Facturación"), false);
                        else
                        {//el talonario ya no tiene más facturas a imprimir
                            CApp.ShowMessage("Ya no hay màs facturas disponibles en el talonario vigente", "Cobros y Facturación", true);
                            this.Hide();
                            this.Close();
                            return;
                        }
                    }

                    qParams.Clear();
                    // Offer handling, rounding and the serial-number check run only when an order
                    // document exists; the credit-invoice view has none.
                    if (DsPedido.WMS_DOCUMENTOS.Count > 0)
                    {
                        string aocf = Helpers.ObjToStr(CApp.GetParam("AOCF"));
                        qParams.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                        int cntOfertas = 0;

                        // AOCF "SIEMPRE" applies offers on every load. "SI" applies them only when
                        // the document has no offers yet; for example, a document that already has
                        // 2 offers is left unchanged. Any other value skips offers but still
                        // reaches the rounding below.
                        switch (aocf)
                        {
                            case "SIEMPRE":
                                CApp.bll.ExecuteSql("ApplyOfferToDocument", qParams, "PDV");
                                // RefreshData reloads the main form after the server has changed
                                // the document, so the breakdowns shown match the new prices.
                                Program.FrmMainPos.RefreshData(); //Para actualizar los desgloses
                                cntOfertas = Convert.ToInt32(CApp.bll.GetSingleValue("OfertasDocCount", qParams, "PDV"));
                                if (cntOfertas > 0)
                                {
                                    if (Helpers.ObjToStr(CApp.GetParam("MAAO")) == "X")
                                        CApp.ShowMessage("Se han aplicado ofertas, modificando el precio de algunos o todos los artículos", "Cobros y Facturación", true);
                                    // The warning about surcharges appears only when both the
                                    // surcharge total and the price-based offers are greater than
                                    // zero.
                                    if (Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargo", qParams, "PDV")) > 0)
                                    {
                                        if (Convert.ToDecimal(CApp.bll.GetSingleValue("OfertasxPrecio", qParams, "PDV")) > 0)
                                            CApp.ShowMessage("Se han aplicado ofertas que pudieron afectar los recargos efectuados", "Cobros y Facturación", true);
                                    }
                                }
                                break;
                            case "SI":
                                cntOfertas = Convert.ToInt32(CApp.bll.GetSingleValue("OfertasDocCount", qParams, "PDV"));
                                if (cntOfertas == 0)
                                {
                                    CApp.bll.ExecuteSql("ApplyOfferToDocument", qParams, "PDV");
                                    Program.FrmMainPos.RefreshData(); //Para actualizar los desgloses
                                    cntOfertas = Convert.ToInt32(CApp.bll.GetSingleValue("OfertasDocCount", qParams, "PDV"));
                                    if (cntOfertas > 0)
                                    {
                                        if (Helpers.ObjToStr(CApp.GetParam("MAAO")) == "X")
                                            CApp.ShowMessage("Se han aplicado ofertas, modificando el precio de algunos o todos los artículos", "Cobros y Facturación", true);
                                        if (Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargo", qParams, "PDV")) > 0)
                                        {
                                            if (Convert.ToDecimal(CApp.bll.GetSingleValue("OfertasxPrecio", qParams, "PDV")) > 0)
                                                CApp.ShowMessage("Se han aplicado ofertas que pudieron afectar los recargos efectuados", "Cobros y Facturación", true);
                                        }
                                    }
                                }
                                break;
                        }
                        // Line rounding, total rounding and the total update run in this order for
                        // every order document, whichever offer branch was taken, and the main
                        // form is then refreshed to show the result.
                        CApp.bll.ExecuteSql("RedondearPedido", qParams, "PDV");
                        CApp.bll.ExecuteSql("RedondearMontoTotal", qParams, "PDV");
                        CApp.bll.ExecuteSql("UpdateTotal", qParams, "PDV");
                        Program.FrmMainPos.RefreshData();

                        //Verificar si la ferretería necesitan registro de series
                        decimal cntSeries = Convert.ToDecimal(CApp.bll.GetSingleValue("GetCntSeriesLeft", qParams, "PDV"));
                        // Any positive count of pending serial numbers blocks payment. The message
                        // lists the affected products and the form closes.
                        if (cntSeries > 0)
                        {
                            CApp.ShowMessage(CApp.TraducirPalabra("Hace falta ingresar la(s) serie(s) del producto ") + Helpers.ObjToStr(CApp.bll.GetSingleValue("DescriptionSeriesLeft", qParams, "PDV")), CApp.TraducirPalabra("Facturación"), false);
                            this.Hide();
                            this.Close();
                            return;
                        }
                    }

                    //Limpiando datasets de tratamientos del cobro
                    DsRecibo.Clear();
                    //Limpiando dataset de facturas para mostrar en pantalla de cobro
                    DsFactura.Clear();
                    //Limpiando dataset de vales, los vales son dataTable independiente del venta
                    DsVale.Clear();
                    //Limpiando dataset de nota de credito
                    dsNotaCredito.Clear();
                    //Limpiando Dataset de Vales a imprimir
                    ValesGenerados.Clear();
                    // The company cash amount is reset together with the cleared datasets, before
                    // updateData recalculates what the screen shows.
                    efectivoEmpresa = 0;

                    updateData();

                    //Verifica si debe de abrir el diálogo para efectuar registro de ahorro
                    decimal regCliente = Convert.ToDecimal(CApp.bll.GetSingleValue("RegCliente", null, "PDV").ToString());
                    decimal montoCPN = Convert.ToDecimal(CApp.bll.GetSingleValue("MontoCpn", null, "PDV").ToString());
                    if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0 && regCliente > 0 && DsPedido.WMS_DOCUMENTOS[0].TOTAL >= montoCPN)
                    {
                        DialogResult dr = CApp.ShowMessage("¿Desea registrar los datos del cliente?", "Facturación", true, false);
                        if (dr == DialogResult.OK)
                        {
                            FrmRegCliente frmReg = new FrmRegCliente(DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO, DsPedido.WMS_DOCUMENTOS[0].TOTAL);
                            frmReg.ShowDialog();
                        }
                    }

#region FacturaRegalo
                    //Si la factura es un documento de regalo.
                    if (DsPedido.WMS_DOCUMENTOS.Count > 0 && DsPedido.WMS_DOCUMENTOS[0].TOTAL == 0)
                    {
                        //Crear la factura con el total.
                        decimal total = CreateInvoice();
                        // A zero-total document is invoiced at once without choosing a payment. A
                        // result of -1 from CreateInvoice ends Load without invoicing and leaves
                        // the form open.
                        if (total == -1)
                            return;
                        else
                        {

                            //Facturacion
                            object[] objArr = { DsPedido, DsFactura, DsRecibo, Program.Jornada, dsNotaCredito, DsVale, Program.FrmMainPos.DsVale };
                            //Ingresar las garantías en el dataset de garantías
                            if (!IngresarGarantias(qParams))
                            {
                                // If the warranty data cannot be entered, the user is told and
                                // Load reaches the return below with the form still open and
                                // nothing invoiced.
                                CApp.ShowMessage("No es posible facturar sin tener los datos de garantías a generar", "Cobros y Facturación", true);
                            }
                            else
                            {
                                try
                                {
                                    // The remote call receives, in order, the order, invoice,
                                    // receipt, shift, credit note, voucher and main-form voucher
                                    // objects; slots 0, 1, 2 and 5 are read back afterwards.
                                    CApp.bll.RemoteExecute("PDV", "Facturacion", objArr);
                                }
                                catch (Exception ex)
                                {
                                    // Only a message that contains DOCU_UK01 gets the
                                    // duplicate-document text. Any failure ends Load with the form
                                    // open and the order unchanged.
                                    if (ex.Message.IndexOf("DOCU_UK01") > 0)
                                        CApp.ShowMessage("Uno de los documentos a generar ya existe, verifique las secuencias de documentos", "Facturación", true);
                                    else
                                        CApp.ShowMessage(ex.Message, "Facturación", true);
                                    return;
                                }
                                //Ya se efectuo el cambio se procede a dividir el DataSet.
                                DsPedido = objArr[0] as DsPDV;
                                // The invoice, receipt and voucher datasets are replaced by the
                                // objects returned in slots 1, 2 and 5, so the invoice number read
                                // below is the one generated by the server.
                                DsFactura = objArr[1] as DsPDV;
                                DsRecibo = objArr[2] as DsPDV;
                                DsVale = objArr[5] as DsPDV;

                                long doc;
                                string sub;
                                // Print retry loop. The static fields keep the document and
                                // subtype of each attempt. A failure asks the user; OK tries again
                                // and any other answer gives up. A successful print also leaves
                                // the loop.
                                while (true)
                                {
                                    doc = (long)DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
                                    sub = DsFactura.WMS_DOCUMENTOS[0]["SUBTIPO_DOCUMENTO"].ToString();
                                    frmPayments.documentoPreimpreso = doc;
                                    frmPayments.subTipoDocumentoPreimpreso = sub;
                                    try
                                    {
                                        printInvoice(doc, sub);
                                    }
                                    catch (Exception ex)
                                    {
                                        if (CApp.ShowMessage("Error en la impresión de facturas, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK)
                                            continue;
                                    }

                                    break;
                                }

                                // The other documents are printed with the invoice number, whether
                                // or not the invoice print succeeded.
                                printDocuments(doc);

                                this.Hide();
                                this.Close();
                                // newOrder runs after the form closes and resets the main POS for
                                // the next sale.
                                newOrder();
                            }
                            return;
                        }
                    }
#endregion

                    // With no order document, the screen shows the client's credit invoices for
                    // the current session, taken from the cliente and sesion fields.
                    if (DsPedido.WMS_DOCUMENTOS.Count == 0)
                    {
                        //Ya no hace falta generar el reporte, porque se debe mostrar la cantidad de facturas al crédito
                        qParams.Clear();
                        qParams.AddReplaceParam("SOCIO", cliente.ToString());
                        qParams.AddReplaceParam("SESION", sesion.ToString());
                        Helpers.Merge(CApp.bll.getTypedDataSet(DsFactura.GetType(), DsFactura.WMS_DOCUMENTOS.TableName, qParams, "FacturasAlCredito"), DsFactura);
                    }
                    qParams.Clear();
                    qParams.AddReplaceParam("RV_DOMAIN", "TIPO PAGO");
                    // Loads the TIPO PAGO reference codes and the currencies into the form
                    // datasets before the buttons are set up.
                    Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, qParams), dsGeneral1);
                    //Saco las monedas que no se deben de facturar
                    Helpers.Merge(CApp.bll.getTypedDataSet(DsRecibo.GetType(), DsRecibo.TDA_V_MONEDAS.TableName), DsRecibo);

                    // The buttons are set before the client check, and in the CrediE case
                    // enabledButtons already clicks the installment button.
                    enabledButtons();
                    if (DsPedido.WMS_DOCUMENTOS.Count > 0)
                    {
                        qParams.Clear();
                        qParams.AddReplaceParam("SOCIO", DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());
                        // A client that fails customerStateValidate closes the form before any
                        // payment control opens.
                        if (!customerStateValidate(qParams))
                        {
                            this.Hide();
                            this.Close();
                            return;
                        }
                    }
                    // deshabilitarBotonesCrediE(true) leaves btnCash enabled outside the CrediE
                    // case, and enableButton changes only Visible, so the cash control opens. In
                    // the CrediE case btnCash is disabled and the installment handler runs.
                    if (btnCash.Enabled)
                    {
                        btnCobrar_Click(null, null);
                    }
                    else
                    {
                        btnCredCuotsEk_Click(null, null);
                    }
                }
        }

        /// <summary>
        /// Sets Enabled and Visible together on each listed payment button. btnCredCuotsEk is not
        /// in the list, so it stays available when the others are turned off.
        /// </summary>
        private void deshabilitarBotonesCrediE(bool pHabilitar)
        {
            btnExencion.Enabled = pHabilitar;
            btnVale.Enabled = pHabilitar;
            btnCreditCard.Enabled = pHabilitar;
            btnCash.Enabled = pHabilitar;
            btnCheck.Enabled = pHabilitar;
            btnCredit.Enabled = pHabilitar;
            btnAnticipos.Enabled = pHabilitar;
            btnProntoPago.Enabled = pHabilitar;
            btnDepositos.Enabled = pHabilitar;
            btnExencion.Enabled = pHabilitar;
            btnVale.Enabled = pHabilitar;
            btnTransferencia.Enabled = pHabilitar;
            btnApartado.Enabled = pHabilitar;
            btnPoints.Enabled = pHabilitar;
            btnAsociaciones.Enabled = pHabilitar;
            btnCredix.Enabled = pHabilitar;
            btnMonederoAlo.Enabled = pHabilitar;
            btnFactManual.Enabled = pHabilitar;
            btnEnganche.Enabled = pHabilitar;
            btnGiftCard.Enabled = pHabilitar;
            btnExencion.Visible = pHabilitar;
            btnVale.Visible = pHabilitar;
            btnCreditCard.Visible = pHabilitar;
            btnCash.Visible = pHabilitar;
            btnCheck.Visible = pHabilitar;
            btnCredit.Visible = pHabilitar;
            btnAnticipos.Visible = pHabilitar;
            btnProntoPago.Visible = pHabilitar;
            btnDepositos.Visible = pHabilitar;
            btnExencion.Visible = pHabilitar;
            btnVale.Visible = pHabilitar;
            btnTransferencia.Visible = pHabilitar;
            btnApartado.Visible = pHabilitar;
            btnPoints.Visible = pHabilitar;
            btnAsociaciones.Visible = pHabilitar;
            btnCredix.Visible = pHabilitar;
            btnMonederoAlo.Visible = pHabilitar;
            btnFactManual.Visible = pHabilitar;
            btnEnganche.Visible = pHabilitar;
            btnGiftCard.Visible = pHabilitar;
        }

        /// <summary>
        /// Deshabilita los botones que no deben estar para el cobro dependiendo también de quién es el cliente
        /// </summary>
        private void enabledButtons()
        {
            // A non-empty C_PagaCrediE result for the current document turns on CrediE mode: every
            // other payment button is turned off and the installment button is clicked. Otherwise
            // all buttons are turned on and then hidden according to the payment-type settings and
            // the system parameters.
            string strPagaCrediE = string.Empty;
            if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0)
            {
                QueryParams qParams = new QueryParams();
                qParams.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                strPagaCrediE = CApp.bll.GetSingleValue("C_PagaCrediE", qParams, "PDV").ToString();
            }

            if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0 && strPagaCrediE != string.Empty)
            {
                deshabilitarBotonesCrediE(false);
                btnCredCuotsEk.PerformClick();
            }
            else
            {
                deshabilitarBotonesCrediE(true);
                //Saco todos los tipos de pago que tengo definidos para saber cuáles deshabilitar
                Helpers.Merge(CApp.bll.getTypedDataSet(DsRecibo.GetType(), DsRecibo.TDA_V_TIPOS_PAGO.TableName), DsRecibo);

                //Iteración que me habilita los botones según la configuración del tipo de pago
                foreach (DsPDV.TDA_V_TIPOS_PAGORow tipoPago in DsRecibo.TDA_V_TIPOS_PAGO)
                {
                    // Each TIPO code maps to one button, for example "1" to the card button and
                    // "3" to cash. Codes not listed are ignored, and their buttons keep the
                    // visibility set just before.
                    switch (tipoPago.TIPO)
                    {
                        case "1":
                            enableButton(btnCreditCard, "F2", tipoPago);
                            break;
                        case "3":
                            enableButton(btnCash, "F3", tipoPago);
                            break;
                        case "4":
                            // The DBNull check comes first because the typed accessor throws on a
                            // null value. The check button is shown only when the client's first
                            // row has ACEPTAR_CHEQUE "S".
                            if ((DsPedido.WMS_SOCIOS[0]["ACEPTAR_CHEQUE"] != System.DBNull.Value) && DsPedido.WMS_SOCIOS[0].ACEPTAR_CHEQUE == "S")
                                enableButton(btnCheck, "F6", tipoPago);
                            else
                                btnCheck.Visible = false;
                            break;
                        case "5":
                            // The credit button follows the same rule, using the client's CREDITO
                            // flag.
                            if ((DsPedido.WMS_SOCIOS[0]["CREDITO"] != System.DBNull.Value) && DsPedido.WMS_SOCIOS[0].CREDITO == "S")
                                enableButton(btnCredit, "F5", tipoPago);
                            else
                                btnCredit.Visible = false;
                            break;
                        case "15":
                            enableButton(btnAnticipos, "F4", tipoPago);
                            break;
                        case "8":
                            enableButton(btnProntoPago, "Alt + F8", tipoPago);
                            break;
                        case "10":
                            enableButton(btnDepositos, "Alt + F6", tipoPago);
                            break;
                        case "12":
                            enableButton(btnExencion, "F7", tipoPago);
                            break;
                        case "6":
                            enableButton(btnVale, "F8", tipoPago);
                            break;
                        case "25":
                            enableButton(btnTransferencia, "Alt + F9", tipoPago);
                            break;
                        case "30":
                            enableButton(btnApartado, "Alt + P", tipoPago);
                            break;
                        case "16":
                            enableButton(btnPoints, "Alt + O", tipoPago);
                            break;
                        case "31":
                            enableButton(btnAsociaciones, "Alt + A", tipoPago);
                            break;
                        case "32":
                            enableButton(btnCredix, "Alt + C", tipoPago);
                            break;
                        case "33":
                            enableButton(btnMonederoAlo, "Alt + M", tipoPago);
                            break;
                        case "34":
                            enableButton(btnCredCuotsEk, "Alt + E", tipoPago);
                            break;
                    }
                }
                //Deshabilitar o habilitar Botones según parámetros del sistema.
                if (Program.FOEI != "P") btnExencion.Visible = false;
                // The exemption and voucher buttons stay visible only when FOEI and FOVC,
                // respectively, are "P".
                if (Program.FOVC != "P") btnVale.Visible = false;
                // Advance payment hides the manual invoice, credit, advance, down-payment and
                // layaway buttons, whatever the payment-type settings say.
                if (esPagoAnticipado)
                {
                    btnFactManual.Visible = false;
                    btnCredit.Visible = false;
                    btnAnticipos.Visible = false;
                    btnEnganche.Visible = false;
                    btnApartado.Visible = false;
                }
                // These lines run after the loop, so the prompt-payment button is shown only when
                // esPagoCredito is set, even if its type row is marked disabled, and it is hidden
                // otherwise.
                if (esPagoCredito)
                {
                    btnCredit.Visible = false;
                    btnProntoPago.Visible = true;
                    btnApartado.Visible = false;
                }
                else
                {
                    btnProntoPago.Visible = false;
                }
            }
        }

        /// <summary>
        /// A button is visible only when DESHABILITADO is DBNull. Any stored value, "N" included,
        /// hides it.
        /// </summary>
        private void enableButton(SimpleButton btn, string functionKey, DsPDV.TDA_V_TIPOS_PAGORow tp)
        {
            btn.Visible = tp["DESHABILITADO"] == System.DBNull.Value ? true : false;
        }

        /// <summary>
        /// Selects cash payment. The cash control is created once and its PayWithCash handler is
        /// attached only when it is created. Each call sets the base currency with a rate of 1
        /// before InitializeControl shows the control with its original value.
        /// </summary>
        private void btnCobrar_Click(object sender, EventArgs e)
        {
            paymentType = 1;//efectivo
            if (csh == null)
            {
                csh = new ctlCash();
                csh.PayWithCash += new EventHandler(csh_PayWithCash);
            }
            csh.Currency = monedaBase;
            csh.Rate = 1;
            csh.BeforePayWithCash += new CancelEventHandler(event_BeforePay);
            InitializeControl(csh, csh.Vgc, ref csh.OriginalValue);
        }
    }
}
