/*
 * Runs the payment form and prints store documents after a payment. Init resets the per-payment
 * state, loads the customer and payment-method data for the amount passed in, binds the receipt
 * grid and runs the load handler. updateData and calcTotal keep the total, paid and change rows
 * consistent, and InitializeControl docks a payment-method panel and prefills its amount with the
 * remaining balance. The static print methods read a reference-code row for the document kind,
 * combine it with printer settings stored under the current user's registry, and send the job to a
 * report, a text ticket or imprimirDocumentoPreimpresaDOS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RallaTor.GUI.FormBases;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using DevExpress.Utils;
using System.Data.SqlTypes;
using RallaTor.GUI;
using Microsoft.Win32;
using System.Data.Common;
using RallaTor.Reports.BaseReports;
using RallaTor.Model;
using System.Collections;
using RallaTor.Model.General;
using System.Data;
using System.Threading;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Formulario de opciones de pago y pagos facturados
    /// </summary>
    public partial class frmPayments : frmBase
    {

        #region Constructor
        /// <summary>
        /// Inicializador del Formulario
        /// </summary>
        public frmPayments()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Runs the "ActImpresiones" statement on the PDV store with the document number as its
        /// only parameter. printInvoice calls it after each copy in formats 1 and 3, but not in the
        /// ticket branch.
        /// </summary>
        private static void ActualizaImpresiones(long pDocumento)
        {
            QueryParams pArgs = new QueryParams();
            pArgs.AddReplaceParam("DOCUMENTO", Convert.ToString(pDocumento));
            CApp.bll.ExecuteSql("ActImpresiones", pArgs, "PDV");
        }

        /// <summary>
        /// printInvoice uses the single value from "ImpresionesCredito" as its number of print
        /// passes, so a result of 0 prints nothing. A null result converts to 0, and a value
        /// outside the Int16 range throws OverflowException before the int is returned.
        /// </summary>
        private static int EsDeCredito(long pDocumento)
        {
            QueryParams pArgs = new QueryParams();
            pArgs.AddReplaceParam("DOCUMENTO", Convert.ToString(pDocumento));
            int valor = Convert.ToInt16(CApp.bll.GetSingleValue("ImpresionesCredito", pArgs, "PDV"));

            return valor;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Inicializa el Formulario
        /// </summary>
        /// <param name="pArgs">Argumentos del inicializador
        /// <list type="number">
        /// <item> El primer parametro corresponde al codigo del cliente seleccionado. </item>
        /// <item> El segundo parametro es el monto a cancelar. En caso que sea pago por un anticipo se debe anteponer con signo -. </item>
        /// <item> El tercer parametro es True si se debe actualizar el estado del anticipo o false de lo contrario. Puede ser obviada para no actualizar el anticipo.</item>
        /// </list>
        /// </param>
        public override void Init(object[] pArgs)
        {
            // lId_tr_tarj is static, so clearing it here also empties it for every other instance
            // of this form. Both lists start empty for each new payment.
            lId_tr_tarj.Clear();
            lTransacciones.Clear();
            btnCancelar.Enabled = true;

            // monedaBase is read before the data sources are set up because InitializeControl
            // writes it into the currency row of each payment panel.
            monedaBase = Convert.ToDecimal(CApp.bll.GetSingleValue("MonedaBase", "General"));
            this.exencionEfectuada = false;
            this.prontoPagoEfectuado = false;
            esPagoCredito = false;
            esPagoAnticipado = false;
            observacion = "";
            documentoPreimpreso = 0;
            subTipoDocumentoPreimpreso = "";
            base.Init(pArgs);


            // With no arguments the form reuses the main POS order dataset. updateData then takes
            // the total from its first WMS_DOCUMENTOS row whenever montoTotal is 0.
            if (pArgs == null)
            {
                DsPedido = Program.FrmMainPos.DsPedido;
                ctlMaster1.DataSource = DsPedido;
            }
            else
            {

                // montoTotal is zeroed before conversion, so it holds 0 rather than a previous
                // payment's amount if pArgs[1] fails to convert.
                montoTotal = 0;
                ctlMaster1.DataSource = DsPedido;
                cliente = Convert.ToDecimal(pArgs[0]);
                montoTotal = Convert.ToDecimal(pArgs[1]);
                // The argument count selects the mode. Two arguments give customer and amount,
                // three add the advance-payment flag, four add a session, and five add a session
                // plus a credit payment over the document list in pArgs[4]. With four or five
                // arguments pArgs[2] is never read, so esPagoAnticipado stays false. Example:
                // {1001, -50, true} sets cliente 1001, montoTotal -50 and esPagoAnticipado true.
                if (pArgs.Length == 3) esPagoAnticipado = Convert.ToBoolean(pArgs[2]);
                else esPagoCredito = false;
                if (pArgs.Length == 4) sesion = Convert.ToDecimal(pArgs[3]);
                if (pArgs.Length == 5)
                {
                    sesion = Convert.ToDecimal(pArgs[3]);
                    // Only the five-argument form marks the payment as credit, stores the document
                    // list in p_documentos and hides the points button.
                    esPagoCredito = true;
                    p_documentos = pArgs[4].ToString();
                    btnPoints.Visible = false;
                }

                // The same parameter set is reused, so the payment-method query below receives
                // both SOCIO and the MONTO added afterwards.
                QueryParams pArgs2 = new QueryParams();
                pArgs2.AddReplaceParam("SOCIO", cliente.ToString());

                // Carga datos del socio
                DsPedido.WMS_SOCIOS.Clear();
                // The customer table is cleared before merging so that rows from a previously
                // selected customer do not remain alongside the new one.
                Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.WMS_SOCIOS.TableName,
                                                 pArgs2, "FillBySocio"), DsPedido);

                // carga Metodos de pago 
                pArgs2.AddReplaceParam("MONTO", montoTotal.ToString());
                DsPedido.TDA_DATOS_DOCUMENTO.Clear();
                // The payment methods are loaded for this customer and amount into
                // TDA_DATOS_DOCUMENTO, replacing the rows from any earlier call.
                Helpers.Merge(CApp.bll.getTypedDataSet(DsPedido.GetType(), DsPedido.TDA_DATOS_DOCUMENTO.TableName,
                                                 pArgs2, "PagoFacturasCredito"), DsPedido);

            }
            // The grid shows the receipt payment lines, the same rows whose PAGADO values
            // updateData adds up.
            gridControl1.DataSource = DsRecibo.WMS_PAGO_DOCUMENTOS;

            // A missing DBOP parameter becomes 0 through Nvl, which leaves the observation button
            // as it is. Only the value 1 applies the rule below.
            int Impresa = Convert.ToInt32(Helpers.Nvl(CApp.GetParam("DBOP"), 0).ToString());
            if (Impresa == 1)
            {
                try
                {
                    if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0)
                    {
                        // When the first order document already has a TARJETA1 value, the
                        // observation button is disabled. A typed DataSet throws
                        // StrongTypingException when a DBNull column is read, and that case, like
                        // a null reference, re-enables the button.
                        if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1.ToString() != "")
                            btnObservacion.Enabled = false;
                    }
                }
                catch (StrongTypingException)
                {
                    btnObservacion.Enabled = true;
                }
                catch (NullReferenceException)
                {
                    btnObservacion.Enabled = true;
                }
            }
            // inicializa los formularios
            frmPayments_Load(null, null);
            CApp.TraducirForm(this);
 
        }

        /// <summary>
        /// Selecciona la fila y performa un update
        /// </summary>
        /// <param name="ctrl">Formulario a mostrrar</param>
        /// <param name="Vgc">Fila para introducir el monto</param>
        /// <param name="originalValue">Valor de la fila</param>
        private void InitializeControl(Control ctrl, DevExpress.XtraVerticalGrid.VGridControl Vgc, ref decimal? originalValue)
        {

            // Muestra el formulario en el panel
            panelControl3.Controls.Clear();
            // The panel is emptied first, so only one payment-method control is shown at a time.
            // The new control fills the panel and receives focus.
            ctrl.Parent = panelControl3;
            ctrl.Dock = DockStyle.Fill;
            ctrl.BringToFront();
            ctrl.Focus();
            ctrl.Show();


            // Limpia todas las filas
            foreach (BaseRow row in Vgc.Rows[0].ChildRows)
            {
                // Child row 0 is not cleared; it is reset to monedaBase only when it is named
                // ROWMONEDA. Every later child row is set to DBNull so values from a previously
                // chosen payment method do not carry over.
                if (row.Index > 0)
                    row.Properties.Value = DBNull.Value;
                else
                 if (row.Name.ToUpper() == "ROWMONEDA") row.Properties.Value = monedaBase;
            }


            // Inserta el monto en la fila respectiva
            updateAmount(Vgc.Rows[0].ChildRows["rowMONTO"]);

            // Hace el update de los campos para que refleje los cambios
            // e inserte los valores
            Vgc.Refresh();
            // Refresh, Update and UpdateFocusedRecord push the values just written into the grid's
            // record, so that the focused amount row and the value read below reflect them.
            Vgc.Update();
            Vgc.UpdateFocusedRecord();

            // selecciona la fila respectiva
            Vgc.FocusedRow =
                    Vgc.Rows[0].ChildRows["rowMONTO"];

            // originalValue receives the prefilled remaining balance through the ref parameter.
            // Example: total 100 and paid 30 give MONTO 70, so originalValue becomes 70. If the
            // row value is null, the caller's value is left unchanged.
            if (Vgc.Rows[0].ChildRows["rowMONTO"].Properties.Value != null)
                originalValue =
                    Convert.ToDecimal(Vgc.Rows[0].ChildRows["rowMONTO"].Properties.Value);

        }

        /// <summary>
        /// Recalculates the summary rows from the current receipt data. It is called before
        /// updateAmount and calcTotal, which read rowTotal and rowAbonado.
        /// </summary>
        private void updateData()
        {
            try
            {


                // A nonzero montoTotal from Init takes precedence; otherwise the total is the
                // TOTAL of the first order document.
                if (montoTotal != 0)
                    rowTotal.Properties.Value = montoTotal;
                else
                    rowTotal.Properties.Value = DsPedido.WMS_DOCUMENTOS[0].TOTAL;

                decimal MontoPagado = 0;
                // rowAbonado is set to 0 first so it shows 0 when there are no payment lines and
                // no advance payments.
                rowAbonado.Properties.Value = 0;
                foreach (DataRow fila in DsRecibo.WMS_PAGO_DOCUMENTOS)
                {
                    MontoPagado += Convert.ToDecimal(fila["PAGADO"]);
                    rowAbonado.Properties.Value = MontoPagado;
                }

                // Advance payments count toward the paid amount together with the PAGADO of each
                // payment line.
                foreach (DataRow fila in DsRecibo.PAGO_ANTICIPADO)
                {
                    MontoPagado += Convert.ToDecimal(fila["MONTO"]);
                    rowAbonado.Properties.Value = MontoPagado;
                }

                // The change is the amount paid minus the total, floored at 0. Example: total 100
                // and paid 120 give 20; paid 80 gives 0.
                rowVuelto.Properties.Value = (MontoPagado - Convert.ToDecimal(rowTotal.Properties.Value) < 0 ? 0 : MontoPagado - Convert.ToDecimal(rowTotal.Properties.Value));

                // montoTotal is reset once the order has documents, so later calls take the total
                // from the document TOTAL instead.
                if (DsPedido.WMS_DOCUMENTOS.Count > 0)
                {
                    montoTotal = 0;
                }
            }
            catch (Exception e1)
            {
                // Any failure, such as an empty WMS_DOCUMENTOS table when montoTotal is 0 or a
                // DBNull PAGADO, sets all three summary rows to 0. The message goes only to the
                // console.
                rowTotal.Properties.Value = 0;
                rowAbonado.Properties.Value = 0;
                rowVuelto.Properties.Value = 0;
                Console.WriteLine(e1.Message);
            }
        }

        private void updateAmount(BaseRow erow)
        {

            // Writes the remaining balance from calcTotal into the given row. It has the same body
            // as the MultiEditorRow overload below.
            erow.Properties.Value = calcTotal();            
        }

        /// <summary>
        /// Returns the balance still owed, which is total minus paid. A null paid counts as nothing
        /// paid and a null total gives 0. Example: total 100 and paid 130 give -30, which is
        /// clamped to 0, so overpayment never prefills a negative amount.
        /// </summary>
        private decimal calcTotal()
        {
            decimal calc;
            if (rowTotal.Properties.Value != null)
            {
                if (rowAbonado.Properties.Value != null)
                    calc = Convert.ToDecimal(rowTotal.Properties.Value) - Convert.ToDecimal(rowAbonado.Properties.Value);
                else
                    calc = Convert.ToDecimal(rowTotal.Properties.Value);
            }
            else
                calc = 0;
            if (Convert.ToDecimal(calc) < 0) calc = 0;
            return calc;
        }

        private void updateAmount(MultiEditorRow erow)
        {
            // This is the MultiEditorRow counterpart of the BaseRow overload and writes the same
            // value from calcTotal.
            erow.Properties.Value = calcTotal();

        }

        #region Recibo
        /// <summary>
        /// Imprime un recibo de un documento.
        /// </summary>
        /// <param name="documento">Codigo del recibo a imprimir</param>
        internal static void printReceipt(long documento)
        {
            QueryParams pArgs2 = new QueryParams();
            // Selects the reference-code row for the receipt document kind ('RP'). Its columns
            // provide the print format, printer, copies and report codes used below.
            pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RP");

            // Copias (0,1,2)
            CgRefCodes refcodesdts = new CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(refcodesdts.GetType(), refcodesdts.DOMAINS.TableName,
                                            pArgs2), refcodesdts);
            // If no reference row is found, nothing is printed and no message is shown.
            if (refcodesdts.DOMAINS.Count > 0)
            {
                // RV_MPNC03 selects the format. 1 prints a report with code RV_MPCC03. 3 uses the
                // pre-printed path with the registry "Factura" printer or, when that value is
                // empty, RV_MPCC00. 2 and any other value print a text ticket on RV_MPCC00 with
                // RV_MPNC02 copies and format RV_MPCC02. A non-numeric column makes the Convert
                // calls throw.
                switch (Convert.ToInt16(refcodesdts.DOMAINS[0].RV_MPNC03))
                {
                    case 1:
                        imprimirReciboPreimpreso(documento, refcodesdts.DOMAINS[0].RV_MPCC03);
                        break;
                    case 3:
                        {

                            RegistryKey regPrefConfig = Registry.CurrentUser;
                            // OpenSubKey returns null when the key is absent, and the code then
                            // falls back to the reference-row printer.
                            regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                            string rutaimpresora = "";
                            if (regPrefConfig != null)
                                rutaimpresora = Helpers.ObjToStr(regPrefConfig.GetValue("Factura", ""));
                            if (rutaimpresora == "")
                                rutaimpresora = refcodesdts.DOMAINS[0].RV_MPCC00;

                            imprimirDocumentoPreimpresaDOS(documento, rutaimpresora, refcodesdts.DOMAINS[0].RV_MPCC03, refcodesdts.DOMAINS[0].RV_MPCC02.ToString());
                        }
                        break;
                    case 2:
                    default:
                        imprimirReciboTicket(documento, refcodesdts.DOMAINS[0].RV_MPCC00,
                                        Convert.ToInt32(refcodesdts.DOMAINS[0].RV_MPNC02),
                                        Convert.ToInt64(refcodesdts.DOMAINS[0].RV_MPCC02));
                        break;
                }
            }
        }

        /// <summary>
        /// Imprime un recibo de un documento
        /// </summary>
        /// <param name="documento">Documento a imprimir</param>
        /// <param name="impresora">Impresora a utilizar</param>
        /// <param name="copias">Nro. de copias a imprimir</param>
        /// <param name="formato">Formato del documento</param>
        private static void imprimirReciboTicket(long documento, string impresora, int copias, long formato)
        {
            // Builds a text print message keyed by the document number. The registry "Recibo"
            // value under the Ticket key overrides the printer passed in.
            Impresion.Impresion impresion = new Impresion.Impresion();
            impresion.Conexion = CApp.bll.ConnectionString;
            Impresion.MensajeImpresion mensaje = new Impresion.MensajeImpresion();
            RegistryKey regPrefConfig = Registry.CurrentUser;
            regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Ticket", true);
            string rutaimpresora = "";
            if (regPrefConfig != null)
                rutaimpresora = Helpers.ObjToStr(regPrefConfig.GetValue("Recibo", ""));
            if (rutaimpresora != string.Empty)
                mensaje.Impresora = rutaimpresora;
            else
                mensaje.Impresora = impresora;
            mensaje.TipoFormato = Impresion.TipoFormato.TXT;
            mensaje.Llave1 = documento;
            mensaje.Copias = copias;
            mensaje.Formato = formato;
            impresion.SetMensajeImpresion(mensaje);
            try
            {
                // Print errors are shown in a message box instead of being thrown, so the caller
                // continues as if the print succeeded.
                impresion.ImprimirDocumento();
            }
            catch (Exception e)
            {
                CApp.ShowMessage(e.Message,
                    "Impresion de Documentos", true);
            }
        }

        private static void imprimirReciboPreimpreso(long documento, string codigoReporte)
        {
            // The same document filter is registered under both table names so that the report's
            // header and detail data both load only this document.
            Hashtable htparams = new Hashtable();
            QueryParams qrparams = new QueryParams();

            qrparams.AddReplaceParam("DOCUMENTO", documento.ToString());

            htparams.Add("TDA_DATOS_DOCUMENTO", qrparams);
            htparams.Add("TDA_DETALLE_PEDIDO", qrparams);
            
            XRInfo parametros = XRBase.SetInfo(codigoReporte);

            RegistryKey regPrefConfig = Registry.CurrentUser;
            regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
            string rutaimpresora = "";
            if (regPrefConfig != null)
                rutaimpresora = Helpers.ObjToStr(regPrefConfig.GetValue("Recibo", ""));
            // When no "Recibo" printer is set in the registry, the report uses the printer that
            // SetInfo returned for the report code.
            if (rutaimpresora != string.Empty)
                parametros.PrinterName = rutaimpresora;
            XRBase reporte = new XRBase(parametros.BaseReport, parametros.CodeReport);

            reporte.Parametros = parametros;
            reporte.BllInstance = CApp.bll;
            reporte.ExePath = CApp.ExeDir;

            reporte.ExecuteReport(XRExecution.Print, false, htparams);

        }

        #endregion

        #region Facturas
        /// <summary>
        /// Imprime el documento de pago de una factura
        /// </summary>
        /// <param name="documento">Documento a imprimir</param>
        public static void printInvoice(long documento, string subtipodocumento)
        {
            // The defaults are a ticket format and a single print pass. The registry and the
            // reference row can both change the format below.
            int formatoImpresion = 2; //predeterminado es ticket
            int tipoImpresion = 1;
            object txtTipoImpresion = null;

            QueryParams pArgs2 = new QueryParams();
            // The document subtype selects the reference-code row. A null or unknown subtype falls
            // back to the 'FA' row.
            switch (Helpers.ObjToStr(subtipodocumento))
            {
                case "C":
                    pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'CF");
                    break;
                case "T":
                    pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'TKT");
                    break;
                case "E":
                    pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'EX");
                    break;
                case "L":
                    pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'LI");
                    break;
                case "S":
                    pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'SI");
                    break;
                default:
                    pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FA");
                    break;
            }

            // Copias (0,1,2)
            CgRefCodes refcodesdts = new CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(refcodesdts.GetType(), refcodesdts.DOMAINS.TableName,
                                            pArgs2), refcodesdts);


            RegistryKey regPrefConfig00 = Registry.CurrentUser;
            regPrefConfig00 = regPrefConfig00.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0", true);

            if (regPrefConfig00 != null)
            {
                // When the value is missing, GetValue returns null and Convert.ToString turns it
                // into "", so the default format 2 is kept.
                String existeclave = Convert.ToString(regPrefConfig00.GetValue("FormatoImpresion", null));
                if (existeclave != "")
                {
                    formatoImpresion = Convert.ToInt16(regPrefConfig00.GetValue("FormatoImpresion", 2));
                }
            }


            RegistryKey regPrefConfig01 = Registry.CurrentUser;
            regPrefConfig01 = regPrefConfig01.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0", true);
            if (regPrefConfig01 != null )
            {
                // A stored FormatoTipoImpresion value is kept as an object and later replaces
                // RV_MPCC02 as the format in the pre-printed branch.
                String existeclave = Convert.ToString(regPrefConfig01.GetValue("FormatoTipoImpresion", null));
                if (existeclave != "")                {
                    txtTipoImpresion = regPrefConfig01.GetValue("FormatoTipoImpresion");
                }
            }
            // Registry values 1 and 0 are kept; any other format is replaced by RV_MPNC03 from the
            // reference row. Example: registry 2 and row 3 give format 3. A registry value of 0
            // falls through to the ticket branch.
            if ((formatoImpresion != 1))
            {
                if (formatoImpresion != 0 && refcodesdts.DOMAINS.Count > 0)
                {
                    formatoImpresion = Convert.ToInt16(refcodesdts.DOMAINS[0]["RV_MPNC03"]);
                }

            }
            // Without a reference row nothing is printed and the print count is never queried.
            if (refcodesdts.DOMAINS.Count > 0)
            {
                // The number of print passes comes from the database for this document. Each pass
                // below prints the whole document again.
                tipoImpresion = EsDeCredito(documento);

                switch (formatoImpresion)
                {
                    case 1:
                        // Each pass prints the report and then records the print, so the print
                        // count grows by one per copy.
                        for (int X = 0; X < tipoImpresion; X++)
                        {
                            imprimirFacturaPreimpresa(documento, refcodesdts.DOMAINS[0].RV_MPCC03);
                            ActualizaImpresiones(documento);
                        }
                        break;
                    case 3:
                        {
                            RegistryKey regPrefConfig = Registry.CurrentUser;
                            regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                            string rutaimpresora = "";
                            if (regPrefConfig != null) rutaimpresora =
                            Helpers.ObjToStr(regPrefConfig.GetValue("Factura", ""));
                            if (rutaimpresora == "") rutaimpresora = refcodesdts.DOMAINS[0].RV_MPCC00;

                            for (int X = 0; X < tipoImpresion; X++)
                            {
                                imprimirDocumentoPreimpresaDOS(documento,
                                    rutaimpresora,
                                    refcodesdts.DOMAINS[0].RV_MPCC03,
                                    Convert.ToString(Helpers.Nvl(txtTipoImpresion, refcodesdts.DOMAINS[0].RV_MPCC02)));
                                // With more than one pass, each print is followed by a four-second
                                // Thread.Sleep, which blocks the calling thread.
                                if(tipoImpresion>1)
                                {
                                    System.Threading.Thread.Sleep(4000);
                                }
                                ActualizaImpresiones(documento);
                            }
                        }
                        break;

                    case 2:
                    default:
                        // Each pass asks for RV_MPNC02 copies, so the total printed is passes
                        // times copies. Unlike the other branches, this one does not record the
                        // prints.
                        for (int X = 0; X < tipoImpresion; X++)
                        {
                            imprimirTicket(documento, refcodesdts.DOMAINS[0].RV_MPCC00, 
                                Convert.ToInt32(refcodesdts.DOMAINS[0].RV_MPNC02),
                                           Convert.ToInt64(refcodesdts.DOMAINS[0].RV_MPCC02));
                        }
                        break;

                }

            }

        }

        /// <summary>
        /// Works like imprimirTicket, but takes the override printer from the "Factura" value under
        /// the Preimpresos key instead of the Ticket key.
        /// </summary>
        private static void imprimirTicketPreimpresa(long documento, string impresora, int copias, long formato)
        {
            Impresion.Impresion impresion = new Impresion.Impresion();
            impresion.Conexion = CApp.bll.ConnectionString;
            Impresion.MensajeImpresion mensaje = new Impresion.MensajeImpresion();
            RegistryKey regPrefConfig = Registry.CurrentUser;
            regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
            string rutaimpresora = "";
            if (regPrefConfig != null) rutaimpresora =
            Helpers.ObjToStr(regPrefConfig.GetValue("Factura", ""));
            if (rutaimpresora != string.Empty)
                mensaje.Impresora = rutaimpresora;
            else
                mensaje.Impresora = impresora;
            mensaje.TipoFormato = Impresion.TipoFormato.TXT;
            mensaje.Llave1 = documento;
            mensaje.Copias = copias;
            mensaje.Formato = formato;
            impresion.SetMensajeImpresion(mensaje);
            try
            {
                impresion.ImprimirDocumento();
            }
            catch (Exception e)
            {
                CApp.ShowMessage(e.Message,"Impresion de Documentos", true);
            }
        }


        /// <summary>
        /// Prints a text ticket for the document. The registry "Factura" value under the Ticket key
        /// overrides the printer passed in, and errors are shown instead of thrown.
        /// </summary>
        private static void imprimirTicket(long documento, string impresora, int copias, long formato)
        {
            Impresion.Impresion impresion = new Impresion.Impresion();
            impresion.Conexion = CApp.bll.ConnectionString;
            Impresion.MensajeImpresion mensaje = new Impresion.MensajeImpresion();
            RegistryKey regPrefConfig = Registry.CurrentUser;
            regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Ticket", true);
            string rutaimpresora = "";
            if (regPrefConfig != null)
                rutaimpresora = Helpers.ObjToStr(regPrefConfig.GetValue("Factura", ""));
            if (rutaimpresora != string.Empty)
                mensaje.Impresora = rutaimpresora;
            else
                mensaje.Impresora = impresora;
            mensaje.TipoFormato = Impresion.TipoFormato.TXT;
            mensaje.Llave1 = documento;
            mensaje.Copias = copias;
            mensaje.Formato = formato;
            impresion.SetMensajeImpresion(mensaje);
            try
            {
                impresion.ImprimirDocumento();
            }
            catch (Exception e)
            {
                CApp.ShowMessage(e.Message,
                    "Impresion de Documentos", true);
            }
        }

        private static void imprimirFacturaPreimpresa(long documento, string codigoReporte)
        {
            string PIXV = Helpers.ObjToStr(CApp.GetParam("PIXV"));
            // PIXV must equal "NO" exactly, case included, to print through a report. Any other
            // value, including a missing parameter, takes the reference-code branch.
            if (PIXV == "NO")
            {
                Hashtable htparams = new Hashtable();
                QueryParams qrparams = new QueryParams();

                qrparams.AddReplaceParam("DOCUMENTO", documento.ToString());

                // The report is filtered on its header and detail view tables by the same document
                // number.
                htparams.Add("TDA_V_REP_DOCUMENTOS", qrparams);
                htparams.Add("TDA_V_REP_DET_DOCUMENTOS", qrparams);

                XRInfo parametros = XRBase.SetInfo(codigoReporte);

                RegistryKey regPrefConfig = Registry.CurrentUser;
                regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                string rutaimpresora = "";
                if (regPrefConfig != null) rutaimpresora =
                Helpers.ObjToStr(regPrefConfig.GetValue("Factura", ""));
                if (rutaimpresora != string.Empty)
                    parametros.PrinterName = rutaimpresora;
                XRBase reporte = new XRBase(parametros.BaseReport, parametros.CodeReport);

                reporte.Parametros = parametros;
                reporte.BllInstance = CApp.bll;
                reporte.ExePath = CApp.ExeDir;

                reporte.ExecuteReport(XRExecution.Print, false, htparams);


            }
            else
            {
                QueryParams pArgs2 = new QueryParams();
                // Here the subtype comes from the shared subTipoDocumentoPreimpreso rather than
                // from a parameter. The default is the 'FAP' row instead of 'FA'.
                switch (subTipoDocumentoPreimpreso)
                {
                    case "C":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'CF");
                        break;
                    case "T":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'TKT");
                        break;
                    case "E":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'EX");
                        break;
                    case "L":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'LI");
                        break;
                    case "S":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'SI");
                        break;
                    default:
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FAP");
                        break;
                }

                // Copias (0,1,2)
                CgRefCodes refcodesdts = new CgRefCodes();
                Helpers.Merge(CApp.bll.getTypedDataSet(refcodesdts.GetType(), refcodesdts.DOMAINS.TableName,
                                                pArgs2), refcodesdts);

                // The ticket uses the row's printer, copies and format, and prints only when the
                // row exists.
                if (refcodesdts.DOMAINS.Count > 0)
                {
                    imprimirTicketPreimpresa(documentoPreimpreso,
                                refcodesdts.DOMAINS[0].RV_MPCC00,
                                Convert.ToInt32(refcodesdts.DOMAINS[0].RV_MPNC02),
                                           Convert.ToInt64(refcodesdts.DOMAINS[0].RV_MPCC02));
                    

                }
            
            }
        }
        private static void imprimirDocumentoPreimpresaDOS(long documento, string Impresora, string codigoReporte, string formato)
        {
            // Forwards with an empty batch name and prefix.
            imprimirDocumentoPreimpresaDOS(documento, Impresora, codigoReporte, formato, "", "");
        }
        private static void imprimirDocumentoPreimpresaDOS(long documento, string Impresora, string codigoReporte, string batName, string formato)
        {
            // Forwards with an empty prefix.
            imprimirDocumentoPreimpresaDOS(documento, Impresora, codigoReporte, formato, batName, "");
        }
        private static void imprimirDocumentoPreimpresaDOS(long documento, string Impresora, string codigoReporte, string formato, string batName, string prefijo)
        {

            string PIXV = Helpers.ObjToStr(CApp.GetParam("PIXV"));
            // The PIXV rule is the same as in imprimirFacturaPreimpresa: only "NO" prints through
            // the report on the "Factura" printer.
            if (PIXV == "NO")
            {
                Hashtable htparams = new Hashtable();
                QueryParams qrparams = new QueryParams();
                qrparams.AddReplaceParam("DOCUMENTO", documento.ToString());
                htparams.Add("TDA_V_REP_DOCUMENTOS", qrparams);
                htparams.Add("TDA_V_REP_DET_DOCUMENTOS", qrparams);

                XRInfo parametros = XRBase.SetInfo(codigoReporte);

                RegistryKey regPrefConfig = Registry.CurrentUser;
                regPrefConfig = regPrefConfig.OpenSubKey(@"Software" + @"\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                string rutaimpresora = "";
                if (regPrefConfig != null)
                    rutaimpresora = Helpers.ObjToStr(regPrefConfig.GetValue("Factura", ""));
                if (rutaimpresora != string.Empty)
                    parametros.PrinterName = rutaimpresora;
                XRBase reporte = new XRBase(parametros.BaseReport, parametros.CodeReport);

                reporte.Parametros = parametros;
                reporte.BllInstance = CApp.bll;
                reporte.ExePath = CApp.ExeDir;

                reporte.ExecuteReport(XRExecution.Print, false, htparams);
            }
            else
            {
                QueryParams pArgs2 = new QueryParams();
                switch (subTipoDocumentoPreimpreso)
                {
                    case "C":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'CF");
                        break;
                    case "T":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'TKT");
                        break;
                    case "E":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'EX");
                        break;
                    case "L":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'LI");
                        break;
                    case "S":
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'SI");
                        break;
                    default:
                        pArgs2.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FAP");
                        break;
                }

                // Copias (0,1,2)
                CgRefCodes refcodesdts = new CgRefCodes();
                Helpers.Merge(CApp.bll.getTypedDataSet(refcodesdts.GetType(), refcodesdts.DOMAINS.TableName,
                                                pArgs2), refcodesdts);
                // The reference row is only checked for existence and none of its columns are
                // used. The formato string is converted to int, so a non-numeric value, for
                // example one taken from FormatoTipoImpresion, throws FormatException.
                if (refcodesdts.DOMAINS.Count > 0)
                {
                    imprimirDocumentoDOS(documento, Impresora, Convert.ToInt32(formato), prefijo, batName);
                }
            }
        }
        #endregion

        #endregion
        #region Datos de pago

        public List<decimal> ValesGenerados = new List<decimal>();
        /// <summary>
        /// variable publica que indica que los reintengros de exento se efectuaron
        /// </summary>
        public bool exencionEfectuada = false;
        /// <summary>
        /// Variable publica que indica que los bonos de pronto pago se efectuaron
        /// </summary>
        public bool prontoPagoEfectuado = false;

        /// <summary>
        /// This is set only by the five-argument Init, from the credit document list.
        /// </summary>
        private string p_documentos = null;


        private decimal Puntos = 0;
        private decimal GiftCardSaldo = 0;
        /// <summary>
        /// String con las tarjetas a pagar mediante GiftCard
        /// </summary>
        private string TarjPagarGiftCard = "0";
        /// <summary>
        /// String con las tarjetas a pagar mediante Puntos
        /// </summary>
        private string TarjPagarMPts = "0";

        public string GiftCard = "0";

        private decimal PuntosDisp = 0;
        private decimal PuntosPaga = 0;
        private decimal MontoGCDisp = 0;
        private decimal MontoGCPaga = 0;

        /// <summary>
        /// Para guardar los datos de las transacciones de pago con tarjetas de credito (Recibo)
        /// </summary>
        private ArrayList lTransacciones = new ArrayList();
        /// <summary>
        /// This list is static and therefore shared by every instance of the form. It is cleared in
        /// Init as well.
        /// </summary>
        private static ArrayList lId_tr_tarj = new ArrayList();

        #endregion
    }
}
