/*
 * Holds the payment screen's shared fields, its constructor and load, its keyboard shortcuts, and
 * the phone top-up flow. btnRecargar_Click checks the provider, operator, amount and phone,
 * applies the operator's amount limits, then logs an attempt with BitacoraIntentos. That call
 * stores a new sequence number in the shared id field. The provider's top-up method then marks the
 * attempt complete or failed under that same id, so the attempt must be logged before the top-up
 * is called. The Bitacora methods write to the "PDV" database through CApp.bll stored procedures
 * with named parameters. The HayConexion methods probe each provider's channel and turn any error
 * into false.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraBars;
using RallaTor.Tienda;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Tienda.cr.fi.bncr.wservices;
using RallaTor.Utils;
using System.Data.OleDb;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPagoServicios : frmBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Reset to N when the screen is cancelled.
        /// </summary>
        private emAccion AccionBNServ = emAccion.N;
        /// <summary>
        /// Untyped lists that the agreement and key handlers keep in step with their combo boxes;
        /// entries are cast back on read.
        /// </summary>
        ArrayList Lconvenios = new ArrayList();
        ArrayList LLlaves = new ArrayList();
        /// <summary>
        /// Starts as an empty reply and is replaced by each successful bill query; the payment
        /// reads it.
        /// </summary>
        ConsultarRecibosPendientesRes CRecRes = new ConsultarRecibosPendientesRes();
        // Address of the Polinet ISO channel (CanalTCP).
        String host = Properties.Settings.Default.PolinetHost;
        /// <summary>
        /// Port and timeout stay strings and are passed to CanalTCP as they are.
        /// </summary>
        String port = Properties.Settings.Default.PolinetPort;
        String timeout = Properties.Settings.Default.PolinetTimeout;
        public int contSald = 3;
        private enum emAccion { N =0, I =1, M =2, E =3, C, R, RR } // Nuevo, Insertar, Modificar, Eliminar, Consultar, Reversar, Reversar incompletos

        public frmPagoServicios()
        {
            InitializeComponent();
            // The Western Union page works only once opened (sBtnEnvio_Click): a browser without an engine (Mono) fails
            // whenever the screen is disabled behind a message. That engine's shutdown, which the collector runs for a screen
            // left undisposed, ends it for every browser, the one being made included: the browser is not finalized.
            GC.SuppressFinalize(webBrwsr);
            ((Control)webBrwsr).Enabled = false;
        }

        private void frmPagoServicios_Load(object sender, EventArgs e)
        {
            try
            {
                // The steps run in this order. An exception stops the ones after it and is only
                // shown; the screen still opens.
                LimpiarTodo();
                txteNumTel.Focus();
                LlenarParametros();
                btnTelefonia.PerformClick();
                LlenarCombBox();
                if (iCBoxServ.Properties.Items.Count > 0)
                    iCBoxServ.SelectedIndex = 0;
                txtMontDoldispNic.Text = varHMasMin;
                
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Limpiar();
            // Each button's handler runs in turn before Close, and the action goes back to N.
            AccionBNServ = emAccion.N;
            btnTelefonia.PerformClick();
            btnArqRecarga.PerformClick();
            btnTelefonia.PerformClick();
            Close();
        }

        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // The on-screen keyboard edits only the control of the focused layout item; when any
            // other component has focus, nothing happens.
            object varComponentSeleccionado = layoutControl1.FocusHelper.SelectedComponent;

            if (varComponentSeleccionado.GetType() != typeof(LayoutControlItem))
                return;

            Control varControl = ((LayoutControlItem)Convert.ChangeType(layoutControl1.FocusHelper.SelectedComponent, typeof(LayoutControlItem))).Control;


            FrmKeyboard vartecladoOnScreen = new FrmKeyboard();

            vartecladoOnScreen.Texto.Text = varControl.Text;

            vartecladoOnScreen.ShowDialog(this);

            // Only OK copies the edited text back; focus then moves to the next control in tab
            // order.
            if (vartecladoOnScreen.DialogResult == DialogResult.OK)
            {
                varControl.Text = vartecladoOnScreen.Texto.Text;
                //Pasar al siguiente control
                this.layoutControl1.GetNextControl(varControl, true).Focus();
            }
        }

        private void BitacoraIntentos( string monto, string telef, string oper, string prov)
        {
            // The sequence number is read before the insert, while qpParams is still empty. It is
            // kept in the shared id field so the top-up method can later close or fail this same
            // attempt row.
            id = "";
            RallaTor.Utils.QueryParams qpParams = new RallaTor.Utils.QueryParams();
            // obtener secuencia consecutivo
            id = Convert.ToString(CApp.bll.GetSingleValue("C_SEC_LOG_PAG_SERV", qpParams, "PDV"));
            qpParams.AddReplaceParam("pUsuario", CApp.usuario);
            qpParams.AddReplaceParam("pTotal", monto);
            qpParams.AddReplaceParam("pTelefono", telef);
            qpParams.AddReplaceParam("pProveedor", prov);
            qpParams.AddReplaceParam("pOperador", oper);
            qpParams.AddReplaceParam("pID_INT", id);
            CApp.bll.ExecuteSql("WMS_P_BITAC_INT", qpParams, "PDV");
        }

        private void BitacoraIntentosC(string ID)
        {
            RallaTor.Utils.QueryParams qpParams = new RallaTor.Utils.QueryParams();
            // Marks the attempt with this ID as completed.
            qpParams.AddReplaceParam("pID_INT", ID);
            CApp.bll.ExecuteSql("WMS_P_BITAC_INT_C", qpParams, "PDV");
        }
        private void BitacoraErroresBN(string estado, string ID, string error, string tipo, string jornada, string usuario)
        {
            try
            {
                // A blank or all-space voucher number is logged as "0".
                if (String.IsNullOrEmpty(ID.Trim())) ID = "0";

                // Apostrophes in the message become spaces before it is stored; BitacoraIntentosE
                // does the same.
                error = error.Replace("'", " ");
                RallaTor.Utils.QueryParams qpParams = new RallaTor.Utils.QueryParams();

                qpParams.AddReplaceParam("pEstado", estado);
                qpParams.AddReplaceParam("pComprobante", ID);
                qpParams.AddReplaceParam("pError", error);
                qpParams.AddReplaceParam("pTipo", tipo);
                qpParams.AddReplaceParam("pJornada", jornada);
                qpParams.AddReplaceParam("pUsuario", usuario);

                CApp.bll.ExecuteSql("WMS_P_BITAC_ERRORBN", qpParams, "PDV");
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
            }
        }

        private void BitacoraIntentosE(string ID, string ERROR)
        {
            ERROR = ERROR.Replace("'", " ");
            RallaTor.Utils.QueryParams qpParams = new RallaTor.Utils.QueryParams();
            qpParams.AddReplaceParam("pError", ERROR);
            qpParams.AddReplaceParam("pID_INT", ID);
            CApp.bll.ExecuteSql("WMS_P_BITAC_INT_E", qpParams, "PDV");
        }

        private void btnRecargar_Click(object sender, EventArgs e)
        {
            // A missing provider or operator is reported, and the button stays enabled.
            if (iCBoxProveedor.SelectedIndex == -1)
            {
                CApp.ShowMessage("Seleccione el Proveedor", "Datos de Recarga", true);
                btnRecargar.Enabled = true;
            }
            else if (iCBoxServ.SelectedIndex == -1)
            {
                CApp.ShowMessage("Seleccione el Operador", "Datos de Recarga", true);
                btnRecargar.Enabled = true;
            }
            else
            {
                // The provider code picks the branch, and inside it the operator code picks the
                // target and its limits. Each branch disables the button while it runs; the F12
                // shortcut checks Enabled, so it can't start a second top-up meanwhile.
                switch (((DevExpress.XtraEditors.Controls.ComboBoxItem)iCBoxProveedor.Properties.Items[iCBoxProveedor.SelectedIndex]).Value.ToString())
                {
                    case "01"://AeL
                        btnRecargar.Enabled = false;
                        // Only the exact texts empty and "0" are refused here; other non-positive
                        // or non-numeric text goes on to the provider call or to float.Parse.
                        if (txteMonto.Text == string.Empty | txteMonto.Text == "0")
                        {
                            CApp.ShowMessage("Digite el Monto", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        if (txteNumTel.Text == string.Empty)
                        {
                            CApp.ShowMessage("Digite el número telefónico", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        switch (((DevExpress.XtraEditors.Controls.ComboBoxItem)iCBoxServ.Properties.Items[iCBoxServ.SelectedIndex]).Value.ToString())
                        {
                            case "01"://ice
                                // The attempt is logged first, with the operator and provider
                                // codes in that order, so that id points to it when RecargarAlo
                                // closes it.
                                BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "01", "01");
                                RecargarAlo(varCod, varUsrSist, varAloSucr, "ICE", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                // The amount and phone are cleared after every attempt whatever
                                // its result; RecargarAlo gives no result back here.
                                Limpiar();
                                break;
                            case "02"://fmovil
                                BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "02", "01");
                                RecargarAlo(varCod, varUsrSist, varAloSucr, "FMOVIL", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                Limpiar();
                                break;
                            case "03"://tmovil
                                BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "03", "01");
                                RecargarAlo(varCod, varUsrSist, varAloSucr, "TMOVIL", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                Limpiar();
                                break;
                        }
                        // Whatever path was taken, the button is enabled again, including for an
                        // operator code no case matches.
                        btnRecargar.Enabled = true;
                        break;

                    case "03"://Q Carga
                        btnRecargar.Enabled = false;
                        if (txteMonto.Text == string.Empty | txteMonto.Text == "0")
                        {
                            CApp.ShowMessage("Digite el Monto", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        if (txteNumTel.Text == string.Empty)
                        {
                            CApp.ShowMessage("Digite el número telefónico", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        switch (((DevExpress.XtraEditors.Controls.ComboBoxItem)iCBoxServ.Properties.Items[iCBoxServ.SelectedIndex]).Value.ToString())
                        {
                            case "01"://ice
                                {
                                    // Bounds are inclusive and compared as float. Example: with
                                    // limits 500 and 5000, "500" and "5000" pass and "499" is
                                    // refused.
                                    if (float.Parse(txteMonto.Text) >= float.Parse(varMinICE) && float.Parse(txteMonto.Text) <= float.Parse(varMaxICE))
                                    {
                                        BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "01", "03");
                                        RecargarQCarga(varCodQ, varUsrSist, "BRATETO", "ICE", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                        Limpiar();
                                    }
                                    else
                                    {
                                        CApp.ShowMessage("Monto no permitido", "Datos de Recarga", true);
                                        btnRecargar.Enabled = true;
                                    }
                                    break;
                                }
                            case "02"://FMOVIL
                                {
                                    if (float.Parse(txteMonto.Text) >= float.Parse(varMinFM) && float.Parse(txteMonto.Text) <= float.Parse(varMaxFM))
                                    {
                                        BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "02", "03");
                                        RecargarQCarga(varCodQ, varUsrSist, "BRATETO", "VIR", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                        Limpiar();
                                    }
                                    else
                                    {
                                        CApp.ShowMessage("Monto no permitido", "Datos de Recarga", true);
                                        btnRecargar.Enabled = true;
                                    }
                                    break;
                                }
                            case "04"://CLARO
                                {
                                    // This operator accepts only amounts written exactly as one of
                                    // the ';'-separated values. Example: with "1000;2000", "1000"
                                    // passes, while "1500" and "1000.00" are refused.
                                    string[] varRango = varRangoQ.Split(';');
                                    bool valido = false;
                                    foreach (string carValor in varRango)
                                    {
                                        if (txteMonto.Text == carValor)
                                        {
                                            valido = true;
                                            break;
                                        }
                                    }
                                    if (valido)
                                    {
                                        BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "04", "03");
                                        RecargarQCarga(varCodQ, varUsrSist, "BRATETO", "CLA", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                        Limpiar();
                                    }
                                    else
                                    {
                                        CApp.ShowMessage("Monto no permitido", "Datos de Recarga", true);
                                        btnRecargar.Enabled = true;
                                    }
                                    break;
                                }
                            case "05"://MOVISTAR
                                {
                                    if (float.Parse(txteMonto.Text) >= float.Parse(varMinMov) && float.Parse(txteMonto.Text) <= float.Parse(VarMaxMov))
                                    {
                                        BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "05", "03");
                                        RecargarQCarga(varCodQ, varUsrSist, "BRATETO", "MOV", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                        Limpiar();
                                    }
                                    else
                                    {
                                        CApp.ShowMessage("Monto no permitido", "Datos de Recarga", true);
                                        btnRecargar.Enabled = true;
                                    }
                                    break;
                                }
                        }
                        btnRecargar.Enabled = true;
                        break;
                    case "02"://Polinet
                        btnRecargar.Enabled = false;
                        if (txteMonto.Text == string.Empty | txteMonto.Text == "0")
                        {
                            CApp.ShowMessage("Digite el Monto", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        if (txteNumTel.Text == string.Empty)
                        {
                            CApp.ShowMessage("Digite el número telefónico", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        switch (((DevExpress.XtraEditors.Controls.ComboBoxItem)iCBoxServ.Properties.Items[iCBoxServ.SelectedIndex]).Value.ToString())
                        {
                            // Only operators "01" and "03" are handled on this channel; other
                            // codes do nothing, and the button is enabled again.
                            case "01"://polinet
                                BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "01", "02");
                                RecargarPN(varCod, varUsrSist, "BRATETO", "ICE", txteNumTel.Text, txteMonto.Text); 
                                Limpiar();
                                break;
                            case "03"://polinet
                                BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "03", "02");
                                RecargarPN(varCod, varUsrSist, "BRATETO", "TUYO", txteNumTel.Text, txteMonto.Text);
                                Limpiar();
                                break;
                        }
                        btnRecargar.Enabled = true;
                        break;

                    case "04"://pago local
                        btnRecargar.Enabled = false;
                        if (txteMonto.Text == string.Empty || txteMonto.Text == "0")
                        {
                            CApp.ShowMessage("Digite el Monto", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        if (txteNumTel.Text == string.Empty)
                        {
                            CApp.ShowMessage("Digite el número telefónico", "Datos de Recarga", true);
                            btnRecargar.Enabled = true;
                            break;
                        }
                        switch (((DevExpress.XtraEditors.Controls.ComboBoxItem)iCBoxServ.Properties.Items[iCBoxServ.SelectedIndex]).Value.ToString())
                        {
                            case "01"://ice
                                // This provider handles only operator "01" and reuses the
                                // varMinICE and varMaxICE limits.
                                if (float.Parse(txteMonto.Text) >= float.Parse(varMinICE) && float.Parse(txteMonto.Text) <= float.Parse(varMaxICE))
                                {
                                    BitacoraIntentos(txteMonto.Text, txteNumTel.Text, "01", "04");
                                    RecargarPagool(varCodP, varUsrSist, "BRATETO", "ICE", txteNumTel.Text, txteMonto.Text, varCanton, varProvincia, varDistrito);
                                    Limpiar();
                                }
                                else
                                {
                                    CApp.ShowMessage("Monto no permitido", "Datos de Recarga", true);
                                    btnRecargar.Enabled = true;
                                }
                                break;
                        }
                        btnRecargar.Enabled = true;
                        break;
                }
            }
            // After any top-up attempt, valid or not, the shift report grid is emptied and
            // refreshed before ArqJornada runs.
            GridCRepJorn.DataSource = null;
            GridCRepJorn.Refresh();
            ArqJornada();
        }
        private void frmPagoServicios_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt shortcuts click the tab buttons. D, O, P and S are caught but do nothing.
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.T:
                        btnTelefonia.PerformClick();
                        break;
                    case Keys.R:
                        btnInforme.PerformClick();
                        break;
                    case Keys.C:
                        btnArqRecarga.PerformClick();
                        break;
                    case Keys.E:
                        btnAgua.PerformClick();
                        break;
                    case Keys.N:
                        btnClaroNic.PerformClick();
                        break;
                    case Keys.W:
                        btnWestUnion.PerformClick();
                        break;
                    case Keys.Q:
                        sBtnRecNic.PerformClick();
                        break;
                    case Keys.D:
                        break;
                    case Keys.O:
                        break;
                    case Keys.P:
                        break;
                    case Keys.S:
                        break;
                }
            }
            if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    // Action keys fire only while their button is visible, and F12 only while the
                    // top-up button is enabled, so a key can't run the action of a tab that isn't
                    // shown.
                    case Keys.F1:
                        if (btnConsAgua.Visible)
                            btnConsAgua.PerformClick();
                        break;
                    case Keys.F9:
                        if (sBtnRecNic.Visible)
                            sBtnRecNic.PerformClick();
                        break;
                    case Keys.F10:
                        if (sbtnPagar.Visible)
                            sbtnPagar.PerformClick();
                        break;
                    case Keys.F11:
                        if (sbtnImprimir.Visible)
                            sbtnImprimir.PerformClick();
                        break;
                    case Keys.F12:
                        if (btnRecargar.Enabled)
                            btnRecargar.PerformClick();
                        break;
                    case Keys.Escape:
                        btnCancelar.PerformClick();
                        break;
                }

            }
        }

        private void ImprimirRecibo(string doc)
        {
            // The document number must parse as a long. Printing comes first, and the print is
            // recorded only when printInvoice returns without an exception.
            printInvoice(long.Parse(doc));
            RallaTor.Utils.QueryParams qpParams = new RallaTor.Utils.QueryParams();
            qpParams.AddReplaceParam("DOCUMENTO", doc);
            CApp.bll.ExecuteSql("WMS_P_RECARGIMPRESIONES", qpParams, "PDV");
        }
        private void Limpiar()
        {
            txteMonto.Text = string.Empty;
            txteNumTel.Text = string.Empty;
            // Focus goes back to the phone field, ready for the next top-up.
            txteNumTel.Focus();
        }
        #region conexion

        public bool HayConexion()
        {
            try
            {
                String echo;
                // Calls Fechaprueba only to see whether the service answers; the value is
                // discarded, and any exception means no connection.
                RallaTor.Tienda.com.cybetia.pruebas.consultasocket conpr = new RallaTor.Tienda.com.cybetia.pruebas.consultasocket();
                echo = Convert.ToString(conpr.Fechaprueba("01").fechayhora);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private bool HayConexionPN()
        {
            try
            {
                // A new channel is opened for each probe, and a fixed test message carrying this
                // terminal's id is sent. The result is true only when a reply arrives with field
                // 39 equal to "00"; no reply, any other code or an exception gives false.
                CanalTCP myCanal = new CanalTCP(host, port, timeout);
                ISOMsg m = new ISOMsg();
                ISOMsg r = new ISOMsg();
                m.setString(0, "0800");
                m.setString(3, "990000");
                m.setString(11, "000001");
                m.setString(41, terminalId);
                r = myCanal.Send(m);
                if (r != null)
                {
                    if (r.getString(39) == "00")
                        return true;
                    return false;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool HayConexionQCarga()
        {
            try
            {
                // Returns true unless building the client throws; no request is sent.
                RallaTor.Tienda.WSQCARGA.ws_consultasocket conq = new RallaTor.Tienda.WSQCARGA.ws_consultasocket();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        private void Recargar(string varCodPrepago,
                          string varUsuario,
                          string varSucursal,
                          string varCompania,
                          string varNumPhone,
                          string varMontoRecarga,
                          string varProvincia,
                          string varCanton,
                          string varDistrito)
        {
            try
            {
                // "ICE" uses the Vendertiempoaire call and records type "01"; every other company
                // uses the fmovil call and records "02".
                if (varCompania == "ICE")
                {
                    //asignar conexión a ws 
                    RallaTor.Tienda.com.cybetia.pruebas.Respuestavendertiempoaire resp = new RallaTor.Tienda.com.cybetia.pruebas.Respuestavendertiempoaire();
                    RallaTor.Tienda.com.cybetia.pruebas.consultasocket client = new RallaTor.Tienda.com.cybetia.pruebas.consultasocket();
                    //Ejecuta la venta del webservice.
                    resp = client.Vendertiempoaire(varCodPrepago, varUsuario, varSucursal, varCompania, varNumPhone, varMontoRecarga, varProvincia, varCanton, varDistrito);
                    // The attempt numbered by the shared id is marked complete before the reply is
                    // stored, so BitacoraIntentos must have run just before this method.
                    BitacoraIntentosC(id);
                    RegistroBD(resp, varMontoRecarga, varNumPhone, "01", "01");
                }
                else
                {
                    RallaTor.Tienda.com.cybetia.pruebas.Respuestavendertiempoairefmovil resp = new RallaTor.Tienda.com.cybetia.pruebas.Respuestavendertiempoairefmovil();
                    RallaTor.Tienda.com.cybetia.pruebas.consultasocket client = new RallaTor.Tienda.com.cybetia.pruebas.consultasocket();
                    resp = client.Vendertiempoairefmovil(varCodPrepago, varUsuario, varSucursal, varCompania, varNumPhone, varMontoRecarga, varProvincia, varCanton, varDistrito);
                    BitacoraIntentosC(id);
                    RegistroBD(resp, varMontoRecarga, varNumPhone, "02", "01");
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // On failure the message is shown and the attempt row gets the error text; SOAP
                // faults are prefixed with "Soap:".
                CApp.ShowMessage(Program.MensajeSoap(ex), "ERROR", true);
                BitacoraIntentosE(id, "Soap:" + Program.MensajeSoap(ex));
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "ERROR", true);
                BitacoraIntentosE(id, Convert.ToString(ex.Message));
            }
        }
    }
}
