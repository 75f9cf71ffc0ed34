/*
 * Records completed airtime top-ups in the "PDV" database, prints their receipts, loads the user's
 * settings and sequences, fills the service and provider pickers, and drives the shift report and
 * cash-count views of the payment form. Each RegistroBD variant takes one provider's response and
 * checks it for a transaction. Without one it shows an error and writes nothing. Otherwise it
 * reserves the next document number, passes it to a stored procedure with till, user, shift,
 * total, commission, provider transaction id, phone, provider and operator, and then prints the
 * receipt under that number. The ISOMsg methods depend on shared form fields: terminalId is set by
 * LlenarParametros, and NumSec and RefExt by LlenarSecuencias, so those loaders must run before a
 * message is built. LlenarCombBox fills dsP, which iCBoxServ_SelectedIndexChanged reads to list
 * the providers of the chosen service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using CrystalDecisions.Shared;
using DevExpress.XtraEditors.Controls;
using System.Net.Sockets;
using System.Web;
using RallaTor.Tienda.WSPAGOOL;
using RallaTor.Tienda.WSQCARGA;
using RallaTor.GUI;
using System.Web.Services.Protocols;
using RallaTor.Tienda.Reportes;
using System.Security;
using System.Net.Security;
using System.Security.Cryptography;
using RallaTor.Tienda.DsetArq;


namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPagoServicios : frmBase
    {
        /// <summary>
        /// Only a RecargaEstado of exactly "2" counts as a recorded sale. Any other value,
        /// including an empty one, shows an error and inserts no row.
        /// </summary>
        private void RegistroBD(RallaTor.Tienda.com.aloprepago.www.TransaccionOutput Resp, string total, string telef, string oper, string prov)
        {

            if (Resp.RecargaEstado != "2")
            {
                CApp.ShowMessage("No se registro ninguna transacción", "ERROR", true);
            }
            else
            {
                // The document number is read once, before the insert, so the row written by the
                // procedure and the printed receipt carry the same number. Convert.ToInt64 throws
                // if the query returns a non-numeric value.
                long doc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));

                QueryParams queryParams = new QueryParams();

                queryParams.AddReplaceParam("pDocumento", doc.ToString());
                queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
                queryParams.AddReplaceParam("pUsuario", CApp.usuario);
                queryParams.AddReplaceParam("pTotal", total);
                queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());

                // An empty commission is sent as "0". Otherwise any comma becomes a dot, so "12,5"
                // reaches the procedure as "12.5".
                if (Resp.Comision == "")
                {
                    queryParams.AddReplaceParam("pComision", "0");
                }
                else
                {
                    queryParams.AddReplaceParam("pComision", Resp.Comision.Replace(',', '.'));
                }
                // An empty provider transaction id is stored as the literal "BLANCO" instead of an
                // empty string.
                if (Resp.TransProveedor == "")
                {
                    queryParams.AddReplaceParam("pIdTRans", "BLANCO");
                }
                else
                {
                    queryParams.AddReplaceParam("pIdTRans", Resp.TransProveedor);
                }
                queryParams.AddReplaceParam("pTelefono", telef);
                queryParams.AddReplaceParam("pProveedor", prov);
                queryParams.AddReplaceParam("pOperador", oper);

                CApp.bll.ExecuteSql("WMS_P_RECARGA_CELULAR", queryParams, "PDV");

                // A receipt is printed only for operator codes "01", "02" and "03". Any other code
                // still records the sale, but no receipt is printed.
                switch (oper)
                {
                    case "01":
                        ImprimirRecibo(doc.ToString());
                        break;
                    case "02":
                        ImprimirRecibo(doc.ToString());
                        break;
                    case "03":
                        ImprimirRecibo(doc.ToString());
                        break;
                }
            }
        }
        /// <summary>
        /// In this response type a null idtrans marks a failed sale. Commission and id are passed
        /// without the empty-string substitutions of the first overload, and a receipt is printed
        /// whatever the operator code.
        /// </summary>
        private void RegistroBD(RallaTor.Tienda.com.cybetia.pruebas.Respuestavendertiempoaire Resp, string total, string telef, string oper, string prov)
        {

            if (Resp.idtrans == null)
            {
                CApp.ShowMessage("No se registro ninguna transacción", "ERROR", true);
            }
            else
            {
                long doc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));

                QueryParams queryParams = new QueryParams();

                queryParams.AddReplaceParam("pDocumento", doc.ToString());
                queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
                queryParams.AddReplaceParam("pUsuario", CApp.usuario);
                queryParams.AddReplaceParam("pTotal", total);
                queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
                queryParams.AddReplaceParam("pComision", Resp.comision.Replace(',', '.'));
                queryParams.AddReplaceParam("pIdTRans", Resp.idtrans);
                queryParams.AddReplaceParam("pTelefono", telef);
                queryParams.AddReplaceParam("pProveedor", prov);
                queryParams.AddReplaceParam("pOperador", oper);

                CApp.bll.ExecuteSql("WMS_P_RECARGA_CELULAR", queryParams, "PDV");

                ImprimirRecibo(doc.ToString());
            }
        }
        /// <summary>
        /// Same flow as the previous overload for the second response type of that service: a null
        /// idtrans aborts, and any other value is recorded and its receipt printed for every
        /// operator.
        /// </summary>
        private void RegistroBD(RallaTor.Tienda.com.cybetia.pruebas.Respuestavendertiempoairefmovil Resp, string total, string telef, string oper, string prov)
        {

            if (Resp.idtrans == null)
            {
                CApp.ShowMessage("No se registro ninguna transacción", "ERROR", true);
            }
            else
            {
                long doc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));

                QueryParams queryParams = new QueryParams();

                queryParams.AddReplaceParam("pDocumento", doc.ToString());
                queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
                queryParams.AddReplaceParam("pUsuario", CApp.usuario);
                queryParams.AddReplaceParam("pTotal", total);
                queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
                queryParams.AddReplaceParam("pComision", Resp.comision.Replace(',', '.'));
                queryParams.AddReplaceParam("pIdTRans", Resp.idtrans);
                queryParams.AddReplaceParam("pTelefono", telef);
                queryParams.AddReplaceParam("pProveedor", prov);
                queryParams.AddReplaceParam("pOperador", oper);

                CApp.bll.ExecuteSql("WMS_P_RECARGA_CELULAR", queryParams, "PDV");

                ImprimirRecibo(doc.ToString());
            }
        }
        /// <summary>
        /// Records an ISOMsg reply without first checking a status field, and calls
        /// WMS_P_RECARGA_CELULAR2, which also receives a date.
        /// </summary>
        private void RegistroBDPN(RallaTor.GUI.ISOMsg Resp, string total, string telef, string oper, string prov, DateTime fecha)
        {
            long doc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));
            // Field 60 must hold comma-separated text with at least two parts. Without a comma,
            // textTemp[1] throws IndexOutOfRangeException.
            string AuxChip = Resp.getString(60);
            string[] textTemp = AuxChip.Split(new char[] { ',' });
            // The second part is read as a value in hundredths. For example, "x,250" gives 250 /
            // 100 = 2.5.
            float PrecioImp = float.Parse(textTemp[1])/100;


            QueryParams queryParams = new QueryParams();

            queryParams.AddReplaceParam("pDocumento", doc.ToString());
            queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
            queryParams.AddReplaceParam("pUsuario", CApp.usuario);
            queryParams.AddReplaceParam("pTotal", total);
            queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
            // float.ToString uses the current culture, so 2.5 may come out as "2,5". The Replace
            // makes the procedure always receive "2.5".
            queryParams.AddReplaceParam("pComision", PrecioImp.ToString().Replace(',', '.'));
            // Field 37 of the reply is stored as the provider transaction id.
            queryParams.AddReplaceParam("pIdTRans", Resp.getString(37));
            queryParams.AddReplaceParam("pTelefono", telef);
            queryParams.AddReplaceParam("pProveedor", prov);
            queryParams.AddReplaceParam("pOperador", oper);
            // fecha.ToString() formats the date in the current culture's short date and long time
            // pattern, and that text is sent unchanged.
            queryParams.AddReplaceParam("pFecha", fecha.ToString());

            CApp.bll.ExecuteSql("WMS_P_RECARGA_CELULAR2", queryParams, "PDV");


            // As in the first overload, only operator codes "01" to "03" get a printed receipt.
            switch (oper)
            {
                case "01":
                    ImprimirRecibo(doc.ToString());
                    break;
                case "02":
                    ImprimirRecibo(doc.ToString());
                    break;
                case "03":
                    ImprimirRecibo(doc.ToString());
                    break;
            }

        }
        /// <summary>
        /// Writes a reconciliation row built from the request message, not from any reply. Field 37
        /// is the external reference. The date is field 13 followed directly by field 12 with no
        /// separator. pTiempoResp is always the fixed text "30001", and the phone goes in
        /// pInf_Partic.
        /// </summary>
        private void RegistroConcilPN(RallaTor.GUI.ISOMsg Req, string total, string telef, string oper, string prov, string operi, string prod)
        {

            QueryParams pConciliacion = new QueryParams();
            pConciliacion.AddReplaceParam("pOperadori", operi);
            pConciliacion.AddReplaceParam("pProveedor", prov);
            pConciliacion.AddReplaceParam("pOperador", oper);
            pConciliacion.AddReplaceParam("pProducto", prod);
            pConciliacion.AddReplaceParam("pRef_Externa", Req.getString(37));
            pConciliacion.AddReplaceParam("pTotal", total);
            pConciliacion.AddReplaceParam("pFecha",Req.getString(13)+Req.getString(12));
            pConciliacion.AddReplaceParam("pTiempoResp","30001");
            pConciliacion.AddReplaceParam("pInf_Partic",telef);
            CApp.bll.ExecuteSql("WMS_P_TELEF_CONCILIACION", pConciliacion,"PDV");
        }
        /// <summary>
        /// In this overload a failed response (null idTrans) is also logged through
        /// BitacoraIntentosE, using this form's id field, along with the error message.
        /// </summary>
        private void RegistroBDQCarga(RallaTor.Tienda.WSQCARGA.RespuestaVentaTiempoAire Resp, string total, string telef, string oper, string prov)
        {

            if (Resp.idTrans == null)
            {
                CApp.ShowMessage("No se registro ninguna transacción", "ERROR", true);
                BitacoraIntentosE(id, "No se registro ninguna transacción Resp.idTrans == null");
            }
            else
            {
                long doc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));

                // The comma in the commission becomes a dot, so the procedure always receives a
                // dot decimal separator.
                string AuxComision = Resp.comision.Replace(',', '.');

                QueryParams queryParams = new QueryParams();

                queryParams.AddReplaceParam("pDocumento", doc.ToString());
                queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
                queryParams.AddReplaceParam("pUsuario", CApp.usuario);
                queryParams.AddReplaceParam("pTotal", total);
                queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
                queryParams.AddReplaceParam("pComision", AuxComision.Replace(',', '.'));
                queryParams.AddReplaceParam("pIdTRans", Resp.idTrans);
                queryParams.AddReplaceParam("pTelefono", telef);
                queryParams.AddReplaceParam("pProveedor", prov);
                queryParams.AddReplaceParam("pOperador", oper);

                CApp.bll.ExecuteSql("WMS_P_RECARGA_CELULAR", queryParams, "PDV");

                // Receipt operator codes differ from the other overloads: "01", "02", "04" and
                // "05" print, and "03" does not.
                switch (oper)
                {
                    case "01":
                        ImprimirRecibo(doc.ToString());
                        break;
                    case "02":
                        ImprimirRecibo(doc.ToString());
                        break;
                    case "04":
                        ImprimirRecibo(doc.ToString());
                        break;
                    case "05":
                        ImprimirRecibo(doc.ToString());
                        break;
                }
            }
        }
        /// <summary>
        /// Flow is the same as RegistroBDQCarga without the log entry. Here only operator "01" gets
        /// a printed receipt.
        /// </summary>
        private void RegistroBDPagool(RallaTor.Tienda.WSPAGOOL.VentaTiempoAire Resp, string total, string telef, string oper, string prov)
        {

            if (Resp.idTrans == null)
            {
                CApp.ShowMessage("No se registro ninguna transacción", "ERROR", true);
            }
            else
            {
                long doc = Convert.ToInt64(CApp.bll.GetSingleValue("SEC_DOCUMENTO", "PDV"));

                string AuxComision = Resp.comision.Replace(',', '.');

                QueryParams queryParams = new QueryParams();

                queryParams.AddReplaceParam("pDocumento", doc.ToString());
                queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
                queryParams.AddReplaceParam("pUsuario", CApp.usuario);
                queryParams.AddReplaceParam("pTotal", total);
                queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
                queryParams.AddReplaceParam("pComision", AuxComision.Replace(',', '.'));
                queryParams.AddReplaceParam("pIdTRans", Resp.idTrans);
                queryParams.AddReplaceParam("pTelefono", telef);
                queryParams.AddReplaceParam("pProveedor", prov);
                queryParams.AddReplaceParam("pOperador", oper);

                CApp.bll.ExecuteSql("WMS_P_RECARGA_CELULAR", queryParams, "PDV");

                switch (oper)
                {
                    case "01":
                        ImprimirRecibo(doc.ToString());
                        break;
                }
            }
        }
        /// <summary>
        /// Checks the connection before any web call and returns right after the message when it is
        /// down. On success it shows the service's detallerecarga and estadorecarga joined by a
        /// space. SOAP faults are turned into text by Program.MensajeSoap, and any other exception
        /// shows its Message.
        /// </summary>
        private void VerifRecarga(string varCodPrepago, string varUsuario, string varSucursal, string varCompania, string varIdTrans)
        {
            try
            {
                bool hayConexion = HayConexion();
                if (hayConexion == false)
                {
                    CApp.ShowMessage("No hay Conexion con el Servidor de Alo Prepago en este Momento", "ERROR", true);
                    return;
                }
                com.cybetia.pruebas.Respuestaverificatiempoaire Resp = new com.cybetia.pruebas.Respuestaverificatiempoaire();
                com.cybetia.pruebas.consultasocket S = new com.cybetia.pruebas.consultasocket();
                // The five arguments are passed through as given, in the same order, to
                // Verificatiempoaire.
                Resp = S.Verificatiempoaire(varCodPrepago, varUsuario, varSucursal, varCompania, varIdTrans);
                CApp.ShowMessage(Resp.detallerecarga + " " + Resp.estadorecarga, "VERIFICAR RECARGA", true);

            }
            catch (SoapException e)
            {
                CApp.ShowMessage(Program.MensajeSoap(e), "ERROR", true);
            }
            catch (Exception exception)
            {
                CApp.ShowMessage(exception.Message, "ERROR", true);
            }
        }
        /// <summary>
        /// Checks its own connection test first. It then sends a 0100 message with field 3
        /// "200400", field 41 terminalId, field 60 "200" and field 61 RefExt over CanalTCP, using
        /// the form's host, port and timeout. A reply whose field 39 is not "00" shows an error. A
        /// null reply produces no message, and exceptions from building or sending are shown as
        /// their Message.
        /// </summary>
        private void VerifRecargaPN(string varCodPrepago, string varUsuario, string varSucursal, string varCompania, string varIdTrans)
        {
            try
            {
                bool hayConexion = HayConexionPN();
                if (hayConexion == false)
                {
                    CApp.ShowMessage("No hay Conexion con el Servidor de Puntos Naranja en este Momento", "ERROR", true);
                    return;
                }
                else
                {
                    

                    // The two branches differ only in field 11: the branch for the company literal
                    // tested here always sends "000001", while the other sends NumSec passed
                    // through Formato with width 6.
                    if (varCompania == "ICE")
                    {
                        CanalTCP Conector = new CanalTCP(host, port, timeout);
                        ISOMsg Peticion = new ISOMsg();
                        ISOMsg Respuesta = new ISOMsg();

                        Peticion.setString(0, "0100");
                        Peticion.setString(3, "200400");
                        Peticion.setString(11, "000001");
                        Peticion.setString(41, terminalId);


                        // RefExt comes from LlenarSecuencias, so that loader must have run, or
                        // field 61 carries whatever RefExt held before.
                        Peticion.setString(60, "200");//PRIVATE USE +60
                        Peticion.setString(61, RefExt);//Ref Extermida +61

                        Respuesta = Conector.Send(Peticion);

                        // Field 39 is checked only when a reply arrived, which guards getString
                        // against a null reply.
                        if (Respuesta != null)
                        {
                            if (Respuesta.getString(39) == "00")
                            {

                            }
                            else
                            {
                                CApp.ShowMessage("No fue posible realizar la transacción", "ERROR", true);
                            }
                        }
                    }
                    else
                    {

                        CanalTCP Conector = new CanalTCP(host, port, timeout);
                        ISOMsg Peticion = new ISOMsg();
                        ISOMsg Respuesta = new ISOMsg();

                        Peticion.setString(0, "0100");
                        Peticion.setString(3, "200400");
                        // NumSec is the first column of the SEC_PN row loaded by LlenarSecuencias.
                        Peticion.setString(11, Formato(NumSec, 6));
                        Peticion.setString(41, terminalId);


                        Peticion.setString(60, "200");//PRIVATE USE +60
                        Peticion.setString(61, RefExt);//Ref Extermida +61

                        Respuesta = Conector.Send(Peticion);

                        if (Respuesta != null)
                        {
                            if (Respuesta.getString(39) == "00")
                            {

                            }
                            else
                            {
                                CApp.ShowMessage("No fue posible realizar la transacción", "ERROR", true);
                            }
                        }

                    }
                }
            }
            catch (Exception exception)
            {
                CApp.ShowMessage(exception.Message, "ERROR", true);
            }
        }
        /// <summary>
        /// Loads the current user's point-of-sale settings from the C_PCD query into form fields by
        /// column position, so the query's column order must match these indexes. Only the first
        /// row of the first table is used. An empty result throws, and so does a row with fewer
        /// than 31 columns, because indexes 0 to 30 are read.
        /// </summary>
        private void LlenarParametros()
        {
            QueryParams queryParams = new QueryParams();

            queryParams.AddReplaceParam("pUsuario", CApp.usuario);

            DataSet dset = CApp.bll.getDataSet("PDV", "C_PCD", queryParams);

            Object[] datos = new Object[27];

            // ItemArray returns a new array sized to the row, and datos now refers to it, so the
            // readable indexes depend on the query's column count.
            datos = dset.Tables[0].Rows[0].ItemArray;

            // Column 1 is canton and column 0 is province; the fields are not read in column
            // order.
            varCanton = datos[1].ToString();
            varProvincia = datos[0].ToString();
            varDistrito = datos[2].ToString();
            varCod = datos[3].ToString();
            // terminalId is the value later sent in field 41 of every ISOMsg request.
            terminalId = datos[4].ToString();
            user = datos[5].ToString();
            password = datos[6].ToString();
            CodTienda = datos[7].ToString();
            CodTercero = datos[8].ToString();
            varCodQ = datos[9].ToString();
            varRangoQ = datos[10].ToString();
            varMinMov = datos[11].ToString();
            VarMaxMov = datos[12].ToString();
            varMinICE = datos[13].ToString();
            varMaxICE = datos[14].ToString();
            varMinFM = datos[15].ToString();
            varMaxFM = datos[16].ToString();
            varUsrSist = datos[17].ToString();
            varAloUsr = datos[18].ToString();
            varAloEnt = datos[19].ToString();
            varAloClav = datos[20].ToString();
            varCodP = datos[21].ToString();
            varCBanco = datos[22].ToString();
            varCAgencia = datos[23].ToString();
            varCCanal = datos[24].ToString();
            varAloSucr = datos[25].ToString();
            varHMasUsr = datos[26].ToString();
            varHMasPwd = datos[27].ToString();
            varHMasMin = datos[28].ToString();
            varHMasDolarVenta = datos[29].ToString();
            varHMasDolarCompra = datos[30].ToString();
        }
        /// <summary>
        /// Loads NumSec and RefExt from the first row of SEC_PN. VerifRecargaPN sends both, so this
        /// must run before it. An empty result throws.
        /// </summary>
        private void LlenarSecuencias()
        {
            QueryParams queryParams = new QueryParams();

            DataSet dset = CApp.bll.getDataSet("PDV", "SEC_PN", queryParams);

            Object[] datos = new Object[2];

            datos = dset.Tables[0].Rows[0].ItemArray;

            NumSec = datos[0].ToString();
            RefExt = datos[1].ToString();
        }
        /// <summary>
        /// Rebuilds the service combo from OPER_TEL. Column 0 is the shown text and column 1 the
        /// code. Only codes "01" to "05" are added, each with its own image index; rows with any
        /// other code are skipped.
        /// </summary>
        private void LlenarCombBox()
        {
            iCBoxServ.Properties.Items.Clear();
            QueryParams queryParams = new QueryParams();
            DataSet dset = CApp.bll.getDataSet("PDV", "OPER_TEL", queryParams);
            //Se llena Proveedor
            foreach (DataRow r in dset.Tables[0].Rows)
            {
                // Convert.ToString turns a DBNull code into an empty string, which matches no
                // case, so the row is skipped.
                string AuxComboP = Convert.ToString(r[1]);
                switch (AuxComboP)
                {
                    case ("01"):
                        ComboBoxItem ItemAux1 = new ImageComboBoxItem(Convert.ToString(r[0]), "01", 3);
                        iCBoxServ.Properties.Items.Add(ItemAux1);
                        break;
                    case ("02"):
                        ComboBoxItem ItemAux2 = new ImageComboBoxItem(Convert.ToString(r[0]), "02", 4);
                        iCBoxServ.Properties.Items.Add(ItemAux2);
                        break;
                    case ("03"):
                        ComboBoxItem ItemAux3 = new ImageComboBoxItem(Convert.ToString(r[0]), "03", 2);
                        iCBoxServ.Properties.Items.Add(ItemAux3);
                        break;
                    case ("04"):
                        ComboBoxItem ItemAux4 = new ImageComboBoxItem(Convert.ToString(r[0]), "04", 5);
                        iCBoxServ.Properties.Items.Add(ItemAux4);
                        break;
                    case ("05"):
                        ComboBoxItem ItemAux5 = new ImageComboBoxItem(Convert.ToString(r[0]), "05", 6);
                        iCBoxServ.Properties.Items.Add(ItemAux5);
                        break;
                }
            }
            // dsP is loaded with the same empty parameters and kept for
            // iCBoxServ_SelectedIndexChanged. That handler reads dsP, so a service selection made
            // before this line would find dsP unset.
            dsP = CApp.bll.getDataSet("PDV", "PROV_OPER_TEL", queryParams);

        }
        /// <summary>
        /// Binds the receipts of the current shift and till to the grid. Columns 6 and 7 are hidden
        /// by index, so the query must return at least eight columns, or Columns[6] throws.
        /// </summary>
        private void ReporteJornada()
        {
            QueryParams queryParams = new QueryParams();

            queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
            queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());
            DataSet dset = CApp.bll.getDataSet("PDV", "C_REPORTE_RECIBOS", queryParams);

            this.GridCRepJorn.DataSource = dset.Tables[0];
            gridView1.Columns[6].Visible = false;
            gridView1.Columns[7].Visible = false;
            this.GridCRepJorn.Refresh();
            
        }
        /// <summary>
        /// Builds the Crystal Reports cash-count report. Table 0 of dsArqRecarga2 gets one row per
        /// C_REPORTE_RECIBOS_ARQ row, and table 1 gets a single summary row for the shift and till.
        /// </summary>
        private void ArqJornada() //CR_ArqRecarga2
        {
            QueryParams queryParams = new QueryParams();

            queryParams.AddReplaceParam("pJornada", Program.Jornada.ToString());
            queryParams.AddReplaceParam("pCaja", Program.Caja.ToString());

            DataSet dset = CApp.bll.getDataSet("PDV", "C_REPORTE_RECIBOS_ARQ", queryParams);


            // The typed dataset's table layout must match the six-item and five-item arrays below,
            // or Rows.Add throws.
            CR_ArqRecarga2 cr = new CR_ArqRecarga2();
            dsArqRecarga2 ds = new dsArqRecarga2();
            // The report definition is loaded from the program's folder.
            cr.Load(CApp.ExeDir + "CR_ArqRecarga2.rpt");

            Int64 Total = 0;

            foreach (DataRow event_local in dset.Tables[0].Rows)
            {
                Object[] items = new Object[6];

                items[0] = Convert.ToString(event_local[0]);
                items[1] = Convert.ToString(event_local[1]);
                items[2] = Convert.ToString(event_local[2]);
                // Only column 3 is converted to double; the other five are copied as strings in
                // their original order.
                items[3] = Convert.ToDouble(event_local[3]);
                items[4] = Convert.ToString(event_local[4]);
                items[5] = Convert.ToString(event_local[5]);

                // Column 2 is summed as a whole number while also being copied as text. For
                // example, values 1000 and 2500 give Total 3500. Convert.ToInt64 throws on a
                // DBNull or non-numeric value, and this aborts the whole report.
                Total = Total + Convert.ToInt64(event_local[2]);

                ds.Tables[0].Rows.Add(items);
            }


            // The summary row carries shift, till and Total as strings, and its last two columns
            // are left empty.
            Object[] items2 = new Object[5];
            items2[0] = Program.Jornada.ToString();
            items2[1] = Program.Caja.ToString();
            items2[2] = Total.ToString();
            items2[3] = string.Empty;
            items2[4] = string.Empty;

            ds.Tables[1].Rows.Add(items2);

            // The data source is set after both tables are filled, so the viewer renders the
            // complete data.
            cr.SetDataSource(ds);
            this.crystalReportViewer1.ReportSource = cr;


            crystalReportViewer1.Refresh();
            GridCRepJorn.Refresh();
        }

        /// <summary>
        /// Switches the form to telephony mode. It shows the top-up panel and an enabled recharge
        /// button, and hides the other service panels, the report panel and the pay/print buttons.
        /// </summary>
        private void btnTelefonia_Click(object sender, EventArgs e)
        {
            pnlTelefonia.Visible = true;
            pnlAgua.Visible = false;
            sbtnImprimir.Visible = false;
            sbtnPagar.Visible = false;
            btnRecargar.Visible = true;
            btnRecargar.Enabled = true;
            sBtnRecNic.Visible = false;
            sBtnRecNic.Enabled = false;

            pnArea.Visible = true;
            pnCReportes.Visible = false;
            pnlClaroNic.Visible = false;
            pnlWesternUnion.Visible = false;
        }
        /// <summary>
        /// Shows the report panel with the print button. It disables recharging while the report is
        /// shown, then loads the shift grid.
        /// </summary>
        private void btnReportes_Click(object sender, EventArgs e)
        {
            sbtnImprimir.Visible = true;
            btnRecargar.Enabled = false;

            pnCReportes.Visible = true;
            pnArea.Visible = false;

            ReporteJornada();
        }

        /// <summary>
        /// Brings the work area panel back into view.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            pnArea.Visible = true;


            int r;
            int[] selected = gridView1.GetSelectedRows();
            for (int i = 0; i < selected.Length; i++)
            {
                r = selected[i];
            }
        }
        /// <summary>
        /// Unbinds the grid before ArqJornada fills the report viewer, so the panel shows only the
        /// cash-count report and not a stale receipt list.
        /// </summary>
        private void btnArqRecarga_Click(object sender, EventArgs e)
        {
            btnRecargar.Enabled = false;
            GridCRepJorn.DataSource = null;
            GridCRepJorn.Refresh();
            pnCReportes.Visible = true;
            pnArea.Visible = false;
            ArqJornada();
        }
        private void iCBoxProveedor_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Rebuilds the provider combo for the chosen service code. It keeps only dsP rows whose
        /// column 3 holds the tag tied to that code. Column 1 is each row's provider code and
        /// column 0 its label. Service "01" accepts provider codes "01" to "04", and the other
        /// services accept only "01" to "03". The handler assumes a service is selected, because
        /// SelectedIndex -1 would make Items[-1] throw.
        /// </summary>
        private void iCBoxServ_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first stops providers of the previously chosen service from staying in the
            // list.
            iCBoxProveedor.Properties.Items.Clear();
            switch (iCBoxServ.Properties.Items[iCBoxServ.SelectedIndex].Value.ToString())
            {
                case ("01"):
                    foreach (DataRow r in dsP.Tables[0].Rows)
                    {
                        // The tag in column 3 decides which service a provider row belongs to, so
                        // one provider can appear under several services with separate rows.
                        if (r[3].ToString() == "PROV_ICE")
                        {
                            switch (Convert.ToString(r[1]))
                            {
                                case ("01"):
                                    ComboBoxItem ItemAux1 = new ImageComboBoxItem(Convert.ToString(r[0]), "01", 1);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux1);
                                    break;
                                case ("02"):
                                    ComboBoxItem ItemAux2 = new ImageComboBoxItem(Convert.ToString(r[0]), "02", 0);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux2);
                                    break;
                                case ("03"):
                                    ComboBoxItem ItemAux3 = new ImageComboBoxItem(Convert.ToString(r[0]), "03", 7);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux3);
                                    break;
                                case ("04"):
                                    ComboBoxItem ItemAux4 = new ImageComboBoxItem(Convert.ToString(r[0]), "04", 8);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux4);
                                    break;
                            }
                        }

                    }
                    break;
                case ("02"):
                    foreach (DataRow r in dsP.Tables[0].Rows)
                    {
                        if (r[3].ToString() == "PROV_FULL")
                        {
                            switch (Convert.ToString(r[1]))
                            {
                                case ("01"):
                                    ComboBoxItem ItemAux1 = new ImageComboBoxItem(Convert.ToString(r[0]), "01", 1);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux1);
                                    break;
                                case ("02"):
                                    ComboBoxItem ItemAux2 = new ImageComboBoxItem(Convert.ToString(r[0]), "02", 0);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux2);
                                    break;
                                case ("03"):
                                    ComboBoxItem ItemAux3 = new ImageComboBoxItem(Convert.ToString(r[0]), "03", 7);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux3);
                                    break;
                            }
                        }
                    }
                    break;
                case ("03"):
                    foreach (DataRow r in dsP.Tables[0].Rows)
                    {
                        if (r[3].ToString() == "PROV_TUYO")
                        {
                            switch (Convert.ToString(r[1]))
                            {
                                case ("01"):
                                    ComboBoxItem ItemAux1 = new ImageComboBoxItem(Convert.ToString(r[0]), "01", 1);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux1);
                                    break;
                                case ("02"):
                                    ComboBoxItem ItemAux2 = new ImageComboBoxItem(Convert.ToString(r[0]), "02", 0);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux2);
                                    break;
                                case ("03"):
                                    ComboBoxItem ItemAux3 = new ImageComboBoxItem(Convert.ToString(r[0]), "03", 7);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux3);
                                    break;
                            }
                        }
                    }
                    break;
                case ("04"):
                    foreach (DataRow r in dsP.Tables[0].Rows)
                    {
                        if (r[3].ToString() == "PROV_CLARO")
                        {
                            switch (Convert.ToString(r[1]))
                            {
                                case ("01"):
                                    ComboBoxItem ItemAux1 = new ImageComboBoxItem(Convert.ToString(r[0]), "01", 1);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux1);
                                    break;
                                case ("02"):
                                    ComboBoxItem ItemAux2 = new ImageComboBoxItem(Convert.ToString(r[0]), "02", 0);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux2);
                                    break;
                                case ("03"):
                                    ComboBoxItem ItemAux3 = new ImageComboBoxItem(Convert.ToString(r[0]), "03", 7);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux3);
                                    break;
                            }
                        }
                    }
                    break;
                case ("05"):
                    foreach (DataRow r in dsP.Tables[0].Rows)
                    {
                        if (r[3].ToString() == "PROV_MOVISTAR")
                        {
                            switch (Convert.ToString(r[1]))
                            {
                                case ("01"):
                                    ComboBoxItem ItemAux1 = new ImageComboBoxItem(Convert.ToString(r[0]), "01", 1);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux1);
                                    break;
                                case ("02"):
                                    ComboBoxItem ItemAux2 = new ImageComboBoxItem(Convert.ToString(r[0]), "02", 0);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux2);
                                    break;
                                case ("03"):
                                    ComboBoxItem ItemAux3 = new ImageComboBoxItem(Convert.ToString(r[0]), "03", 7);
                                    iCBoxProveedor.Properties.Items.Add(ItemAux3);
                                    break;
                            }
                        }
                    }
                    break;

            }
            // Selects the first provider whenever any matched. A service with no matching rows
            // leaves the provider combo empty and unselected.
            if (iCBoxProveedor.Properties.Items.Count > 0) iCBoxProveedor.SelectedIndex = 0;

        }
    }
}
