/*
 * Handles three service screens of the payment form that share its panels and fields: a reversal
 * review of bank service payments, phone recharges sent to a web service, and the WU send and pay
 * receipts with their reprints and shift report. The panel handlers only switch which panels and
 * buttons are visible. A recharge runs in a set order. BitacoraIntentosNIC logs the attempt and
 * sets the shared field id, and SetRechargeNic sends the recharge and logs the reply under that
 * id. On success, a new document from SEC_DOCUMENTO is recorded and printed through
 * imprimirDocumentoDOS with the format of a DOCUMENTOS TIENDA row. WU receipts follow the same
 * document, record and print pattern.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.Tienda.Reportes;
using CrystalDecisions.CrystalReports.Engine;
using DevExpress.XtraEditors;
using System.Security.AccessControl;
using RallaTor.GUI.FormBases;
using RallaTor.GUI;
using RallaTor.Tienda.cr.fi.bncr.wservices;
using RallaTor.Tienda.HablaMas;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPagoServicios : frmBase
    {

        /// <summary>
        /// For each selected row of gridView4, the COMPROBANTE value fetches its request rows from
        /// REQ_X_COMPR, and each row is turned into a payment request and passed to ConsultaPago.
        /// Any failure ends the whole loop in the catch, and rows handled before it stay handled.
        /// </summary>
        private void sBtnRevP_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (int i in gridView4.GetSelectedRows())
                {
                    QueryParams prm = new QueryParams();
                    prm.AddReplaceParam("pCOMPR", Convert.ToString(gridView4.GetRowCellValue(i, gridView4.Columns["COMPROBANTE"])));
                    DataSet Req = CApp.bll.getDataSet("PDV", "REQ_X_COMPR", prm);
                    foreach (System.Data.DataRow data in Req.Tables[0].Rows)
                    {
                        EjecutarPagoServicioReq request = new EjecutarPagoServicioReq();
                        // Fields are read by position, so the column order of REQ_X_COMPR must
                        // match these indexes; column 14 is not read. The Int16 conversions throw
                        // on values above 32767.
                        request.dtFechaVto = Convert.ToDateTime(data[9]);
                        request.nCodAgencia = Convert.ToInt16(data[2]);
                        request.nCodBanco = Convert.ToInt16(data[1]);
                        request.nCodConvenio = Convert.ToInt16(data[5]);
                        request.nCodEmpresa = Convert.ToInt16(data[4]);
                        request.nMontoTotal = Convert.ToDecimal(data[8]);
                        request.nNumComprobante = Convert.ToInt32(data[0]);
                        request.nNumCuotas = Convert.ToInt16(data[13]);
                        request.nSelfVerificacion = Convert.ToInt32(data[11]);
                        request.nTipoLlave = Convert.ToInt16(data[16]);
                        request.strCodMoneda = Convert.ToString(data[12]);
                        request.strNumFactura = Convert.ToString(data[10]);
                        request.strPeriodo = Convert.ToString(data[7]);
                        request.strRecibo = Convert.ToString(data[15]);
                        request.strTipoCanal = Convert.ToString(data[3]);
                        request.strValorServicio = Convert.ToString(data[6]);

                        ConsultaPago(request);

                        // In reversal mode, set by sbtnRevisarPago_Click, the list of incomplete
                        // payments is reloaded after each request.
                        if (AccionBNServ == emAccion.RR)
                            PagosIncompletos();
                    }
                }
            }
            catch (Exception ex)
            {

                CApp.ShowMessage(ex.Message, "Error", true);

            }
        }

        private void sbtnRevisarPago_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing changes unless the user passes the RevBNServ access check.
                if (CApp.ValidateAccess("RevBNServ", "Reversion BN Servicios"))
                {
                    // The loading dialog is modal, so the switch to reversal mode waits until it
                    // closes.
                    using (frmCargando frmCargandoX = new frmCargando())
                    {
                        frmCargandoX.Intervalo = 60000;
                        frmCargandoX.Mensaje = "Conectando...";
                        frmCargandoX.ShowDialog();
                    }

                    // Reversal mode is set here, before the list is shown, so that sBtnRevP_Click
                    // refreshes the list after each payment.
                    AccionBNServ = emAccion.RR;

                    sbtnPagar.Visible = false;

                    btnRecargar.Enabled = false;

                    panel4.Visible = true;
                    panel3.Visible = false;

                    PagosIncompletos();
                }
            }
            catch (Exception ex)
            {

                CApp.ShowMessage(ex.Message, "Error", true);

            }
        }

        /// <summary>
        /// Shows only the recharge panel and its sBtnRecNic button, hides the payment and report
        /// panels, disables btnRecargar, then puts the cursor in the phone box.
        /// </summary>
        private void btnClaroNic_Click(object sender, EventArgs e)
        {
            pnlTelefonia.Visible = false;
            pnlAgua.Visible = false;
            sbtnImprimir.Visible = false;
            sBtnRecNic.Visible = true;
            sBtnRecNic.Enabled = true;
            sbtnPagar.Visible = false;
            btnRecargar.Visible = false;
            btnRecargar.Enabled = false;

            pnArea.Visible = false;
            pnCReportes.Visible = false;
            pnlClaroNic.Visible = true;

            pnlWesternUnion.Visible = false;

            txttelNicCol.Focus();
        }

        private void txtMontDolNic_TextChanged(object sender, EventArgs e)
        {

        }

        private void sBtnNic_Click(object sender, EventArgs e)
        {
            try
            {
                // Each tab checks its own boxes in the same order: amount not above the available
                // one, phone present, amount not below varHMasMin. The first pair parses as float
                // and the last pair as Int32, so non-numeric text, or a decimal such as 12.5 in
                // the last check, throws and lands in the catch below.
                if (tabCtrlRecNic.SelectedTab.Name == "tabPagColones")
                {
                    if (float.Parse(txtMontDoldispNic.Text) < float.Parse(txtMontRecDolNic.Text))
                    {
                        RallaTor.GUI.CApp.ShowMessage("El monto a recargar no puede ser mayor al disponible", "ERROR", true);
                        return;
                    }

                    if (txttelNicCol.Text.Trim() == string.Empty)
                    {
                        RallaTor.GUI.CApp.ShowMessage("Digite el número de teléfono en Nicaragua", "Datos de Recarga Nicaragua", false);
                        return;
                    }
                    // Example: with varHMasMin "5", a recharge of 4 stops here and a recharge of 5
                    // goes on.
                    if (Int32.Parse(txtMontRecDolNic.Text.Trim()) < Int32.Parse(varHMasMin))
                    {
                        RallaTor.GUI.CApp.ShowMessage("El monto mínimo de la recarga es de: " + varHMasMin, "Datos de Recarga Nicaragua", false);
                        return;
                    }

                }
                else
                {
                    if (float.Parse(txtpagDolNic.Text) < float.Parse(txtrecDolDolNic.Text))
                    {
                        RallaTor.GUI.CApp.ShowMessage("El monto a recargar no puede ser mayor al disponible", "ERROR", true);
                        return;
                    }
                    if (txttelnicdol.Text.Trim() == string.Empty)
                    {
                        RallaTor.GUI.CApp.ShowMessage("Digite el número de teléfono en Nicaragua", "Datos de Recarga Nicaragua", false);
                        return;
                    }
                    if (Int32.Parse(txtrecDolDolNic.Text.Trim()) < Int32.Parse(varHMasMin))
                    {
                        RallaTor.GUI.CApp.ShowMessage("El monto mínimo de la recarga es de: " + varHMasMin, "Datos de Recarga Nicaragua", false);
                        return;
                    }
                }

                Boolean Resultado = false;
                if (tabCtrlRecNic.SelectedTab.Name == "tabPagColones")
                {
                    // The attempt is logged first because that call sets id, which every later
                    // record of this recharge uses; tab tabPagColones logs currency "1", and the
                    // other tab logs "2".
                    BitacoraIntentosNIC(txtMontDoldispNic.Text.Trim(), txtMontRecDolNic.Text.Trim(), txttelNicCol.Text.Trim(), txtnumCliNic.Text.Trim(), txtPagaCnCol.Text, txtvueltoColNic.Text, "1");
                    // The phone is sent with 505 put in front of the typed number.
                    Resultado = SetRechargeNic("505" + txttelNicCol.Text.Trim(), txtnumCliNic.Text.Trim(), txtMontRecDolNic.Text.Trim());
                }
                else
                {
                    BitacoraIntentosNIC(txtpagDolNic.Text.Trim(), txtrecDolDolNic.Text.Trim(), txttelnicdol.Text.Trim(), txtnumClidolNic.Text.Trim(), txtpagDolNic.Text, txtVueltColDolNic.Text, "2");
                    Resultado = SetRechargeNic("505" + txttelnicdol.Text.Trim(), txtnumClidolNic.Text.Trim(), txtrecDolDolNic.Text.Trim());
                }

                // Runs whatever Resultado holds, so the boxes also reset after a recharge the
                // service refused; an exception skips it.
                LimpiartxtNic();
            }
            catch (System.Web.Services.Protocols.SoapException soap)
            {
                // SOAP faults are shown and also stored against the current id in the error log.
                RallaTor.GUI.CApp.ShowMessage(Program.MensajeSoap(soap), "ERROR", true);
                BitacoraIntentosENic(id, "Soap:" + Program.MensajeSoap(soap));
            }
            catch (Exception err)
            {
                RallaTor.GUI.CApp.ShowMessage(err.Message, "ERROR", true);
                BitacoraIntentosENic(id, Convert.ToString(err.Message));
            }
        }

        /// <summary>
        /// Asks the web service whether the configured user (varHMasUsr, varHMasPwd) exists, shows
        /// the answer in a message box and returns it.
        /// </summary>
        private Boolean ExisteUserNic()
        {
            Boolean Existe = false;
            WSgenericRT ws = new WSgenericRT();
            EsisteUserReq Req = new EsisteUserReq();
            ExisteUserRes Res = new ExisteUserRes();
            Req.UserCode = varHMasUsr;
            Req.UserAccessKey = varHMasPwd;
            Res = ws.GetExisteUser(Req);
            MessageBox.Show(Res.Value.ToString());
            Existe = Res.Value;
            return Existe;
        }
        /// <summary>
        /// Asks the web service whether the given phone number exists, with the same credentials,
        /// shows the answer and returns it.
        /// </summary>
        private Boolean ExisteSuscriptorNic(string NumNic)
        {
            Boolean Existe = false;
            WSgenericRT ws = new WSgenericRT();
            ExisteSubscriptorReq Req = new ExisteSubscriptorReq();
            ExisteSubscriptorRes Res = new ExisteSubscriptorRes();
            Req.UserCode = varHMasUsr;
            Req.UserAccessKey = varHMasPwd;
            Req.NumberPhone = NumNic;
            Res = ws.GetExisteSubscriptor(Req);
            MessageBox.Show(Res.Value.ToString());
            Existe = Res.Value;
            return Existe;
        }
        /// <summary>
        /// Reads the account balance from the web service, shows it in a message box and returns
        /// it.
        /// </summary>
        private Decimal SaldoNic()
        {
            Decimal TheSaldo = 0;
            WSgenericRT ws = new WSgenericRT();
            SaldoReq Req = new SaldoReq();
            SaldoRes Res = new SaldoRes();
            Req.UserCode = varHMasUsr;
            Req.UserAccessKey = varHMasPwd;
            Res = ws.GetSaldo(Req);
            MessageBox.Show(Res.Value.ToString());
            TheSaldo = Res.Value;
            return TheSaldo;
        }
        private Boolean SetRechargeNic(string NumNic, string NumCli, string MontoDol)
        {
            // Without a client number, the target phone is also sent as the source.
            if (NumCli == string.Empty)
                NumCli = NumNic;

            Boolean Existe = false;
            WSgenericRT ws = new WSgenericRT();
            RechargeReq Req = new RechargeReq();
            RechargeRes Res = new RechargeRes();

            Req.UserCode = varHMasUsr;
            Req.UserAccessKey = varHMasPwd;
            Req.NumberPhoneTarget = NumNic;
            Req.NumberPhoneSource = NumCli;
            // Only whole amounts are accepted: Int32.Parse throws on "10.50".
            Req.Amount = Int32.Parse(MontoDol.Trim());

            Res = ws.SendRecharge(Req);
            // The reply is logged under id before its state is checked, so refused recharges are
            // recorded too.
            RegistroBDResNic(Res);
            // A CodState of 0 means success. A new document number comes from SEC_DOCUMENTO, and
            // the receipt is stored with currency 1 or 2, chosen by the tab, and the
            // varHMasDolarCompra rate, then printed.
            if (Res.CodState.ToString() == "0")
            {
                Existe = true;
                Int64 pdoc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));
                if (tabCtrlRecNic.SelectedTab.Name == "tabPagColones")
                {
                    RegistroBDRecNic(pdoc, Res.NumberTrans, MontoDol, Res.NumberPhoneTarget, "1", varHMasDolarCompra);
                }
                else
                {
                    RegistroBDRecNic(pdoc, Res.NumberTrans, MontoDol, Res.NumberPhoneTarget, "2", varHMasDolarCompra);
                }
                ImpFactRecNic(pdoc);

            }
            else
            {

                // Any other state is shown and also written to the error log under id.
                RallaTor.GUI.CApp.ShowMessage("Error al realizar la recarga :" + Res.CodState, "Error", false);
                BitacoraIntentosENic(id, "Error al realizar la recarga :" + Res.CodState);
            }
            return Existe;
        }


        /// <summary>
        /// Takes a new id from C_SEC_LOG_HABLAMAS into the shared field before the insert, so each
        /// attempt gets a fresh id. The same prm object is then filled and sent to WMS_P_BITACN_INT
        /// together with both exchange rates.
        /// </summary>
        private void BitacoraIntentosNIC(String DOLDISP, String montoDol, String telefNic, String telefCli, String PAGACON, String VUELTO, String MONEDA)
        {
            id = "";
            QueryParams prm = new QueryParams();
            id = Convert.ToString(CApp.bll.GetSingleValue("C_SEC_LOG_HABLAMAS", prm, "PDV"));

            prm.AddReplaceParam("pJORNADA", Program.Jornada.ToString());
            prm.AddReplaceParam("pNUMRECNIC", telefNic);
            prm.AddReplaceParam("pNUMCLIENTE", telefCli);
            prm.AddReplaceParam("pMONTODOL", montoDol);
            prm.AddReplaceParam("pDOLDISP", DOLDISP);
            prm.AddReplaceParam("pPAGACON", PAGACON);
            prm.AddReplaceParam("pVUELTO", VUELTO);
            prm.AddReplaceParam("pMONEDA", MONEDA);
            prm.AddReplaceParam("pID", id);
            prm.AddReplaceParam("pDCompra", varHMasDolarCompra);
            prm.AddReplaceParam("pDVenta", varHMasDolarVenta);

            CApp.bll.ExecuteSql("WMS_P_BITACN_INT", prm, "PDV");

        }

        private void BitacoraIntentosCNIC(String ID)
        {
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("pID", ID);


            // Sends only the given id to WMS_P_BITACN_INT_C.
            CApp.bll.ExecuteSql("WMS_P_BITACN_INT_C", prm, "PDV");
        }
        private void RegistroBDResNic(RechargeRes Resp)
        {
            QueryParams prm = new QueryParams();
            if (id == string.Empty)
            {
                RallaTor.GUI.CApp.ShowMessage("EL Id se encuentra vacío", "Error", false);
                prm.AddReplaceParam("pID", id);
            }
            else
            {
                prm.AddReplaceParam("pID", id);
            }

            // An empty CodState is recorded as "0".
            if (Resp.CodState.ToString() == string.Empty)
            {
                prm.AddReplaceParam("pCODSTATE", "0");
            }
            else
            {
                prm.AddReplaceParam("pCODSTATE", Resp.CodState.ToString());
            }

            if (Resp.NumberTrans.ToString() == string.Empty)
            {
                prm.AddReplaceParam("pNUMBERTRANS", DBNull.Value.ToString());
            }
            else
            {
                prm.AddReplaceParam("pNUMBERTRANS", Resp.NumberTrans.ToString());
            }

            CApp.bll.ExecuteSql("WMS_P_BITAC_RESNIC", prm, "PDV");
        }
        /// <summary>
        /// Stores the receipt of a successful recharge under the shared id, together with the new
        /// document, the caja, user and jornada, the provider's transaction number, the phone, the
        /// currency and the rate.
        /// </summary>
        private void RegistroBDRecNic(Int64 pdocumento, String idtransprov, String total, String telef, String moneda, String tasacambio)
        {
            QueryParams prm = new QueryParams();

            prm.AddReplaceParam("pID", id);
            prm.AddReplaceParam("pDocumento", pdocumento.ToString());
            prm.AddReplaceParam("pCaja", Program.Caja.ToString());
            prm.AddReplaceParam("pUsuario", RallaTor.GUI.CApp.usuario);
            prm.AddReplaceParam("pTotal", total);
            prm.AddReplaceParam("pJornada", Program.Jornada.ToString());
            prm.AddReplaceParam("pIdTRans", idtransprov);
            prm.AddReplaceParam("pTelefono", telef);
            prm.AddReplaceParam("pMoneda", moneda);
            prm.AddReplaceParam("pTasa_Cambio", tasacambio);

            RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_RECIBOHABLAMAS", prm, "PDV");
        }
        private void BitacoraIntentosENic(String ID, String ERROR)
        {
            // Apostrophes become spaces before the message is stored; for example, "can't connect"
            // is stored as "can t connect".
            ERROR = ERROR.Replace("'", " ");
            RallaTor.Utils.QueryParams prm = new RallaTor.Utils.QueryParams();
            prm.AddReplaceParam("pError", ERROR);
            prm.AddReplaceParam("pID_INT", ID);

            CApp.bll.ExecuteSql("WMS_P_BITACN_INT_E", prm, "PDV");
        }
        private void ImpFactRecNic(Int64 pdoc)
        {
            Object domain = null;
            QueryParams prms = new QueryParams();
            // Only the first row of the DOCUMENTOS TIENDA lookup for RHM is used, and its
            // RV_MPCC02 gives the print format.
            prms.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RHM");
            RallaTor.Model.General.CgRefCodes Dominios = new RallaTor.Model.General.CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(Dominios.GetType(), Dominios.DOMAINS.TableName, prms), Dominios);

            // domain starts as null, so Nvl always yields RV_MPCC02 here.
            domain = Helpers.Nvl(domain, Dominios.DOMAINS[0].RV_MPCC02);

            imprimirDocumentoDOS(pdoc, "", Convert.ToInt64(domain.ToString()));
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("DOCUMENTO", pdoc.ToString());

            // WMS_P_RECARGIMPRESIONES runs with the document number once the print call returns.
            CApp.bll.ExecuteSql("WMS_P_RECARGIMPRESIONES", prm, "PDV");

        }
        private void LimpiartxtNic()
        {
            // The available amount goes back to varHMasMin, and the phone and client boxes of the
            // colones tab are cleared.
            txtMontDoldispNic.Text = varHMasMin;
            txttelNicCol.Text = string.Empty;
            txtnumCliNic.Text = string.Empty;
        }

        private void sBtnReimpRecNic_Click(object sender, EventArgs e)
        {
            // btnTelefonia's click runs first; the print button, the report panel and
            // ReporteJornada are set up after it.
            btnTelefonia.PerformClick();
            sbtnImprimir.Visible = true;
            btnRecargar.Enabled = false;
            pnCReportes.Visible = true;
            pnArea.Visible = false;
            ReporteJornada();
        }

        private void sBtnRepRecNic_Click(object sender, EventArgs e)
        {
            btnRecargar.Enabled = false;
            // The grid is cleared before the report is built, and btnTelefonia's click runs last.
            GridCRepJorn.DataSource = null;
            GridCRepJorn.Refresh();
            pnCReportes.Visible = true;
            ArqJornadaRecNic();
            pnlTelefonia.Visible = true;
            pnArea.Visible = false;
            pnlAgua.Visible = false;
            this.btnTelefonia.PerformClick();
        }

        /// <summary>
        /// Builds the recharge shift report for the current jornada and caja. Each row of
        /// C_REPORTE_RECNIC_ARQ becomes a detail row in Tables[1] of the typed set, reordered as
        /// columns 0, 1, 4, 2 and 3, and column 4 is summed. Tables[0] gets one header row holding
        /// the jornada, the caja and that sum.
        /// </summary>
        private void ArqJornadaRecNic()
        {
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("pJornada", Program.Jornada.ToString());
            prm.AddReplaceParam("pCaja", Program.Caja.ToString());
            DataSet Tabla = CApp.bll.getDataSet("PDV", "C_REPORTE_RECNIC_ARQ", prm);

            RallaTor.Tienda.Reportes.CR_RecNic Reporte = new RallaTor.Tienda.Reportes.CR_RecNic();
            RallaTor.Tienda.Reportes.dsArqRecNic data = new RallaTor.Tienda.Reportes.dsArqRecNic();
            // The report layout is read from CR_RecNic.rpt in the program's folder.
            Reporte.Load(CApp.ExeDir + "CR_RecNic.rpt");
            Int64 suma = 0;
            foreach (System.Data.DataRow datos in Tabla.Tables[0].Rows)
            {
                object[] parametros = new object[5];
                parametros[0] = Convert.ToString(datos[0]);
                parametros[1] = Convert.ToString(datos[1]);
                parametros[2] = Convert.ToString(datos[4]);
                parametros[3] = Convert.ToDouble(datos[2]);
                parametros[4] = Convert.ToString(datos[3]);
                // Each value is converted to Int64 before it is added, so rows of 10 and 25 give a
                // total of 35.
                suma = suma + Convert.ToInt64(datos[4]);
                data.Tables[1].Rows.Add(parametros);
            }

            string[] sm = new string[3];
            sm[0] = Program.Jornada.ToString();
            sm[1] = Program.Caja.ToString();
            sm[2] = suma.ToString();
            data.Tables[0].Rows.Add(sm);

            // The viewer gets the report only after both tables are filled.
            Reporte.SetDataSource(data);
            this.crystalReportViewer1.ReportSource = Reporte;
            this.crystalReportViewer1.Refresh();
            this.GridCRepJorn.Refresh();

        }

        /// <summary>
        /// Mirrors btnClaroNic_Click: shows only the WU panel, and also hides and disables
        /// sBtnRecNic.
        /// </summary>
        private void btnWestUnion_Click(object sender, EventArgs e)
        {
            pnlWesternUnion.Visible = true;
            pnlTelefonia.Visible = false;
            pnlAgua.Visible = false;
            sbtnImprimir.Visible = false;
            sbtnPagar.Visible = false;
            btnRecargar.Visible = false;
            btnRecargar.Enabled = false;
            sBtnRecNic.Visible = false;
            sBtnRecNic.Enabled = false;
            pnArea.Visible = false;
            pnCReportes.Visible = false;
            pnlClaroNic.Visible = false;
        }

        private void sBtnEnvio_Click(object sender, EventArgs e)
        {
            pnlCntrolEnvioWU.Visible = true;
            pnlControlCompWU.Visible = false;
            pnlControlReimpWU.Visible = false;
            sbtnImprimir.Visible = false;

            // The address comes from the application settings; an empty or malformed value makes
            // the Uri constructor throw.
            Uri URL = new Uri(Properties.Settings.Default.WesternUnionUrl);
            ((Control)webBrwsr).Enabled = true;
            webBrwsr.Url = URL;
            webBrwsr.Navigate(URL);
        }
        private void sBtnComprbt_Click(object sender, EventArgs e)
        {
            pnlCntrolEnvioWU.Visible = false;
            pnlControlCompWU.Visible = true;
            pnlControlReimpWU.Visible = false;
            sbtnImprimir.Visible = false;
            LlenarComprobantes();
        }
        /// <summary>
        /// Fills the send and pay grids for the current user from WU_ENVIOS and WU_PAGOS; a result
        /// with no table unbinds that grid.
        /// </summary>
        private void LlenarComprobantes()
        {
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("pUsuario", CApp.usuario);
            DataSet Verenvios = CApp.bll.getDataSet("PDV", "WU_ENVIOS", prm);
            DataSet Verpagos = CApp.bll.getDataSet("PDV", "WU_PAGOS", prm);

            if (Verenvios.Tables.Count > 0)
            { gdCtrlWUEnvio.DataSource = Verenvios.Tables[0]; }
            else
            {
                gdCtrlWUEnvio.DataSource = null;
                gdCtrlWUEnvio.Refresh();
            }
            if (Verpagos.Tables.Count > 0)
            { gdCtrlWUPago.DataSource = Verpagos.Tables[0]; }
            else
            {
                gdCtrlWUPago.DataSource = null;
                gdCtrlWUPago.Refresh();
            }


        }

        private void sBtnCompEnvioWU_Click(object sender, EventArgs e)
        {
            ComprobEnvioWU();
        }

        /// <summary>
        /// For each selected send, the first column holds the transaction id, and a WU_ESTADO_TRA_E
        /// state below 1 means it is not yet invoiced. A null state converts to 0 and so counts as
        /// not invoiced.
        /// </summary>
        private void ComprobEnvioWU()
        {

            int[] TheGridRow = this.gridView7.GetSelectedRows();
            int trans;
            string TheDocum;

            for (int h = 0; h < TheGridRow.Length; h++)
            {
                trans = TheGridRow[h];
                TheDocum = Convert.ToString(this.gridView7.GetRowCellValue(trans, gridView7.Columns[0]));
                QueryParams Sprm = new QueryParams();
                Sprm.AddReplaceParam("pID", TheDocum);
                int ESTADO = Convert.ToInt16(CApp.bll.GetSingleValue("WU_ESTADO_TRA_E", Sprm, "PDV"));
                if (ESTADO < 1)
                {
                    // Empty ids and the literal text DOCUMENTO are skipped.
                    if (TheDocum != string.Empty && TheDocum != "DOCUMENTO")
                    {
                        // Each send gets its own document number from SEC_DOCUMENTO, which
                        // WU_P_DENVIOS records and which is then printed with table 1.
                        Int64 pdoc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));
                        QueryParams prm = new QueryParams();
                        prm.AddReplaceParam("pID", TheDocum);
                        prm.AddReplaceParam("pDocumento", pdoc.ToString());
                        prm.AddReplaceParam("pCaja", Program.Caja.ToString());
                        prm.AddReplaceParam("pUsuario", RallaTor.GUI.CApp.usuario);
                        prm.AddReplaceParam("pJornada", Program.Jornada.ToString());

                        CApp.bll.ExecuteSql("WU_P_DENVIOS", prm, "PDV");
                        Int64 documento = Int64.Parse(pdoc.ToString());
                        ImpFactWesternUnion(documento, 1);
                    }
                }
                else
                {
                    RallaTor.GUI.CApp.ShowMessage("El pago ya fue facturado, favor verifique en el reporte", "Error", false);
                }

            }
        }
        /// <summary>
        /// Same flow as ComprobEnvioWU over gridView8, with WU_P_DPAGOS and table 2; the state is
        /// read with the same WU_ESTADO_TRA_E query.
        /// </summary>
        private void ComprobPagoWU()
        {

            int[] TheGridRow = this.gridView8.GetSelectedRows();
            int trans;
            string TheDocum;

            for (int h = 0; h < TheGridRow.Length; h++)
            {
                trans = TheGridRow[h];
                TheDocum = Convert.ToString(this.gridView8.GetRowCellValue(trans, gridView8.Columns[0]));
                QueryParams Sprm = new QueryParams();
                Sprm.AddReplaceParam("pID", TheDocum);
                int ESTADO = Convert.ToInt16(CApp.bll.GetSingleValue("WU_ESTADO_TRA_E", Sprm, "PDV"));
                if (ESTADO < 1)
                {
                    if (TheDocum != string.Empty && TheDocum != "DOCUMENTO")
                    {
                        Int64 pdoc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));
                        QueryParams prm = new QueryParams();
                        prm.AddReplaceParam("pID", TheDocum);
                        prm.AddReplaceParam("pDocumento", pdoc.ToString());
                        prm.AddReplaceParam("pCaja", Program.Caja.ToString());
                        prm.AddReplaceParam("pUsuario", RallaTor.GUI.CApp.usuario);
                        prm.AddReplaceParam("pJornada", Program.Jornada.ToString());

                        CApp.bll.ExecuteSql("WU_P_DPAGOS", prm, "PDV");
                        Int64 documento = Int64.Parse(pdoc.ToString());
                        ImpFactWesternUnion(documento, 2);
                    }
                }
                else
                {
                    RallaTor.GUI.CApp.ShowMessage("El pago ya fue facturado, favor verifique en el reporte", "Error", false);
                }

            }
        }

        /// <summary>
        /// Prints with the RV_MPCC02 format of the DOCUMENTOS TIENDA row for RWU, then runs
        /// WU_P_CANTIMP with the document and ptabla, which the callers pass as 1 for sends and 2
        /// for payments.
        /// </summary>
        private void ImpFactWesternUnion(Int64 pdoc, Int32 ptabla)
        {
            Object domain = null;
            QueryParams prms = new QueryParams();
            prms.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'RWU");
            RallaTor.Model.General.CgRefCodes Dominios = new RallaTor.Model.General.CgRefCodes();
            Helpers.Merge(CApp.bll.getTypedDataSet(Dominios.GetType(), Dominios.DOMAINS.TableName, prms), Dominios);

            domain = Helpers.Nvl(domain, Dominios.DOMAINS[0].RV_MPCC02);

            imprimirDocumentoDOS(pdoc, "", Convert.ToInt64(domain.ToString()));
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("pDOCUMENTO", pdoc.ToString());
            prm.AddReplaceParam("pTABLA", ptabla.ToString());
            CApp.bll.ExecuteSql("WU_P_CANTIMP", prm, "PDV");
        }
        private void sBtnCompPagoWU_Click(object sender, EventArgs e)
        {
            ComprobPagoWU();
        }

        /// <summary>
        /// Shows the reprint panel with the print button, and lists this user's receipts for the
        /// current jornada from WU_DATOS_REIMP.
        /// </summary>
        private void sBtn_Click(object sender, EventArgs e)
        {
            pnlCntrolEnvioWU.Visible = false;
            pnlControlCompWU.Visible = false;
            pnlControlReimpWU.Visible = true;
            sbtnImprimir.Visible = true;
            LlenarComprobImpr();
        }

        private void LlenarComprobImpr()
        {
            QueryParams prm = new QueryParams();
            prm.AddReplaceParam("pUsuario", CApp.usuario);
            prm.AddReplaceParam("pJornada", Program.Jornada.ToString());
            DataSet Verreimpresion = CApp.bll.getDataSet("PDV", "WU_DATOS_REIMP", prm);


            if (Verreimpresion.Tables.Count > 0)
            { gdCtlReimpWU.DataSource = Verreimpresion.Tables[0]; }
            else
            {
                gdCtlReimpWU.DataSource = null;
                gdCtlReimpWU.Refresh();
            }


        }

        /// <summary>
        /// Works like sBtnRepRecNic_Click but builds ArqJornadaWU, and it also hides the WU panel
        /// before btnTelefonia's click runs.
        /// </summary>
        private void sBtnRepWU_Click(object sender, EventArgs e)
        {
            btnRecargar.Enabled = false;
            GridCRepJorn.DataSource = null;
            GridCRepJorn.Refresh();
            pnCReportes.Visible = true;
            ArqJornadaWU();
            pnlTelefonia.Visible = true;
            pnArea.Visible = false;
            pnlAgua.Visible = false;
            pnlWesternUnion.Visible = false;
            this.btnTelefonia.PerformClick();
        }

    }
}
