/*
 * Asks for a gift card number, checks its length against the "LGC" parameter, and posts it to a
 * remote service whose base URL and company code come from the "C_PPTS" query run at construction.
 * The reply is split on spaces and the balance is kept in the public saldo field, with tarj
 * holding the typed number, so a caller can read both after the dialog closes. A WebException is
 * logged through a stored procedure and reported to the user, and the form stays open.
 */
using System;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Utils;
using System.Data;
using System.Net;

namespace RallaTor.Tienda.MainForms.Forms.GiftCard
{
    public partial class FrmNumGiftCard : Form
    {
        string varUrlPts;
        string varCodemprPts;
        string varCodsucPts;
        string vartarj;
        public String saldo = "0";
        public String tarj = "";

        public FrmNumGiftCard()
        {
            InitializeComponent();
            // Must run before any lookup, since Consultar_SALDO builds its URL from varUrlPts; it
            // reads only the first row of the first table.
            LlenarParametros();
        }
        #region Eventos
        private void btnAsigCli_Click(object sender, EventArgs e)
        {
            // tarj keeps the raw, untrimmed text, and that is what gets sent; the length check
            // below also counts spaces.
            tarj = txtTarjet.Text;

            // Example: with LGC set to "16" and 15 characters typed, the warning is shown and the
            // form stays open.
            int par = int.Parse(Helpers.Nvl(CApp.GetParam("LGC"), "").ToString());
            if (txtTarjet.Text.Length != par)
            {
                txtTarjet.Focus();
                CApp.ShowMessage("¡El número de tarjeta debe ser de " + par + " caracteres!", "GiftCard", true);
            }
            else
            {
                string numTarjeta = txtTarjet.Text.Trim();
                // An entry made only of spaces passes the length check but skips the lookup, so
                // the form closes with saldo unchanged.
                if (numTarjeta != "")
                {
                    try
                    {
                        saldo = Consultar_SALDO(tarj);
                    }
                    catch (WebException ex)
                    {
                        // Closing the error response releases its connection before logging and
                        // returning with the form still open.
                        if (ex.Response != null) ex.Response.Close();
                        BitacoraErrorWS(ex.Message, varUrlPts);
                        CApp.ShowMessage("¡No se pudo consultar el saldo de la GiftCard!", "GiftCard", true);
                        return;
                    }
                    //Mensaje a mostrar
                    CApp.ShowMessage(" Saldo Disponible: " + saldo, "GiftCard", true);
                }
                Close();
                this.Dispose();
            }
        }


        /// <summary>
        /// realiza la conexión con GiftCard para obtener la consulta del saldo.
        /// </summary>
        /// <param name="ptarjeta"></param>
        /// <returns></returns>
        string Consultar_SALDO(string ptarjeta)
        {
            string URL = varUrlPts + "consultar_tarjeta_regalo.inc.php",
                    result = RequestPOST(URL, "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts
                    + "&numero_tarjeta=" + ptarjeta);

            // The reply is read as space-separated tokens: token 3 equal to "10" marks success and
            // token 2 holds the balance, and any other shape yields "0". Example: "a b 125.50 10
            // x" gives five parts, parts[3] is "10", and "125.50" is cut at its last dot to return
            // "125".
            string[] parts = result.Split(' ');
            if (parts.Length > 4)
            {
                if (parts[3] == "10")
                {
                    string s = parts[2].ToString();

                    // A dot at index 0 is not stripped, so ".5" is returned as is.
                    if (s.LastIndexOf('.') > 0)
                    {
                        s = s.Substring(0, s.LastIndexOf('.'));
                    }

                    return s;
                }
                else
                {
                    return "0";
                }
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Método que recibe un string con los parámetros con que se realiza la conexión 
        /// con giftCard
        /// </summary>
        /// <param name="URL">URL de conexión</param>
        /// <param name="PostData">PostData de conexión</param>
        /// <returns></returns>
        string RequestPOST(string URL, string PostData)
        {
            //Manda los datos
            WebRequest Request = WebRequest.Create(URL);
            Request.Method = "POST";
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(PostData);
            Request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength is the UTF-8 byte count rather than the character count, so non-ASCII
            // characters in the body are measured correctly.
            Request.ContentLength = bytes.Length;
            System.IO.Stream RequestStream = Request.GetRequestStream();
            RequestStream.Write(bytes, 0, bytes.Length);
            RequestStream.Close();
            //Aca Retorna la informacion
            WebResponse Response = Request.GetResponse();
            RequestStream = Response.GetResponseStream();
            System.IO.StreamReader RequestReader = new System.IO.StreamReader(RequestStream);
            string result = RequestReader.ReadToEnd();
            RequestReader.Close();
            RequestStream.Close();
            Response.Close();

            return result;
        }
        private void LlenarParametros()
        {
            QueryParams prm = new QueryParams();
            DataSet ds = CApp.bll.getDataSet("PDV", "C_PPTS", prm);
            //URLPTS                   CODEMPREPTS      CODSUCPTS
            object[] Row = new object[3];
            Row = ds.Tables[0].Rows[0].ItemArray;
            varUrlPts = Row[0].ToString();
            varCodemprPts = Row[1].ToString();
            varCodsucPts = Row[2].ToString();
        }

        /// <summary>
        /// Inserta un error en la bitácora.
        /// </summary>
        /// <param name="pError"></param>
        /// <param name="pWServ"></param>
        private void BitacoraErrorWS(string pError, string pWServ)
        {
            //Validación de campos
            if (pWServ.Length > 300) pWServ = pWServ.Substring(0, 300);
            QueryParams prmBitacora = new QueryParams();
            prmBitacora.AddReplaceParam("pError", pError);
            prmBitacora.AddReplaceParam("pWServ", pWServ);
            // The service URL is cut to 300 characters above, while the error message is passed at
            // full length.
            CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", prmBitacora, "PDV");
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtTarjet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same path as the Aceptar button; null sender and args are fine
                // because that handler ignores them.
                btnAsigCli_Click(null, null);
            }
        }
        #endregion
    }
}
