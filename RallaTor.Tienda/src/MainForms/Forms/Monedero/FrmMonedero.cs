/*
 * Runs a two-step wallet payment against the INTEGRACIONSP web service and records each step
 * through stored procedures on the "PDV" connection. The constructor reads the service credentials
 * and fills the association list. F4 (or the query button) looks up the debt for the typed
 * identifier, keeps the response in CSerRes and draws a new sequence number that ties together
 * every database row for this attempt. F5 (or Accept) sends the authorization code and pays the
 * first receipt from that stored response, prints a voucher on success and then closes the form.
 * The caller reads exito to learn whether the payment went through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using RallaTor.Tienda.Aloprepago.AloExpress;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.General;

namespace RallaTor.Tienda.MainForms.Forms.Monedero
{
    public partial class FrmMonedero : Form
    {
        /// <summary>
        /// Query request and response are kept as fields because PServicio pays from the receipt
        /// held in CSerRes, so a successful F4 query must come before F5.
        /// </summary>
        private ConsultarServicio CSerReq = new ConsultarServicio();
        private ConsultarServicioOutput CSerRes = new ConsultarServicioOutput();
        /// <summary>
        /// Payment request and response, filled by PServicio on each call.
        /// </summary>
        private PagarServicio PSerReq = new PagarServicio();
        private PagarServicioOutput PSerRes = new PagarServicioOutput();

        /// <summary>
        /// Entity, user and password for the web service, loaded once by LlenarParametros and
        /// copied into every request's security block.
        /// </summary>
        string varEntMEA;
        string varUsrMEA;
        string varPwdMEA;
        string varMontoR;
        string varDoc;
        string varMoned;
        /// <summary>
        /// Sequence value from Sec_MoAlo, used as REFERENCIA in every stored-procedure call and as
        /// the payment reference, so all rows of one attempt share it; each F4 press replaces it.
        /// </summary>
        string sec_moalo;
        string llavepago;

        /// <summary>
        /// Set true only when PagarServicio returns "00"; Esc sets it back to false.
        /// </summary>
        public bool exito = false;

        /// <summary>
        /// moneda, montoReal and doc are kept as text; montoReal is sent as the "monto" item and
        /// stored by RegBDConsCodAuto, doc goes to the "pdoc" parameter.
        /// </summary>
        public FrmMonedero(string moneda, string montoReal, string doc)
        {
            varMoned = moneda;
            varMontoR = montoReal;
            varDoc = doc;
            InitializeComponent();
            // Credentials must be loaded before CServicio(), which copies them into the security
            // block.
            LlenarParametros();
            // Fills the association combo; its exceptions are caught inside, so the form opens
            // even when the service can't be reached.
            CServicio();
        }

        //Llenar Parametros de Web Service
        private void LlenarParametros()
        {
            // The C_PM query takes no parameters; its first row carries entity, user and password
            // in columns 0, 1 and 2.
            QueryParams qparams = new QueryParams();

            DataSet ds = CApp.bll.getDataSet("PDV", "C_PM", qparams);

            object[] row = new object[3];

            // An empty result throws here, and because the constructor doesn't catch it, the form
            // is never created.
            row = ds.Tables[0].Rows[0].ItemArray;

            varEntMEA = row[0].ToString();
            varUsrMEA = row[1].ToString();
            varPwdMEA = row[2].ToString();

        }
        
        //Consultar Servicio
        private void CServicio()
        {
            try
            {
                //Definicion de Objetos
                ConsultarServicio con = new ConsultarServicio();
                ConsultarServicioOutput res = new ConsultarServicioOutput();

                INTEGRACIONSP objServ = new INTEGRACIONSP();
                //Seguridad
                tipoInfoSeguridad4 Seg = new tipoInfoSeguridad4();
                // This overload sends no key, only service "29" with key type "12", and reads the
                // list of associations from the reply.
                Seg.Entidad = varEntMEA;
                Seg.Usuario = varUsrMEA;
                Seg.Clave = varPwdMEA;

                //Servicio
                tipoInfoServicio1 Serv = new tipoInfoServicio1();
                Serv.Servicio = "29";
                Serv.TipoLlave = "12";

                //Parametros
                con.InfoSeguridad = Seg;
                con.InfoServicio = Serv;

                //Ejecucion del servicio
                res = objServ.ConsultarServicio(con);

                // A null infoServicios means the service returned nothing, so the combo stays
                // empty and the message is shown instead.
                if (res.infoServicios != null)
                {
                    //Definicion de Objetos
                    ArrayList List = new ArrayList(res.infoServicios);

                    ArrayList DS = new ArrayList();


                    //Cargar ComboBox con las asociaciones
                    foreach (tipoinfoServicios x in List)
                    {
                        tipoServicioConsultado consultado = x.ServicioConsultado;
                        DS.Add(consultado);
                    }

                    // Each item is a tipoServicioConsultado; the combo shows its Nombre and
                    // SelectedValue returns its Identificacion, which the debt query later sends
                    // as the "asociacion" item.
                    cBoxAso.DataSource = DS;
                    cBoxAso.DisplayMember = "Nombre"; // Escribo el nombre en el display
                    cBoxAso.ValueMember = "Identificacion"; // Doy valor a lo que se escribio
                }
                else
                {
                    CApp.ShowMessage("No tiene recibos pendientes", "Recibos", false);
                }

                // The password is cleared before the request is serialized, so the XML written
                // below doesn't carry it.
                Seg.Clave = null;

                //Serializar XML
                XmlSerializer serializador = new XmlSerializer(typeof(ConsultarServicio));
                // Each call overwrites the same fixed file; a failed service call skips the dump
                // because control jumps to the catch.
                StreamWriter lector = new StreamWriter(@"C://ConsultarServicio.xml");
                serializador.Serialize(lector, con);
                lector.Close();

                //Serializar XML
                XmlSerializer serializador1 = new XmlSerializer(typeof(ConsultarServicioOutput));
                StreamWriter lector1 = new StreamWriter(@"C://ConsultarServicioOutput.xml");
                serializador1.Serialize(lector1, res);
                lector1.Close();
                
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                CApp.ShowMessage(Program.MensajeSoap(se), "ERROR", true);
            }
            catch (Exception e)
            {
                CApp.ShowMessage(e.Message, "ERROR", true);
            }

        }

        //Dependiendo de la identificacion del cliente traer su deuda
        private void CServicio(string identificador)
        {
            // A new sequence value is drawn on every query, even if the query later fails, so a
            // retry gets a new REFERENCIA.
            sec_moalo = Sec_MoAlo();

            try
            {
                INTEGRACIONSP objServ = new INTEGRACIONSP();
                tipoInfoSeguridad4 Seg = new tipoInfoSeguridad4();
                Seg.Entidad = varEntMEA;
                Seg.Usuario = varUsrMEA;
                Seg.Clave = varPwdMEA;

                //Adicional asociacion
                tipoItem3 ttipoItem01 = new tipoItem3();
                ttipoItem01.Etiqueta = "asociacion";
                ttipoItem01.Formato = "cadena";
                ttipoItem01.Nombre = "asociacion";
                MessageBox.Show(cBoxAso.SelectedValue.ToString());
                // With no association selected, SelectedValue is null and ToString throws; the
                // generic catch below then shows the message and nothing is sent or logged.
                ttipoItem01.Valor = cBoxAso.SelectedValue.ToString();

                //Adicional Cedula
                tipoItem3 ttipoItem02 = new tipoItem3();
                ttipoItem02.Etiqueta = "cedula";
                ttipoItem02.Formato = "cadena";
                ttipoItem02.Nombre = "cedula";
                ttipoItem02.Valor = identificador;

                //Monto
                tipoItem3 ttipoItem03 = new tipoItem3();
                ttipoItem03.Etiqueta = "monto";
                ttipoItem03.Formato = "cadena";
                ttipoItem03.Nombre = "monto";
                ttipoItem03.Valor = varMontoR;

                // The three items go as Adicionales in the order association, identifier, amount.
                tipoItem3[] adis = new tipoItem3[3];
                adis[0] = ttipoItem01;
                adis[1] = ttipoItem02;
                adis[2] = ttipoItem03;

                ArrayList adiss = new ArrayList();
                adiss.Add(ttipoItem01);
                adiss.Add(ttipoItem02);
                adiss.Add(ttipoItem03);

                //Servicio
                tipoInfoServicio1 Serv = new tipoInfoServicio1();
                Serv.Servicio = "29";
                Serv.TipoLlave = "1"; //Cedula
                Serv.Llave = identificador;
                Serv.Adicionales = adis;

                // The request is stored in the field, not a local, so the same object is later
                // written to ConsultarServicio1.xml.
                CSerReq.InfoSeguridad = Seg;
                CSerReq.InfoServicio = Serv;

                // The attempt is logged before the service call, so a row exists under this
                // REFERENCIA even when the call throws.
                RegBDConsCodAuto(cBoxAso.Text, cBoxAso.SelectedValue.ToString(), identificador, varMontoR, sec_moalo);

                // The response replaces CSerRes, and PServicio later pays from it.
                CSerRes = objServ.ConsultarServicio(CSerReq);

                // Only "00" counts as success; any other code shows ErrorDes and logs it through
                // ErrorCodAuto.
                if (CSerRes.ErrorCodigo == "00")
                {
                    // Only the first service and its first receipt are used; if either array is
                    // empty, the index throws and the generic catch shows the message.
                    tipoServicioConsultado servCon = CSerRes.infoServicios[0].ServicioConsultado;
                    tipoRecibo recibo = servCon.Recibos[0];

                    // The payment key and name are stored under the same REFERENCIA as the request
                    // row logged above.
                    RegBDLlavePago(recibo.LlavePago, recibo.Nombre, sec_moalo);
                    llavepago = recibo.LlavePago;

                    CApp.ShowMessage(CSerRes.ErrorDes + ",favor ingresar el código de autorización", "Monedero Aló Express", false);
                }
                else
                {
                    CApp.ShowMessage(CSerRes.ErrorDes, "Error", false);
                    
                    string error = CSerRes.ErrorCodigo + " " + CSerRes.ErrorDes;
                    if (error.Length > 250) error = error.Substring(0, 249);
                    // The error row records which web service failed, so query and payment errors
                    // can be told apart under one REFERENCIA.
                    ErrorCodAuto(CSerRes.ErrorDes, sec_moalo, "ConsultarServicio");
                }

                Seg.Clave = null;

                //Serializar XML
                XmlSerializer serializador = new XmlSerializer(typeof(ConsultarServicio));
                StreamWriter lector = new StreamWriter(@"C://ConsultarServicio1.xml");
                serializador.Serialize(lector, CSerReq);
                lector.Close();

                //Serializar XML
                XmlSerializer serializador1 = new XmlSerializer(typeof(ConsultarServicioOutput));
                StreamWriter lector1 = new StreamWriter(@"C://ConsultarServicioOutput1.xml");
                serializador1.Serialize(lector1, CSerRes);
                lector1.Close();
            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                CApp.ShowMessage(Program.MensajeSoap(se), "ERROR", true);
            }
            catch (Exception e)
            {
                CApp.ShowMessage(e.Message, "ERROR", true);
            }

        }

        //Pagar Servicio, utilizacion de codigo de autorizacion
        private void PServicio(string cod_autoriz)
        {
            try
            {
                // The code is stored before the payment call, so it is logged even when the call
                // fails.
                RegBDCodAutoPago(cod_autoriz, sec_moalo);

                INTEGRACIONSP objServ = new INTEGRACIONSP();

                // The payment call uses its own proxy types (tipoInfoSeguridad5, tipoItem7,
                // tipoInfoServicio2), so the query's security object can't be reused here.
                tipoInfoSeguridad5 Seg = new tipoInfoSeguridad5();
                Seg.Entidad = varEntMEA;
                Seg.Usuario = varUsrMEA;
                Seg.Clave = varPwdMEA;

                tipoItem7 ttipoItem01 = new tipoItem7();
                ttipoItem01.Etiqueta = "cod_autoriza";
                ttipoItem01.Formato = "numerico";
                ttipoItem01.Nombre = "cod_autoriza";
                ttipoItem01.Valor = cod_autoriz;

                tipoItem7[] adis = new tipoItem7[1];
                adis[0] = ttipoItem01;

                ArrayList adiss = new ArrayList();
                adiss.Add(ttipoItem01);

                // Payment data comes from the first receipt of the last query; without a
                // successful F4 query, this lookup throws and the generic catch shows the message.
                tipoServicioConsultado servCon = CSerRes.infoServicios[0].ServicioConsultado;
                tipoRecibo recibo = servCon.Recibos[0];

                tipoInfoServicio2 Serv = new tipoInfoServicio2();
                Serv.Servicio = "29";
                Serv.TipoLlave = "1"; //Cedula
                // Llave and Identificador both take the receipt number, and LlavePago and
                // TotalPago are taken from the receipt, not from the form.
                Serv.Llave = recibo.Numero;
                Serv.Identificador = recibo.Numero;
                Serv.LlavePago = recibo.LlavePago;
                Serv.TotalPago = recibo.Monto;
                // The payment reference is the same sequence value used in the database rows, so
                // the web service transaction can be matched to them.
                Serv.Referencia = sec_moalo;
                Serv.Adicional = adis;

                PSerReq.InfoSeguridad = Seg;
                PSerReq.InfoServicio = Serv;

                PSerRes = objServ.PagarServicio(PSerReq);

                // On "00" the row is marked paid first, then exito is set, then the voucher is
                // printed; imprimir catches its own errors, so a print failure doesn't undo exito.
                if (PSerRes.ErrorCodigo == "00")
                {
                    RegBDPagoExito(sec_moalo);

                    exito = true;

                    imprimir(sec_moalo);
                }
                else
                {
                    // The payment response names its description ErrorDesc, not ErrorDes as in the
                    // query response.
                    CApp.ShowMessage(PSerRes.ErrorDesc, "Error", false);
                    string error = PSerRes.ErrorCodigo + " " + PSerRes.ErrorDesc;
                    if (error.Length > 250) error = error.Substring(0, 249);
                    ErrorCodAuto(PSerRes.ErrorDesc, sec_moalo, "Pagar Servicio");
                }

                // Cleared for the same reason as in the query: the XML dump below must not hold
                // the password.
                Seg.Clave = null;

                //Serializar XML
                XmlSerializer serializador = new XmlSerializer(typeof(PagarServicio));
                StreamWriter lector = new StreamWriter(@"C://PagarServicio1.xml");
                serializador.Serialize(lector, PSerReq);
                lector.Close();

                //Serializar XML
                XmlSerializer serializador1 = new XmlSerializer(typeof(PagarServicioOutput));
                StreamWriter lector1 = new StreamWriter(@"C://PagarServicioOutput1.xml");
                serializador1.Serialize(lector1, PSerRes);
                lector1.Close();

            }
            catch (System.Web.Services.Protocols.SoapException se)
            {
                CApp.ShowMessage(Program.MensajeSoap(se), "ERROR", true);

            }
            catch (Exception e)
            {
                CApp.ShowMessage(e.Message, "ERROR", true);
            }
            // The form closes after every payment attempt, whether it succeeded, failed or threw,
            // so a rejected code means reopening the form.
            this.Close();

        }

        //Guardar Respuesta de la consulta del Codigo de Autorizacion
        private void RegBDConsCodAuto(string ASOCIACION, string CODASOCIACION, string IDENTIFICACION, string MONTO, string REFERENCIA)
        {
            // Every argument is checked against "" and then replaced with DBNull.Value.ToString();
            // a null argument fails that test and is passed through as it is.
            QueryParams qparams = new QueryParams();

            if (ASOCIACION == "")
            {
                qparams.AddReplaceParam("pASOCIACION", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pASOCIACION", ASOCIACION);
            }

            if (CODASOCIACION == "")
            {
                qparams.AddReplaceParam("pCODASOCIACION", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pCODASOCIACION", CODASOCIACION);
            }

            if (IDENTIFICACION == "")
            {
                qparams.AddReplaceParam("pIDENTIFICACION", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pIDENTIFICACION", IDENTIFICACION);
            }

            if (MONTO == "")
            {
                qparams.AddReplaceParam("pMONTO", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pMONTO", MONTO);
            }

            if (REFERENCIA == "")
            {
                qparams.AddReplaceParam("pREFERENCIA", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pREFERENCIA", REFERENCIA);
            }

            // The current shift (jornada) and the document number given to the constructor are
            // added to every query log row.
            qparams.AddReplaceParam("pjornada", Program.Jornada.ToString());
            qparams.AddReplaceParam("pdoc", varDoc);

            CApp.bll.ExecuteSql("WMS_P_ICMONEDEROALO", qparams, "PDV");
        }

        //Guardar Respuesta de la consulta de la Llave de Pago
        private void RegBDLlavePago(string LLAVEPAGO, string NOMBRE, string REFERENCIA)
        {
            // Records the receipt's payment key and name against the attempt's REFERENCIA after a
            // "00" query.
            QueryParams qparams = new QueryParams();

            if (LLAVEPAGO == "")
            {
                qparams.AddReplaceParam("pLLAVEPAGO", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pLLAVEPAGO", LLAVEPAGO);
            }

            if (NOMBRE == "")
            {
                qparams.AddReplaceParam("pNOMBRE", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pNOMBRE", NOMBRE);
            }

            if (REFERENCIA == "")
            {
                qparams.AddReplaceParam("pREFERENCIA", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pREFERENCIA", REFERENCIA);
            }

            CApp.bll.ExecuteSql("WMS_P_ILLAVEMONEDALO", qparams, "PDV");
        }

        //Guardar Codigo de Autorizacion
        private void RegBDCodAutoPago(string codauto, string REFERENCIA)
        {
            // Records the authorization code typed by the user against the attempt's REFERENCIA
            // before payment.
            QueryParams qparams = new QueryParams();

            if (codauto == "")
            {
                qparams.AddReplaceParam("pCODAUTORIZ", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pCODAUTORIZ", codauto);
            }

            if (REFERENCIA == "")
            {
                qparams.AddReplaceParam("pREFERENCIA", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pREFERENCIA", REFERENCIA);
            }

            CApp.bll.ExecuteSql("WMS_P_ICODAUTOMONEDALO", qparams, "PDV");
        }

        //Actualizar Pago Exitoso
        private void RegBDPagoExito(string REFERENCIA)
        {
            // Called only after PagarServicio returns "00"; marks the attempt identified by
            // REFERENCIA as paid.
            QueryParams qparams = new QueryParams();

            if (REFERENCIA == "")
            {
                qparams.AddReplaceParam("pREFERENCIA", DBNull.Value.ToString());
            }
            else
            {
                qparams.AddReplaceParam("pREFERENCIA", REFERENCIA);
            }

            CApp.bll.ExecuteSql("WMS_P_IPMONEDEROALO", qparams, "PDV");
        }

        //Registrar Errores de Codigo de Autorizacion
        private void ErrorCodAuto(string error, string REFERENCIA, string WS)
        {
            QueryParams qparams = new QueryParams();

            // Unlike the other RegBD methods, values are passed without the empty-string check.
            qparams.AddReplaceParam("pREFERENCIA", REFERENCIA);
            qparams.AddReplaceParam("pERROR", error);
            qparams.AddReplaceParam("pWEBSERVICE", WS);

            CApp.bll.ExecuteSql("WMS_P_ERRORCodAuto", qparams, "PDV");
        }

        private string Sec_MoAlo()
        {
            string secuence = "";

            QueryParams qparams = new QueryParams();

            // Returns the single value of the SEC_MOALO query as text; PServicio later converts it
            // to Int64 for the voucher, so it has to be numeric.
            secuence = Convert.ToString(CApp.bll.GetSingleValue("SEC_MOALO", qparams, "PDV"));

            return secuence;

        }

        /// <summary>
        /// id is the attempt's sequence value; it becomes the voucher id and, depending on TTXT,
        /// the name of the text file that gets printed.
        /// </summary>
        private void imprimir(string id)
        {
            try
            {
                object formato = null;
                QueryParams p = new QueryParams();

                p = new QueryParams();

                p.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VMA");

                var RefCodes = new CgRefCodes();

                // Fills the typed CgRefCodes dataset with the reference-code rows selected by the
                // RV_DOMAIN parameter.
                Helpers.Merge(CApp.bll.getTypedDataSet(RefCodes.GetType(), RefCodes.DOMAINS.TableName, p), RefCodes);

                // formato is always null here, so the value comes from RV_MPCC02 of the first row;
                // no rows, or text that isn't a whole number, throws and the catch shows it.
                string flagformato = Helpers.Nvl(formato, RefCodes.DOMAINS[0].RV_MPCC02).ToString();

                // No printer name is passed; the voucher goes through the batch file started by
                // imprimirVoucher.
                imprimirVoucher(Convert.ToInt64(id), "", Convert.ToInt64(flagformato));
            }
            catch (Exception m)
            {

                CApp.ShowMessage(m.Message, "Vouchers Monedero Aló", false);
            }
        }

        private void imprimirVoucher(long voucher, string Impresora, long formato)
        {
            // The batch file imprimir.bat is looked up in the application's startup folder.
            string app_dir = Application.StartupPath;

            QueryParams qparams = new QueryParams();

            // An empty startup path throws; imprimir catches this and shows it as a message, so
            // the payment result is unaffected.
            if (app_dir != String.Empty)
            {
                var imprimir = new ProcessStartInfo(app_dir + @"/imprimir.bat");

                imprimir.WindowStyle = ProcessWindowStyle.Hidden;

                string argumentos = "";

                string txt = "";

                txt = Helpers.ObjToStr(CApp.GetParam("TTXT"));

                // With TTXT set to "U" the file is named after the user, otherwise after the
                // voucher, e.g. voucher 1234 gives the argument "1234.txt ".
                if (txt == "U")
                {
                    argumentos = CApp.usuario + ".txt ";
                }
                else
                {
                    long vouch = voucher;
                    argumentos = vouch + ".txt ";
                }

                imprimir.Arguments = argumentos;

                try
                {
                    qparams.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                    qparams.AddReplaceParam("FORMATO", formato.ToString());
                    qparams.AddReplaceParam("USUARIO", CApp.usuario.ToString());

                    // The stored procedure builds the voucher text from ID_TR_TARJ, FORMATO and
                    // USUARIO; it must finish before the batch file runs.
                    CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", qparams, "PDV");

                    // The fixed two-second pause blocks the UI thread and gives the generated file
                    // time to appear before printing starts.
                    System.Threading.Thread.Sleep(2000);

                    // Process.Start returns without waiting, so the batch file keeps running after
                    // the form closes.
                    Process.Start(imprimir);

                    // HCV equal to "1" prints a second copy; any other value, including a missing
                    // parameter, prints one.
                    string flg_Copia = Helpers.Nvl(CApp.GetParam("HCV"), "").ToString();

                    // AddReplaceParam replaces the existing keys, so the copy is generated with
                    // the same three values and printed through the same batch file after the same
                    // pause.
                    if(flg_Copia == "1")
                    {
                        qparams.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                        qparams.AddReplaceParam("FORMATO", formato.ToString());
                        qparams.AddReplaceParam("USUARIO", CApp.usuario.ToString());

                        CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", qparams, "PDV");

                        System.Threading.Thread.Sleep(2000);

                        Process.Start(imprimir);
                    }

                }

                catch (Exception ex)
                {
                    CApp.ShowMessage(ex.Message, "Impresion de Documentos", false);

                }

            }
            else
            {
                // Reached only when StartupPath is empty; imprimir catches it and shows the
                // message.
                throw new Exception("No esta Definido el Parametro UATI");

            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Exiting always reports failure, even after an earlier payment attempt.
            exito = false;
            this.Close();
        }

        private void sBtnConsCredito_Click(object sender, EventArgs e)
        {
            // The identifier is trimmed but not checked; an empty value is still sent to the
            // service as the key.
            CServicio(txtced.Text.Trim());
        }

        private void btnAcptr_Click(object sender, EventArgs e)
        {
            // Only an empty code is rejected here; any other text is stored and sent as the
            // "numerico" item.
            if (txtcodauto.Text.Trim() == "")
            {
                CApp.ShowMessage("Favor Ingrese el Código de Autorización", "Monedero Aló Express", false);
            }
            else
            {
                PServicio(txtcodauto.Text.Trim());
            }

        }

        private void FrmMonedero_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a text box has focus; the
            // handlers are called with null sender and args, which none of them read.
            switch (e.KeyCode)
            {
                case Keys.F4:
                    this.sBtnConsCredito_Click(null, null);
                    break;
                case Keys.F5:
                    this.btnAcptr_Click(null, null);
                    break;
                case Keys.Escape:
                    this.btnSalir_Click(null, null);
                    break;
                default:
                    break;
            }
        }
    }
}
