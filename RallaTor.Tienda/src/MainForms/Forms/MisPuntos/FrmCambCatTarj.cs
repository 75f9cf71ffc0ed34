/*
 * Promotes a loyalty card to a higher category and reports the change to a remote points service.
 * The constructor reads the service base URL and company code from a local parameter query. The
 * promote button runs a local procedure for the card, reads the resulting card type, and POSTs it
 * to the service. On a success reply the new type is stored in local history; other replies are
 * shown and logged. The form closes after every promote attempt, whatever the outcome.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Text;


using RallaTor.Utils;
using RallaTor.GUI;
using RallaTor.Tienda.MainForms.Forms;


namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    public partial class FrmCambCatTarj : Form
    {
        /// <summary>
        /// Base URL of the points service; "cambio_tipo_tarjeta.php" is appended with no separator,
        /// so this value must end with one.
        /// </summary>
        private string varUrlPts;
        private string varCodemprPts;
        private string varCodsucPts;
        private string id;

        /// <summary>
        /// InitializeComponent must run first so the text box exists before the card number is
        /// written to it.
        /// </summary>
        public FrmCambCatTarj(string tarj)
        {
            this.InitializeComponent();
            this.txttarjsubnvl.Text=tarj;
            LlenarParametros();
        }


        private void LlenarParametros()
        {
            QueryParams pars = new QueryParams();
            DataSet qd = CApp.bll.getDataSet("PDV", "C_PPTS", pars);
            Object[] val = new Object[3];
            // Takes the first row of the parameter query, columns in order URL, company code,
            // branch code; an empty result throws here, so the form cannot be built.
            val = qd.Tables[0].Rows[0].ItemArray;
            this.varUrlPts = val[0].ToString();
            this.varCodemprPts = val[1].ToString();
            this.varCodsucPts = val[2].ToString();

        }
        


        private void sBtnSubirNivel_Click(object sender, EventArgs e)
        {
            try
            {
                string TipoTar = string.Empty;


                QueryParams pars = new QueryParams();
                pars.AddReplaceParam("pTARJETA", this.txttarjsubnvl.Text.Trim());
                // The category change runs locally first; PTS_F_ACTTIPO then reuses the same
                // pTARJETA parameter to read the card's resulting type.
                CApp.bll.ExecuteSql("PTS_P_SUBIR_CLI_CAT", pars, "PDV");

                DataSet qd = CApp.bll.getDataSet("PDV", "PTS_F_ACTTIPO", pars);

                if (qd.Tables.Count > 0)
                {

                    if (qd.Tables[0].Rows.Count > 0)
                    {
                        Object[] vals = qd.Tables[0].Rows[0].ItemArray;
                        TipoTar = vals[0].ToString();


                        // A type of "-1" skips the service call entirely, and the form simply
                        // closes in finally.
                        if (TipoTar != "-1")
                        {

                            string url;
                            string queryString;
                            string resultado;
                            string[] errores;


                            // Once form-decoded, the ampersands split this body into separate
                            // fields: url_respuesta gets only the endpoint plus tipo_respuesta=1,
                            // while cod_empresa, numero_tarjeta, id_tipo_tarjeta and nombre_cajero
                            // arrive as fields of their own.
                            queryString = "url_respuesta=" + this.varUrlPts + "cambio_tipo_tarjeta.php?tipo_respuesta=1&cod_empresa=" + this.varCodemprPts 
                                            + "&numero_tarjeta=" + this.txttarjsubnvl.Text.Trim() + "&id_tipo_tarjeta=" + TipoTar + "&nombre_cajero=" + CApp.usuario;

                            url = this.varUrlPts + "cambio_tipo_tarjeta.php";

                            resultado = RequestPOST(url, queryString);
                            resultado = resultado.Trim();

                            // A success reply needs at least three space-separated tokens, the
                            // first being "10". For example, "10 OK done" splits into 3 tokens and
                            // is accepted, while "10 OK" has only 2 tokens and is shown and logged
                            // as an error.
                            errores = resultado.Split(' ');

                            if (errores.Length > 2)              // correcto
                            {
                                if (errores[0].ToString() == "10")     //Bien
                                {                            

                                    AlmCliAct(TipoTar,this.txttarjsubnvl.Text.Trim());                                    
                                //Alamacena registro en la sucursal
                                }
                                else
                                {
                                    CApp.ShowMessage(resultado, "Afiliación - cambio_tipo_tarjeta ", true);
                                    BitacoraErrorWS("WS=" + url + " " + resultado, queryString);
                                }
                            }
                            else
                            {
                                CApp.ShowMessage(resultado, "Afiliación - cambio_tipo_tarjeta", true);
                                BitacoraErrorWS("WS=" + url + " " + resultado, queryString);
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {                
                // Catches failures from the procedures, the HTTP call and AlmCliAct alike; the
                // finally block still closes the form afterwards.
                CApp.ShowMessage(ex.Message, "Afiliación - cambio_tipo_tarjeta", true);
            }

            finally
            {
                this.Close();
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The form is closed here only when ValidateAccess grants the "SlrCatpts" permission.
            if (CApp.ValidateAccess("SlrCatpts", "Salir sin subir de Categoría Puntos"))
            {
                this.Close();
            }
        }


        //alm en tienda cliente actualizado

        public void AlmCliAct(string TIPO, string TARJETA )
        {
            try
            {
                QueryParams pars = new QueryParams();
                pars.AddReplaceParam("pTARJETA", TARJETA);
                pars.AddReplaceParam("pTIPO", TIPO);
                // Records the new type in local history; the success message appears only if this
                // call returns without throwing.
                CApp.bll.ExecuteSql("PTS_P_ACT_HISTIPCLI", pars, "PDV");

                CApp.ShowMessage("Cambio de categoría realizado con éxito", "Afiliación - Cambio de Categoría", true);
                

            }

            catch (Exception ex)
            {

                throw ex;
            }

        }


        private string RequestPOST(string URL, string PostData)
        {
            // The POST is synchronous, so the UI thread waits for the reply. ContentLength must be
            // set before GetRequestStream, and error statuses throw to the caller.
            WebRequest request = WebRequest.Create(URL);
            request.Method = "POST";

            byte[] byteArray = Encoding.UTF8.GetBytes(PostData);

            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = byteArray.Length;
            System.IO.Stream dataStream = request.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            dataStream.Close();

            WebResponse response = request.GetResponse();
            dataStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(dataStream);
            string responseFromServer = reader.ReadToEnd();

            reader.Close();
            dataStream.Close();
            response.Close();

            return responseFromServer;

        }

        private void BitacoraErrorWS(string pError, string pWServ)
        {

            // Caps the logged request at 300 characters, so a 450-character query string keeps
            // only its first 300.
            if (pWServ.Length > 300) pWServ = pWServ.Substring(0, 300);

            RallaTor.Utils.QueryParams pars = new QueryParams();
            pars.AddReplaceParam("pError", pError);
            pars.AddReplaceParam("pWServ", pWServ);
            CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", pars, "PDV");

        }

    }
}
