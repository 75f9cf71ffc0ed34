/*
 * Looks up a loyalty-points customer by a 20-character card number or by an ID document, asks a
 * remote points web service over HTTP POST for the name and balance, and ties the card to the
 * current POS order. On load, LlenarParametros fills the service base URL and the company and
 * branch codes, and every request built later uses them. The card and document boxes empty each
 * other when edited, so Aceptar picks one lookup path. The result is written to the first
 * WMS_DOCUMENTOS row of the main form's order and recorded with WMS_ADocTarMisPts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net;
using RallaTor.Utils;
using RallaTor.GUI;
using RallaTor.Tienda.Properties;
using RallaTor.BLL;
using DevExpress.XtraEditors;

namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    public partial class frmNumTarjeta : Form
    {
        /// <summary>
        /// Card number chosen by the last lookup; "0" means no card was found. Reset on every load
        /// and readable by the caller after the dialog closes.
        /// </summary>
        public String tarjeta = "0";
        /// <summary>
        /// Points balance as text, as returned by Consultar_Puntos.
        /// </summary>
        public String pts = "0";

        public frmNumTarjeta()
        {
            InitializeComponent();            
        }
        public frmNumTarjeta(String doc)
        {
            InitializeComponent();
            // Setting txtTarjet.Text runs txtTarjet_TextChanged, which empties the document box,
            // so a later Aceptar takes the card path.
            String NumTarjeta = TarjetaDoc(doc);
            txtTarjet.Text = NumTarjeta;
        }

        /// <summary>
        /// Runs the TarjetaDOC query for a document. The loop overwrites on each row, so the first
        /// column of the last row wins; with no table or no rows it returns "".
        /// </summary>
        private String TarjetaDoc(String doc)
        {
            String NumTarjeta = "";
            QueryParams parms = new QueryParams();
            parms.AddReplaceParam("pDocumento", doc);
            DataSet ds = CApp.bll.getDataSet("PDV", "TarjetaDOC", parms);
            if (ds.Tables.Count > 0)
            {
                int RowI = 0;
                foreach (DataRow Row in ds.Tables[0].Rows)
                {                 
                   NumTarjeta = Convert.ToString(Row[0]);                            
                }
            }
            return NumTarjeta;
        }

        private void btnTarjeta_Click(object sender, EventArgs e)
        {
            String Data = "";
            
            QueryParams parms;
            
            // Read before either branch. It divides the points into the colones figure shown to
            // the user, so a Factor of 0 makes that division throw.
            Decimal Factor = Decimal.Parse(CApp.bll.GetSingleValue("C_Factor", "PDV").ToString());
            
       
                 // Both "" and the mask's empty rendering " -    -" count as no document entered,
                 // which sends control to the card path.
                 if (txtcedula.Text == "" || txtcedula.Text==" -    -")
                 {             
                    // The card must be exactly 20 characters, although the box accepts 21.
                    if (txtTarjet.Text.Length < 20 || txtTarjet.Text.Length > 20)
                    {
                        txtTarjet.Focus();
                        CApp.ShowMessage("¡El número de tarjeta debe ser de 20 caracteres!", "Afiliación", true);
                    }
                    else
                    {
                        tarjeta = txtTarjet.Text;

                        // ConsDatos posts the card box text and returns "" when the service
                        // answers with an error.
                        Data = ConsDatos();

                        // tarjeta was just set to a 20-character value, so this holds, and the
                        // points query and order update run even when ConsDatos returned "".
                        if (tarjeta != "0")
                        {
                            pts = Consultar_Puntos(tarjeta);
                        
                            parms = new QueryParams();
                            parms.AddReplaceParam("pTARJETA", tarjeta);
                            // Needs at least one row in the main form's WMS_DOCUMENTOS table.
                            parms.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                            CApp.bll.ExecuteSql("WMS_ADocTarMisPts", parms, "PDV");

                            Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1 = tarjeta;
                            Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].OBSERVACIONES = Data;
                        }
                        if (Data != "")
                        {
                            // Points are turned into colones and the decimals are dropped by
                            // cutting at the last '.'. For example, pts "1503" with Factor 2 gives
                            // 751.5, shown as "751".
                            Decimal ptsAux = decimal.Parse(pts) / Factor;
                            String ptsColones = ptsAux.ToString();
                            if (ptsColones.IndexOf('.') > 0)
                            {
                                ptsColones = ptsColones.ToString().Substring(0, ptsColones.ToString().LastIndexOf('.'));
                            }
                            
                            CApp.ShowMessage("Cliente: " + Data + " Puntos: " + pts + " (" + ptsColones + " colones)", "Mis Puntos", true);
                        }                        
                    }
                }
                else
                {
                    // The document path runs only when the card box is empty. If both boxes hold
                    // text, nothing is queried and the form still closes.
                    if (txtTarjet.Text == "" && txtcedula.Text != "")
                    {
                        Data = ConsDatosCed();

                        // tarjeta changes from "0" only when ConsDatosCed parsed a successful
                        // reply. Here the order is updated before the points are fetched.
                        if (tarjeta != "0")
                        {
                            parms = new QueryParams();
                            parms.AddReplaceParam("pTARJETA", tarjeta);
                            parms.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                            CApp.bll.ExecuteSql("WMS_ADocTarMisPts", parms, "PDV");


                            Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1 = tarjeta;
                            Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].OBSERVACIONES = Data;
                            pts = Consultar_Puntos(tarjeta);
                        }
                        if (Data != "")
                        {
                            Decimal ptsAux = decimal.Parse(pts) / Factor;
                            String ptsColones = ptsAux.ToString();
                            if (ptsColones.IndexOf('.') > 0)
                            {
                                ptsColones = ptsColones.ToString().Substring(0, ptsColones.ToString().LastIndexOf('.'));
                            }

                            CApp.ShowMessage("Cliente: " + Data + " Puntos: " + pts+" ("+ptsColones+" colones)", "Mis Puntos", true);

                        }
                    }
                }
                 // Runs on every path, including after the card-length warning, so the dialog
                 // always closes once Aceptar is handled.
                 this.Close();
        }

        private void frmNumTarjeta_Load(object sender, EventArgs e)
        {
            // Cleared so the document path can tell whether ConsDatosCed found a card.
            tarjeta = "0";
            LlenarParametros();

        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtTarjet_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the card box does the same as clicking Aceptar.
            if (e.KeyCode == Keys.Return) btnTarjeta_Click(null, null);
        }

        private void btnConsCed_Click(object sender, EventArgs e)
        {
           
                // The affiliation dialog opens modally, and only after the access check passes.
                if (CApp.ValidateAccess("Afiliacion", "Integracion Pago de Servicios"))
                {
                    frmAfiliacion frmAfiliacion = new frmAfiliacion();
                    frmAfiliacion.ShowDialog();
                }
            
        }

        /// <summary>
        /// An empty argument falls back to the tarjeta field. The reply is split on spaces, and
        /// only a reply of exactly six tokens is used. Its third token has its decimals cut at the
        /// last '.', so "a b 1234.00 c d e" gives "1234". Any other shape gives "0".
        /// </summary>
        private String Consultar_Puntos(String ptarjeta)
        {
            String pts = "";

            if (ptarjeta == "")
                pts = tarjeta;
            else pts = ptarjeta;

            // Page names are appended straight to the base URL, so the stored URL has to end with
            // a path separator.
            String url = varUrlPts + "consultar_puntos.php";
            String sPostParams;
            String text = "";
            // Values are joined into the form body exactly as they stand.
            sPostParams = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + pts;
            
            string resp = RequestPOST(url, sPostParams);

            string[] resp2 = resp.Split(' ');


            if (resp2.Length ==6 )
            {
                text = resp2[2].ToString();

                if (text.LastIndexOf('.') > 0)
                {
                    text = text.Substring(0, text.LastIndexOf('.'));
                }

                return text;
            }
            else
            {
                return "0";
            }
        }

        private String ConsDatos()
        {            
            String text = "";
            String sPostParams;
            String[] str2;

            sPostParams = "url_respuesta=" + varUrlPts + "prueba_respuesta_informacion.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&consulta_cedula=0&numero_tarjeta="+this.txtTarjet.Text;
            string resp = RequestPOST(varUrlPts + "consultar_informacion.php", sPostParams);

            resp = resp.Trim();

            // A successful reply starts with "<br>". After "<br>" is replaced with '*' and the
            // text is split, element 0 is empty and each later element is a key=value pair. For
            // example, "<br>a=Ana<br>b=Mora" gives "Ana Mora".
            if (resp.StartsWith("<br>"))
            {
                resp = resp.Replace("<br>", "*");

                str2 = resp.Split('*');

                if (str2.Length > 1)
                {
                    text = str2[1].ToString().Split('=').GetValue(1).ToString() + ' ' + str2[2].ToString().Split('=').GetValue(1).ToString();
                }

            }
            else
            {
                // Any other reply is shown to the user as it stands and logged, and the method
                // returns "".
                CApp.ShowMessage(resp, "Tarjeta Cliente - Consulta Datos", true);
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_informacion.php" + ' ' + resp, sPostParams);
            }

            return text;
        }

        private String ConsDatosCed()
        {
            
            String text = "";
            String sPostParams;
            String[] str2;

            // consulta_cedula=1 makes the service treat numero_tarjeta as a document number, which
            // is the masked text with its dashes.
            sPostParams = "url_respuesta=" + varUrlPts + "prueba_respuesta_informacion.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&consulta_cedula=1&numero_tarjeta="+this.txtcedula.Text;
            string resp = RequestPOST(varUrlPts + "consultar_informacion.php", sPostParams);
           
            resp = resp.Trim();

            if (resp.StartsWith("<br>"))
            {
                resp = resp.Replace("<br>", "*");

                str2 = resp.Split('*');

                if (str2.Length > 1)
                {
                    text = str2[1].ToString().Split('=').GetValue(1).ToString() + ' ' + str2[2].ToString().Split('=').GetValue(1).ToString();
                    // The card number is the value of the pair in element 16, and it is what the
                    // document path later attaches to the order.
                    tarjeta = str2[16].ToString().Split('=').GetValue(1).ToString();
                }
            }
            else
            {
                CApp.ShowMessage(resp, "Afiliación - Consulta Datos Cédula", true);
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_informacion.php" + ' ' + resp, sPostParams);
            }

            return text;
        }

        /// <summary>
        /// Sends PostData as a UTF-8 form-urlencoded POST and returns the whole response body as a
        /// string. Network or HTTP failures come out as WebException and reach the button handler.
        /// </summary>
        private string RequestPOST(string URL, string PostData)
        {            
            WebRequest poResRequest = WebRequest.Create(URL);
            poResRequest.Method = "POST";
            // envía los datos facilitados
            byte[] loDatos = System.Text.Encoding.UTF8.GetBytes(PostData);
            poResRequest.ContentType = "application/x-www-form-urlencoded";
            poResRequest.ContentLength = loDatos.Length;
            Stream loEscrituraDatos = poResRequest.GetRequestStream();
            loEscrituraDatos.Write(loDatos, 0, loDatos.Length);
            loEscrituraDatos.Close();
            // obtiene la respuesta
            WebResponse loResRespuesta = poResRequest.GetResponse();
            loEscrituraDatos = loResRespuesta.GetResponseStream();
            StreamReader oStreamRdr = new StreamReader(loEscrituraDatos);
            String lcCadena = oStreamRdr.ReadToEnd();
            oStreamRdr.Close();
            loEscrituraDatos.Close();
            loResRespuesta.Close();
            // devuelve la respuesta
            return lcCadena;
        }

        private String varUrlPts;
        private String varCodemprPts;
        private String varCodsucPts;


        /// <summary>
        /// Reads the first row of C_PPTS, where columns 0, 1 and 2 give the base URL, company code
        /// and branch code. The query must return at least one row.
        /// </summary>
        private void LlenarParametros()
        {
            QueryParams parms = new QueryParams();

            DataSet ds = CApp.bll.getDataSet("PDV", "C_PPTS", parms);

            Object[] data = new Object[3];

                data = ds.Tables[0].Rows[0].ItemArray;

            varUrlPts = data[0].ToString();
            varCodemprPts = data[1].ToString();
            varCodsucPts = data[2].ToString();
        
        }

        private void BitacoraErrorWS(String pError, string pWServ)
        {
            // Only the first 300 characters of the request body are logged.
            if (pWServ.Length > 300) pWServ = pWServ.Substring(0, 300);

            QueryParams parms = new QueryParams();

            parms.AddReplaceParam("pError", pError);
            parms.AddReplaceParam("pWServ", pWServ);
            CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", parms, "PDV");
        }

        /// <summary>
        /// Passport mode drops the mask to allow free text, and leaving it restores the ID mask.
        /// </summary>
        private void rbtnmpasaport_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnmpasaport.Checked)
            {
                txtcedula.Mask = "";
            }
            else
            {
                txtcedula.Mask = "0-0000-0000";
            }
        }

        private void txtTarjet_TextChanged(object sender, EventArgs e)
        {
            // The card box and the document box clear each other, so only one identifier is active
            // when Aceptar runs.
            txtcedula.Text="";

        }

        private void txtcedula_TextChanged(object sender, EventArgs e)
        {
            txtTarjet.Text = "";
        }

        private void txtcedula_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnTarjeta_Click(null, null);
        }
    }
}
