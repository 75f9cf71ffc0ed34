/*
 * Records bill payments made through the bank's Convenios web service from a point-of-sale form,
 * and handles their lookup, reversal and shift reports. The request and response writers turn each
 * field of a payment request or reply into a named parameter and run a command on the PDV source.
 * Each reply also writes one detail row per informative concept and per payment concept, all
 * carrying the same comprobante number. ConsultaPago asks the service for a transaction. When the
 * transaction is found with state "1", ConsultaPago hands the query result and the original
 * request to reversionBNservicios, which sends the reversal, records it and reloads the reversal
 * grid. Form fields link the UI handlers to these methods: varLlave is set by the key combo,
 * AccionBNServ by the reversal button, and the validators read gridView3's selected rows against
 * the selected convenio's rules.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.Utils;
using RallaTor.GUI;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using RallaTor.Tienda.Reportes;
using System.Web;
using System.Web.Services;
using System.Net;
using RallaTor.Tienda.cr.fi.bncr.wservices;


namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPagoServicios : RallaTor.GUI.FormBases.frmBase
    {
        /// <summary>
        /// Writes one row describing an outgoing payment request. Each request field becomes a
        /// named parameter, and string fields that are empty get DBNull.Value.ToString() instead.
        /// The form fields varInstit, varConvenio and varLlave, the caller's cliente and the
        /// current shift are added before a single call to WMS_P_IBNSERVREQ. Nothing is returned,
        /// and any error from ExecuteSql reaches the caller.
        /// </summary>
        private void RegistroBDBNRequest(EjecutarPagoServicioReq EPServReq, string cliente)
        {


            QueryParams MyParams = new QueryParams();

            if (EPServReq.nNumComprobante.ToString() == "")//NUMERO DE COMPROBANTE INTERNO
            { MyParams.AddReplaceParam("pNNUMCOMPROBANTE", System.DBNull.Value.ToString()); }
            else
            {
             
                MyParams.AddReplaceParam("pNNUMCOMPROBANTE", EPServReq.nNumComprobante.ToString());
            }
            if (EPServReq.nCodBanco.ToString() == "")//CODIGO DEL BANCO
            { MyParams.AddReplaceParam("pNCODBANCO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODBANCO", EPServReq.nCodBanco.ToString()); }
            if (EPServReq.nCodAgencia.ToString() == "")//CODIGO DE LA AGENCIA
            { MyParams.AddReplaceParam("pNCODAGENCIA", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODAGENCIA", EPServReq.nCodAgencia.ToString()); }
            if (EPServReq.strTipoCanal == "")//TIPO DE CANAL
            { MyParams.AddReplaceParam("pSTRTIPOCANAL", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRTIPOCANAL", EPServReq.strTipoCanal); }
            if (EPServReq.nCodEmpresa.ToString() == "")//CODIGO DE LA EMPRESA QUE DA EL SERVICIO
            { MyParams.AddReplaceParam("pNCODEMPRESA", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODEMPRESA", EPServReq.nCodEmpresa.ToString()); }
            if (EPServReq.nCodConvenio.ToString() == "")//CODIGO DEL CONVENIO
            { MyParams.AddReplaceParam("pNCODCONVENIO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODCONVENIO", EPServReq.nCodConvenio.ToString()); }
            if (EPServReq.strValorServicio == "")//NUMERO GENERADO POR EL CLIENTE PARA PAGAR EL SERVICIO
            { MyParams.AddReplaceParam("pSTRVALORSERV", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRVALORSERV", EPServReq.strValorServicio); }
            if (EPServReq.strPeriodo == "")//ID DEL PERIODO
            { MyParams.AddReplaceParam("pSTRPERIODO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRPERIODO", EPServReq.strPeriodo); }
            if (EPServReq.nMontoTotal.ToString() == "")//MONTO TOTAL
            { MyParams.AddReplaceParam("pNMONTOTOTAL", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNMONTOTOTAL", EPServReq.nMontoTotal.ToString()); }

            if (EPServReq.dtFechaVto.ToString() == "")//FECHA DE VENCIMIENTO
            { MyParams.AddReplaceParam("pDTFECHAVTO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pDTFECHAVTO", EPServReq.dtFechaVto.ToString()); }
            if (EPServReq.strNumFactura == "")//NUMERO DE FACTURA
            { MyParams.AddReplaceParam("pSTRNUMFACTURA", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRNUMFACTURA", EPServReq.strNumFactura); }
            if (EPServReq.nSelfVerificacion.ToString() == "")//FLAG DE AUTOVERIFICACION
            { MyParams.AddReplaceParam("pNSELFVERIFIC", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNSELFVERIFIC", EPServReq.nSelfVerificacion.ToString()); }
            if (EPServReq.strCodMoneda == "")//CODIGO DE MONEDA
            { MyParams.AddReplaceParam("pSTRCODMONEDA", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRCODMONEDA", EPServReq.strCodMoneda); }
            if (EPServReq.nNumCuotas.ToString() == "")//NUMERO DE CUOTAS
            { MyParams.AddReplaceParam("pNNUMCUOTAS", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNNUMCUOTAS", EPServReq.nNumCuotas.ToString()); }
            // Only the first entry of arrTiposPago is recorded; the array must hold at least one
            // element, or the indexing throws before the command runs.
            if (EPServReq.arrTiposPago[0].nMontoTotal.ToString() == "")//MONTO TOTAL DEL TIPO DE PAGO
            { MyParams.AddReplaceParam("pARRTPAGO_NMONTOT", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pARRTPAGO_NMONTOT", EPServReq.arrTiposPago[0].nMontoTotal.ToString()); }
            if (EPServReq.strRecibo == "")//DATOS DEL RECIBO
            { MyParams.AddReplaceParam("pSTRRECIBO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRRECIBO", EPServReq.strRecibo);}
            if (EPServReq.nTipoLlave.ToString() == "")//TIPO DE LLAVE
            { MyParams.AddReplaceParam("pNTIPOLLAVE", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNTIPOLLAVE", EPServReq.nTipoLlave.ToString());}
            // These three values are form-level fields, not request fields; varLlave is set by
            // cBoxAgua_Llave_SelectedIndexChanged, so the row carries whatever key was last picked
            // in that combo.
            if (varInstit == "")//INSTITUCION
            { MyParams.AddReplaceParam("pINSTITUCION", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pINSTITUCION", varInstit);}
            if (varConvenio == "")//CONVENIO
            { MyParams.AddReplaceParam("pCONVENIO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pCONVENIO", varConvenio);}
            if (varLlave == "")//LLAVE SELECCIONADA
            { MyParams.AddReplaceParam("pLLAVE", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pLLAVE", varLlave);}
            if (cliente == "")//CLIENTE
            { MyParams.AddReplaceParam("pCLIENTE", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pCLIENTE", cliente); }
            // pJORNADA always gets Program.Jornada, with no empty check, tying the row to the
            // current shift.
            MyParams.AddReplaceParam("pJORNADA", Program.Jornada.ToString());


            CApp.bll.ExecuteSql("WMS_P_IBNSERVREQ", MyParams, "PDV");

        }

        /// <summary>
        /// Writes the service's reply for a payment: first a header row through WMS_P_IBNSERVRES,
        /// then one WMS_P_IBNSERVRA row per informative concept and per payment concept. The
        /// comprobante number comes from the caller as text, not from the response, so every row
        /// written here carries the value the caller passes.
        /// </summary>
        private void RegistroBDBNResponse(EjecutarPagoServicioRes EPServRes, string nNumComprobante)
        {
            QueryParams MyParams = new QueryParams();

            if (nNumComprobante == "")//DATOS RECIBO INTERNO
            { MyParams.AddReplaceParam("pNNUMCOMPROBANTE", System.DBNull.Value.ToString()); }
            else
            {

                MyParams.AddReplaceParam("pNNUMCOMPROBANTE", nNumComprobante);
            }
            if (EPServRes.nCodBanco.ToString() == "")//CODIGO DEL BANCO
            { MyParams.AddReplaceParam("pNCODBANCO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODBANCO", EPServRes.nCodBanco.ToString()); }
            if (EPServRes.nCodAgencia.ToString() == "")//CODIGO DE LA AGENCIA
            { MyParams.AddReplaceParam("pNCODAGENCIA", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODAGENCIA", EPServRes.nCodAgencia.ToString()); }
            if (EPServRes.strTipoCanal == "")//TIPO DE CANAL
            { MyParams.AddReplaceParam("pSTRTIPOCANAL", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRTIPOCANAL", EPServRes.strTipoCanal); }
            if (EPServRes.strCodRespuesta == "")//CODIGO DE RESPUESTA
            { MyParams.AddReplaceParam("pSTRCODRES", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRCODRES", EPServRes.strCodRespuesta); }
            if (EPServRes.strDescripcionRespuesta == "")//DESCRIPCION DE LA RESPUESTA
            { MyParams.AddReplaceParam("pSTRDESCRESP", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRDESCRESP", EPServRes.strDescripcionRespuesta); }
            if (EPServRes.dtFecha.ToString() == "")//FECHA DE LA RESPUESTA
            { MyParams.AddReplaceParam("pDTFECHA", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pDTFECHA", EPServRes.dtFecha.ToString()); }
            if (EPServRes.nCantConceptosInformativos.ToString() == "")//CANTIDAD DE CONCEPTOS INFORMATIVOS
            { MyParams.AddReplaceParam("pNCANTCONCEPINF", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCANTCONCEPINF", EPServRes.nCantConceptosInformativos.ToString()); }
            if (EPServRes.nCantConceptosPago.ToString() == "")//CANTIDAD DE CONCEPTOS PAGO
            { MyParams.AddReplaceParam("pNCANTCONCEPPAGO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCANTCONCEPPAGO", EPServRes.nCantConceptosPago.ToString()); }
            // The header is written before the concept loops, so if this call throws, no concept
            // rows are written.
            CApp.bll.ExecuteSql("WMS_P_IBNSERVRES", MyParams, "PDV");

            // Each array is walked in order. An empty array writes nothing; a null array throws
            // here, after the header has already been written.
            foreach (ConceptosInformativos CI in EPServRes.arrConceptosInformativos) 
            {
                RegistroBDBNResponseCI(CI, nNumComprobante);
            }
            foreach (ConceptosPago CP in EPServRes.arrConceptosPago)
            {
                RegistroBDBNResponseCP(CP, nNumComprobante);
            }
        }
        /// <summary>
        /// Writes one informative concept. Its text value goes to pSTRVALORCONCEP, and pTIPO "CI"
        /// marks the row kind, because payment concepts use the same command and parameter names.
        /// </summary>
        private void RegistroBDBNResponseCI(ConceptosInformativos CI, string nNumComprobante)
        {
        QueryParams MyParams = new QueryParams();

            if (nNumComprobante == "")//DATOS RECIBO INTERNO
            { MyParams.AddReplaceParam("pNNUMCOMPROBANTE", System.DBNull.Value.ToString()); }
            else
            {

                MyParams.AddReplaceParam("pNNUMCOMPROBANTE", nNumComprobante);
            }
            if (CI.nCodConcepto.ToString() == "")//COD DE CONCEPTO
            { MyParams.AddReplaceParam("pNCODCONCEPTO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODCONCEPTO", CI.nCodConcepto.ToString()); }
            if (CI.strDescripcionConcepto == "")//DESCRIPCION DEL CONCEPTO
            { MyParams.AddReplaceParam("pSTRDESCCONCEP", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRDESCCONCEP", CI.strDescripcionConcepto); }
            if (CI.strValorConcepto == "")//VALOR DEL CODIGO INFORMATIVO
            { MyParams.AddReplaceParam("pSTRVALORCONCEP", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRVALORCONCEP", CI.strValorConcepto); }
            MyParams.AddReplaceParam("pTIPO", "CI"); // INDICAR TIPO CODIGO INFORMATIVO O CODIGO PAGO

            CApp.bll.ExecuteSql("WMS_P_IBNSERVRA", MyParams, "PDV");
        }
        
        /// <summary>
        /// Writes one payment concept through the same command as the informative ones. Its
        /// nMontoConcepto is passed as text in pSTRVALORCONCEP, and pTIPO "CP" sets it apart from
        /// CI rows.
        /// </summary>
        private void RegistroBDBNResponseCP(ConceptosPago CP, string nNumComprobante)
        {
            QueryParams MyParams = new QueryParams();

            if (nNumComprobante == "")//DATOS RECIBO INTERNO
            { MyParams.AddReplaceParam("pNNUMCOMPROBANTE", System.DBNull.Value.ToString()); }
            else
            {

                MyParams.AddReplaceParam("pNNUMCOMPROBANTE", nNumComprobante);
            }
            if (CP.nCodConcepto.ToString() == "")//COD DE CONCEPTO
            { MyParams.AddReplaceParam("pNCODCONCEPTO", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pNCODCONCEPTO", CP.nCodConcepto.ToString()); }
            if (CP.strDescripcionConcepto == "")//DESCRIPCION DEL CONCEPTO
            { MyParams.AddReplaceParam("pSTRDESCCONCEP", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRDESCCONCEP", CP.strDescripcionConcepto); }
            if (CP.nMontoConcepto.ToString() == "")//MONTO DEL CONCEPTO
            { MyParams.AddReplaceParam("pSTRVALORCONCEP", System.DBNull.Value.ToString()); }
            else
            { MyParams.AddReplaceParam("pSTRVALORCONCEP", CP.nMontoConcepto.ToString()); }
            MyParams.AddReplaceParam("pTIPO", "CP"); // INDICAR TIPO CODIGO INFORMATIVO O CODIGO PAGO

            CApp.bll.ExecuteSql("WMS_P_IBNSERVRA", MyParams, "PDV");
        }
        /// <summary>
        /// Creates the store's receipt for a payment only when the service answered "00"; any other
        /// code shows an error and writes nothing. On success a new document number is taken from
        /// SEC_DOCUMENTO and the receipt row is written with WMS_P_RECIBOBNSERV. CargarReporteBN is
        /// then called with that same number, so the report is built for the stored row.
        /// </summary>
        private void RegistroBDBNServicios(EjecutarPagoServicioRes Resp, string total, string oper, string prov, string numcomprob)
        {
            if (Resp.strCodRespuesta != "00")
            {
                CApp.ShowMessage("No se registro ninguna transacción", "ERROR", true);
            }
            else
            {
                // GetSingleValue's result must convert to a 64-bit integer; a non-numeric value
                // makes Convert.ToInt64 throw before anything is written.
                long documento = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));
                QueryParams MyParams = new QueryParams();
                MyParams.AddReplaceParam("pDocumento", documento.ToString());
                MyParams.AddReplaceParam("pCaja", Program.Caja.ToString());
                MyParams.AddReplaceParam("pUsuario", CApp.usuario);
                MyParams.AddReplaceParam("pTotal", total);
                MyParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
                // An empty comprobante is stored as the literal text "BLANCO", so pIdTRans always
                // has a value.
                if (numcomprob == "")
                    MyParams.AddReplaceParam("pIdTRans", "BLANCO");
                else
                    MyParams.AddReplaceParam("pIdTRans", numcomprob);
                MyParams.AddReplaceParam("pProveedor", prov);
                MyParams.AddReplaceParam("pOperador", oper);
                CApp.bll.ExecuteSql("WMS_P_RECIBOBNSERV", MyParams, "PDV");
                CargarReporteBN(documento.ToString());

            }


        }

        /// <summary>
        /// Asks the service to reverse a payment found by ConsultaPago. Date, agency, bank and
        /// amount come from the query result Res. Convenio, company, comprobante, invoice,
        /// currency, receipt, channel, key type and service value come from the original request
        /// Req. Success records the reversal with WMS_P_REVBNSERV, logs it and reloads the reversal
        /// grid. A non-"00" answer or any exception is logged and shown, and nothing is rethrown.
        /// </summary>
        private void reversionBNservicios(ConsultarTransaccionRes Res, EjecutarPagoServicioReq Req)
        {
            // The log's authorizer is the supervisor in CApp.Sup when one is set, otherwise the
            // logged-in user.
            string sAutoriza = CApp.Sup != null ? CApp.Sup : CApp.usuario;
            try
            {

                Convenios wservicio = new Convenios();
                // Each call builds a new Convenios proxy with the credentials held in varBNUsr and
                // varBNpwd.
                wservicio.Credentials = new NetworkCredential(varBNUsr, varBNpwd);
                ReversarPagoServicioReq PRevReq = new ReversarPagoServicioReq();
                ReversarPagoServicioRes PRevRes = new ReversarPagoServicioRes();
                PRevReq.nCodConvenio = Req.nCodConvenio;
                PRevReq.dtFecha = Res.dtFecha;
                PRevReq.nCodAgencia = Res.nCodAgencia;
                PRevReq.nCodBanco = Res.nCodBanco;
                PRevReq.nCodEmpresa = Req.nCodEmpresa;
                PRevReq.nMonto = Res.nMonto;
                PRevReq.nNumComprobante = Req.nNumComprobante;
                // nNumFactura is set only when the invoice text is shorter than 11 characters:
                // empty text gives 0, and other text goes through int.Parse. With 11 or more
                // characters the field keeps its value from the new ReversarPagoServicioReq.
                // Non-numeric text, or a 10-digit value above Int32.MaxValue such as 3000000000,
                // makes int.Parse throw, and the general catch below logs a failed reversal.
                if (Req.strNumFactura.Length < 11)
                    if (Req.strNumFactura.Length == 0)
                        PRevReq.nNumFactura = 0;
                    else
                        PRevReq.nNumFactura = int.Parse(Req.strNumFactura);
                PRevReq.strCodMoneda = Req.strCodMoneda;
                PRevReq.strNumTransaccionPago = "";
                PRevReq.strRecibo = Req.strRecibo;
                PRevReq.strTipoCanal = Req.strTipoCanal;
                // The key type, numeric in the payment request, is sent here as its text.
                PRevReq.strTipoLlave = Req.nTipoLlave.ToString();
                PRevReq.strValorServicio = Req.strValorServicio;
                PRevRes = wservicio.ReversarPagoServicio(PRevReq);
                // Only code "00" counts as success; everything else goes to the logging branch.
                if (PRevRes.strCodRespuesta == "00")
                {
                    CApp.ShowMessage("Reversión realizada con éxito", "Reversion correcta", false);

                    QueryParams MyParams = new QueryParams();

                    MyParams.AddReplaceParam("pCOMPR", Convert.ToString(PRevReq.nNumComprobante));
                    // pREVX records CApp.usuario, while the log entries record sAutoriza, which
                    // may be the supervisor.
                    MyParams.AddReplaceParam("pREVX", CApp.usuario);

                    CApp.bll.ExecuteSql("WMS_P_REVBNSERV", MyParams, "PDV");
                    // The log uses AccionBNServ, which sBtnRev_Click sets to emAccion.R.
                    // ArqJornadaBNHR then queries the shift's payments again, after the reversal
                    // row is written.
                    BitacoraErroresBN(PRevRes.strCodRespuesta, Req.nNumComprobante.ToString(), "Reversion correcta", AccionBNServ.ToString(), Program.Jornada.ToString(), sAutoriza);
                    ArqJornadaBNHR();
                }
                else
                {
                    // A rejected reversal is logged and shown, and nothing is written to the
                    // payment tables in this branch.
                    BitacoraErroresBN(PRevRes.strCodRespuesta, Req.nNumComprobante.ToString(), "Error al reversar " + PRevRes.strDescripcionRespuesta, AccionBNServ.ToString(), Program.Jornada.ToString(), sAutoriza);
                    CApp.ShowMessage("Error al reversar " + PRevRes.strCodRespuesta + " " + PRevRes.strDescripcionRespuesta, "ERROR", false);
                }
            }
            catch (System.Web.Services.Protocols.SoapException E)
            {
                // Reads the first child node of the SOAP fault detail, or the fault's message when
                // it has no detail.
                BitacoraErroresBN("", Req.nNumComprobante.ToString(), "Error al reversar " + Program.MensajeSoap(E), AccionBNServ.ToString(), Program.Jornada.ToString(), sAutoriza);
                CApp.ShowMessage("Error al reversar " + Program.MensajeSoap(E), "ERROR", false);
            }
            catch (Exception ex) //Manejo de errores para reversiones
            {
                // Every other failure is logged with an empty code and shown, after which the
                // method returns normally. This includes int.Parse errors from the invoice number
                // and errors from the service call.
                BitacoraErroresBN("", Req.nNumComprobante.ToString(), "Error al reversar " + ex.Message, AccionBNServ.ToString(), Program.Jornada.ToString(), sAutoriza);
                CApp.ShowMessage("Error al reversar " + ex.Message, "ERROR", false);
            }
        }
            
        /// <summary>
        /// Looks up a payment at the service by comprobante, using the agency, bank, company,
        /// channel and convenio from the original request. If the reply has code "00" and state
        /// "1", the query is logged and reversionBNservicios is called with the query result and
        /// the request. Another state is only logged; a non-"00" code is shown and logged. This
        /// method has no try block, so exceptions from the service call reach the caller.
        /// </summary>
        private void ConsultaPago(EjecutarPagoServicioReq Req)
        {
            string sAutoriza = CApp.Sup != null ? CApp.Sup : CApp.usuario;
            Convenios wservicio = new Convenios();
            wservicio.Credentials = new NetworkCredential(varBNUsr, varBNpwd);
            ConsultarTransaccionReq CReq = new ConsultarTransaccionReq();
            ConsultarTransaccionRes CRes = new ConsultarTransaccionRes();
            // The query date is taken from the clock at call time, not from Req.
            CReq.dtFecha = DateTime.Now;
            CReq.nCodAgencia = Req.nCodAgencia;
            CReq.nCodBanco = Req.nCodBanco;
            CReq.nCodEmpresa = Req.nCodEmpresa;
            CReq.strComprobante = Req.nNumComprobante.ToString();
            CReq.strTipoCanal = Req.strTipoCanal;
            CReq.nCodConvenio = Req.nCodConvenio;
            CRes = wservicio.ConsultarTransaccion(CReq);
            if (CRes.strCodRespuesta == "00")
            {
                if (CRes.strEstado == "1")
                {
                    // In this entry the log's code argument is the state "1", not the response
                    // code. Query entries always use emAccion.C, whatever AccionBNServ holds.
                    BitacoraErroresBN(CRes.strEstado, CReq.strComprobante, "Consulta éxitosa", emAccion.C.ToString(), Program.Jornada.ToString(), sAutoriza);
                    reversionBNservicios(CRes, Req); //Si la consulta encuentra la transacción, se reversa
                }
                else
                    BitacoraErroresBN(CRes.strEstado, CReq.strComprobante, "Estado transacción diferente de 1, " + CRes.strCodRespuesta + " " + CRes.strDescripcionRespuesta, emAccion.C.ToString(), Program.Jornada.ToString(), sAutoriza);
             }
             else
            {
                CApp.ShowMessage("Error al consultar la transaccion " + CRes.strCodRespuesta + " " + CRes.strDescripcionRespuesta, "ERROR", true);
                BitacoraErroresBN(CRes.strCodRespuesta, CReq.strComprobante, "Error al consultar la transaccion " + CRes.strCodRespuesta + " " + CRes.strDescripcionRespuesta, emAccion.C.ToString(), Program.Jornada.ToString(), sAutoriza);
            }
        }
        /// <summary>
        /// Builds the cash-count report for the current shift and register from the
        /// C_REPORTE_BNSERV_ARQ rows, copied into the typed dsArqServicios. A one-row header table
        /// gets shift, register and the summed total. The Crystal report is loaded from
        /// CR_ArqServicios.rpt in CApp.ExeDir and bound to crystalReportViewer1.
        /// </summary>
        private void ArqJornadaBN()
        {
            
            QueryParams MyParams = new QueryParams();
            MyParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
            MyParams.AddReplaceParam("pCaja", Program.Caja.ToString());
            DataSet ds = CApp.bll.getDataSet("PDV", "C_REPORTE_BNSERV_ARQ", MyParams);
            RallaTor.Tienda.Reportes.CR_ArqServicios myreport = new RallaTor.Tienda.Reportes.CR_ArqServicios();
            RallaTor.Tienda.Reportes.dsArqServicios dsArqServicios = new RallaTor.Tienda.Reportes.dsArqServicios();
            myreport.Load(CApp.ExeDir + "CR_ArqServicios.rpt");
            long total = 0;
            // Query columns are reordered into the report's six columns: 0 stays 0, 3 becomes
            // column 1 as a double, 1 goes to 2, 2 goes to 3, and 4 and 5 keep their places.
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                object[] row1 = new object[6];
                row1[0] = Convert.ToString(item[0]);
                row1[2] = Convert.ToString(item[1]);
                row1[3] = Convert.ToString(item[2]);
                row1[1] = Convert.ToDouble(item[3]);
                row1[4] = Convert.ToString(item[4]);
                row1[5] = Convert.ToString(item[5]);
                // The total adds column 2 of each row as a 64-bit integer; for example, rows
                // holding 1500 and 2500 give 4000. A value that does not convert throws and leaves
                // the viewer unchanged. With no rows the total is 0.
                total += Convert.ToInt64(item[2]);
                dsArqServicios.Tables[0].Rows.Add(row1);
            }
            // The header row has five values; the last two are always left empty.
            string[] p1 = new string[5];
            p1[0] = Program.Jornada.ToString();
            p1[1] = Program.Caja.ToString();
            p1[2] = total.ToString();
            p1[3] = string.Empty;
            p1[4] = string.Empty;
            dsArqServicios.Tables[1].Rows.Add(p1);
            myreport.SetDataSource(dsArqServicios);
            crystalReportViewer1.ReportSource = myreport;
            crystalReportViewer1.Refresh();
            // GridCRepJorn is only refreshed here; sBtnRepAgua_Click clears its data source before
            // calling this method.
            GridCRepJorn.Refresh();
            
        }
        /// <summary>
        /// Shows the cash-count report. The grid is cleared first and the report is built; then
        /// pnlTelefonia is shown and the area and water panels are hidden. If ArqJornadaBN throws,
        /// the panel changes after it do not run.
        /// </summary>
        private void sBtnRepAgua_Click(object sender, EventArgs e)
        {
            btnRecargar.Enabled = false;

            GridCRepJorn.DataSource = null;
            GridCRepJorn.Refresh();

            pnCReportes.Visible = true;

            ArqJornadaBN();


            pnlTelefonia.Visible = true;
            pnArea.Visible = false;
            pnlAgua.Visible = false;
        }

        /// <summary>
        /// Stores the chosen key text in varLlave for RegistroBDBNRequest. When the selection is
        /// cleared and the index is -1, varLlave keeps its last value.
        /// </summary>
        private void cBoxAgua_Llave_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cBoxAgua_Llave.SelectedIndex >= 0)
                {
                    
                        varLlave = cBoxAgua_Llave.Text;
                    
                }
            }
            catch (Exception er)
            {
                CApp.ShowMessage(er.Message, "ERROR", true);
            }
        }
        /// <summary>
        /// Reprint. The click on btnTelefonia is requested first, and the settings that follow run
        /// after it, so they decide the final state of these controls. ReporteJornada then fills
        /// the report.
        /// </summary>
        private void sBtnAgua_Reimp_Click(object sender, EventArgs e)
        {
            btnTelefonia.PerformClick();
            sbtnImprimir.Visible = true;
            btnRecargar.Enabled = false;
            pnCReportes.Visible = true;
            pnArea.Visible = false;
            ReporteJornada();
            
        }
        /// <summary>
        /// Keeps txtmonto in step with the focused bill: column 3 is copied as the amount and
        /// column 2 is passed to mesICE. Nothing happens while the grid has no rows or no columns.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView3.RowCount > 0 && gridView3.Columns.Count > 0)
            {
                txtmonto.Text = Convert.ToString(gridView3.GetRowCellValue(e.FocusedRowHandle, gridView3.Columns[3]));
                string sDescripErr = Convert.ToString(gridView3.GetRowCellValue(e.FocusedRowHandle, gridView3.Columns[2]));
                mesICE(sDescripErr);
            }
        }

       

        /// <summary>
        /// Checks the amount in txtmonto against the selected bills under the selected convenio's
        /// strTipoPago. "E" needs an equal amount, "M" at least the bill's amount, "N" at most the
        /// bill's amount, and "C" accepts any. One matching selected row is enough. For a bill of
        /// 1500, typing 2000 passes "M" and fails "E" and "N". With no selected rows, or with any
        /// other code, the result is false, except for "C".
        /// </summary>
        private bool ValidaTPago()
        {
            bool btp = false;

            // The convenio is taken from Lconvenios at the combo's current index, so the list and
            // the combo items must stay in the same order; a negative index throws.
            Convenios1 conv = (Convenios1)Lconvenios[iCBoxAgua_Conv.SelectedIndex]; // Se valida el monto
            switch (conv.strTipoPago)
            {

             
                case "E"://SE TIENE QUE IGUALAR EL MONTO
                    foreach (int irow in gridView3.GetSelectedRows())
                    {
                        
                        // decimal.Parse throws if txtmonto or the cell text is not a number in the
                        // current culture's format.
                        if (decimal.Parse(txtmonto.Text) == decimal.Parse(Convert.ToString(gridView3.GetRowCellValue(irow, gridView3.Columns[3]))))
                            btp = true;
                    }
                    break;
                case "C":
                    btp = true;
                    break;
                case "M":
                    foreach (int irow in gridView3.GetSelectedRows())
                    {
                        
                        if (decimal.Parse(txtmonto.Text) >= decimal.Parse(Convert.ToString(gridView3.GetRowCellValue(irow, gridView3.Columns[3]))))
                            btp = true;
                    }
                    break;
                case "N":
                    foreach (int irow in gridView3.GetSelectedRows())
                    {
                        
                        if (decimal.Parse(txtmonto.Text) <= decimal.Parse(Convert.ToString(gridView3.GetRowCellValue(irow, gridView3.Columns[3]))))
                            btp = true;
                    }
                    break;

            }//SWICH

            return btp;
        }
        /// <summary>
        /// Enforces oldest-first payment when strValidarAntiguedad is "S": a selected row fails if
        /// any grid row, selected or not, has an earlier date in column 4. With bills dated day 1
        /// and day 5, selecting only the day-5 bill returns false, and selecting the day-1 bill
        /// returns true. "S" with no selection returns true, "N" skips the check, and any other
        /// code returns false.
        /// </summary>
        private bool ValidaOAntiguedad()
        {
            bool ban = false;
            Convenios1 conv = (Convenios1)Lconvenios[iCBoxAgua_Conv.SelectedIndex]; // Se valida el validar Orden Antiguedad
            switch (conv.strValidarAntiguedad)
            {
                case "S":
                    ban = true;
                    foreach (int irow in gridView3.GetSelectedRows())
                    {
                        DateTime fecha1 = Convert.ToDateTime(Convert.ToString(gridView3.GetRowCellValue(irow, gridView3.Columns[4])));
                        // The inner loop compares against every row index from 0 to RowCount-1;
                        // Convert.ToDateTime throws on a cell that is not a date.
                        for (int irow1 = 0; irow1 < gridView3.RowCount; irow1++)
                        {
                            DateTime fecha2 = Convert.ToDateTime(Convert.ToString(gridView3.GetRowCellValue(irow1, gridView3.Columns[4])));
                            if (fecha1 > fecha2)
                                ban = false;
                        }
                    }
                    break;
                case "N"://AL OPCION N NO HAY QUE HACER VALIDACIONES
                    ban = true;

                    break;
                
            }//SWICH
            return ban;
        }
        
        /// <summary>
        /// Opens the reversal view only when CApp.ValidateAccess grants RevBNServ. The payment
        /// button is hidden, and panel4 is shown with this shift's payments. AccionBNServ is set to
        /// emAccion.R, the action that reversionBNservicios later logs.
        /// </summary>
        private void sBtnRev_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("RevBNServ", "Reversion BN Servicios"))
            {
                sbtnPagar.Visible = false;
                btnRecargar.Enabled = false;
                panel4.Visible = true;
                panel3.Visible = false;
                ArqJornadaBNHR();
                AccionBNServ = emAccion.R;
            }
        }
        /// <summary>
        /// Loads the same C_REPORTE_BNSERV_ARQ rows as the cash-count report but binds them
        /// directly to gCtrlHRev. Because the source is cleared first, a failed query leaves the
        /// grid empty instead of showing old rows.
        /// </summary>
        private void ArqJornadaBNHR()
        {
            gCtrlHRev.DataSource = null;
            gCtrlHRev.Refresh();
            QueryParams MyParams = new QueryParams();
            MyParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
            MyParams.AddReplaceParam("pCaja", Program.Caja.ToString());
            DataSet ds = CApp.bll.getDataSet("PDV", "C_REPORTE_BNSERV_ARQ", MyParams);
            gCtrlHRev.DataSource = ds.Tables[0];
            gCtrlHRev.Refresh();
        }
        /// <summary>
        /// Shows unfinished payments for one date. The date is the General source's "fecha" value
        /// passed through Utils.Helpers.Nvl, with today's short date as the second argument. The
        /// grid is cleared first and rebound only when a table with rows comes back, so an empty
        /// result leaves it blank.
        /// </summary>
        private void PagosIncompletos()
        {
            DateTime Fecha = Convert.ToDateTime(Utils.Helpers.Nvl(CApp.bll.GetSingleValue("fecha", "General"), DateTime.Now.ToShortDateString()).ToString());
            gCtrlHRev.DataSource = null;
            gCtrlHRev.Refresh();
            QueryParams MyParams = new QueryParams();
            // The date goes to the query as ToShortDateString text, whose format follows the
            // current culture.
            MyParams.AddReplaceParam("pFECHA", Fecha.ToShortDateString());
            DataSet ds = CApp.bll.getDataSet("PDV", "C_REPORTE_PAGOS_INCOMPLETOS",MyParams);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                gCtrlHRev.DataSource = ds.Tables[0];
                gCtrlHRev.Refresh();
            }


        }
    }
}
