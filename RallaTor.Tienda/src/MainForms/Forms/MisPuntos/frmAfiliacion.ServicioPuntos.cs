/*
 * Queries a points service over HTTP form posts and keeps this form's controls and a local
 * database in step with it. The service is used to read a card's points, to look up a cardholder
 * by card or by ID, to enroll a customer, to update cardholder data and to swap a card number.
 * Every operation runs the same sequence: log a start time, build a form body from the controls
 * plus the shared varUrlPts, varCodemprPts and varCodsucPts fields, send it through RequestPOST,
 * log the end time with id, then trim and parse the reply. Enrollment, update and card replacement
 * accept a space-separated reply only when its code token is "10", and then run a stored
 * procedure. Lookups read "<br>"-separated key=value pairs by position through ValorCampo. The
 * click handlers validate input before enrolling and switch which panel is visible.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using RallaTor.Utils;
using RallaTor.GUI.FormBases;
using RallaTor.GUI;

namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    public partial class frmAfiliacion : frmBase
    {

        #region Metodos

        /// <summary>
        /// Reads the points of the card in txttarjeta into the three points boxes. The start-time
        /// entry is written before the request and BitacoraTiempoF(id) after it. If RequestPOST
        /// throws, the end-time entry is never written and the exception leaves this method,
        /// because nothing here catches it.
        /// </summary>
        private void Consultar_Puntos()
        {
            //Guardar inicio tiempo en afiliacion
            BitacoraTiempo(txttarjeta.Text, "consultar_puntos.php");

            // The body is concatenated as plain text with no URL encoding, so the card text goes
            // to the server exactly as typed.
            string data = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + txttarjeta.Text;

            string respuesta = RequestPOST(varUrlPts + "consultar_puntos.php", data);

            //Guarda fin tiempo de respuesta
            BitacoraTiempoF(id);


            respuesta = respuesta.Trim();
            // The reply is expected to be space-separated tokens with the three point totals first
            // and a code fourth. For example, "120 20 100 10 ok" splits into five tokens, takes
            // the branch below, and shows 120, 20 and 100.
            string[] words = respuesta.Split(' ');

            // At least five tokens are required, even though only indexes 0 to 3 are read. A
            // shorter reply, including an empty one, falls to the else branch that zeroes the
            // boxes.
            if (words.Length > 4)
            {
                // "10" in the fourth token is the only value that fills the boxes. Any other code
                // shows the raw reply and logs it, but leaves whatever the boxes held before.
                if (words[3].ToString() == "10")
                {
                    txtPtsAcumul.Text = words[0].ToString();
                    txtPtsRedim.Text = words[1].ToString();
                    txtPtsDisp.Text = words[2].ToString();
                }
                else
                {
                    // Shows the whole trimmed reply as the message. The error log entry gets the
                    // endpoint plus the reply as one argument, and the request body as the other.
                    CApp.ShowMessage(respuesta, "Afiliación - ConsultarPuntos", true);
                    //Guarda error respuesta en archivo bitacora
                    BitacoraErrorWS("WS=" + varUrlPts + "consultar_puntos.php " + respuesta, data);
                }
            }
            else
            {
                // The boxes are reset to "0" only when the reply is too short to parse. This
                // differs from the wrong-code branch above.
                txtPtsAcumul.Text = "0";
                txtPtsRedim.Text = "0";
                txtPtsDisp.Text = "0";

                CApp.ShowMessage(respuesta, "Afiliación - ConsultarPuntos", true);
                //Guarda error respuesta en archivo bitacora
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_puntos.php " + respuesta, data);
            }
        }

        /// <summary>
        /// Looks up the cardholder by the card number in txtMTarjet and fills the modification
        /// panel from the reply. Like ConsDatosCed, it runs LimpiarM before filling, so any field
        /// the reply lacks keeps what LimpiarM left there. It passes false to LimpiarM, while the
        /// ID lookup passes true.
        /// </summary>
        private void ConsDatos()
        {
            //Guardar inicio tiempo en afiliacion
            BitacoraTiempo(txtMTarjet.Text, "consultar_informacion.php");

            // consulta_cedula=0 makes numero_tarjeta carry a card number. ConsDatosCed sends the
            // same endpoint with 1.
            string data = "url_respuesta=" + varUrlPts + "prueba_respuesta_informacion.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&consulta_cedula=0"+"&numero_tarjeta=" + txtMTarjet.Text;

            string respuesta = RequestPOST(varUrlPts + "consultar_informacion.php", data);

            //Guarda fin tiempo de respuesta
            BitacoraTiempoF(id);


            respuesta = respuesta.Trim();

            // Only a reply that begins with "<br>" is parsed. Anything else, an empty reply
            // included, is shown as an error and logged.
            if (respuesta.StartsWith("<br>"))
            {
                // Turning every "<br>" into "*" gives one split character. For example,
                // "<br>a=Ana<br>b=Mora" becomes "*a=Ana*b=Mora", which splits into "", "a=Ana",
                // "b=Mora". Because the leading separator leaves an empty entry at index 0, the
                // data fields start at index 1.
                respuesta = respuesta.Replace("<br>", "*");
                // This is a single pass, so "<br><br>" collapses to one separator. A run of three
                // or more still leaves an empty entry, and that entry takes up an index and shifts
                // every later field.
                respuesta = respuesta.Replace("**", "*");


                string[] words = respuesta.Split('*');


                // The fields are cleared before the length check. A reply that is just "<br>"
                // therefore still leaves the panel cleared, with no message.
                LimpiarM(false);
                if (words.Length > 1)
                {

                    // Fields are read by fixed position, not by key. Index 8 feeds phone 1, 7
                    // feeds phone 2 and 9 feeds the district, so these numbers must match the
                    // reply order. Indexes 6, 13 and 15 are not read.
                    txtmnombre.Text = ValorCampo(words, 1);
                    txtMApellido1.Text = ValorCampo(words, 2);
                    txtMApellido2.Text = ValorCampo(words, 3);
                    dTPMFecha.Text = ValorCampo(words, 4);
                    txtMCorreo.Text = ValorCampo(words, 5);
                    mTxtMTelef1.Text = ValorCampo(words, 8);
                    mTxtMTelef2.Text = ValorCampo(words, 7);
                    cBxMProvincia.Text = ValorCampo(words, 10);
                    cBoxMCanton.Text = ValorCampo(words, 11);
                    cBoxMDistrito.Text = ValorCampo(words, 9);
                    cbxMGenero.Text = ValorCampo(words, 12);
                    txtMCed.Text = ValorCampo(words, 14);
                    // Field 16 replaces the card number that was used for the query, and the next
                    // statement copies the same value into txttarjCrediE.
                    txtMTarjet.Text = ValorCampo(words, 16);

                    //numero tarjeta en clientes credi especial
                    txttarjCrediE.Text= ValorCampo(words, 16); 
                }
            }
            else
            {
                // On an unparsable reply the message and log come first. LimpiarM then clears the
                // panel, so no stale customer data stays on screen.
                CApp.ShowMessage(respuesta, "Afiliación - Consulta Datos", true);

                //Guarda error respuesta en archivo bitacora
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_informacion.php " + respuesta, data);
                LimpiarM(false);
            }
        }


        /// <summary>
        /// Same lookup and same field mapping as ConsDatos, but keyed by the ID in txtMCed.
        /// LimpiarM receives true instead of false, both before filling and in the error branch.
        /// </summary>
        private void ConsDatosCed()
        {
            //Guardar inicio tiempo en afiliacion
            BitacoraTiempo(txtMCed.Text, "consultar_informacion.php");

            // consulta_cedula=1 tells the endpoint that the value sent in numero_tarjeta is an ID
            // rather than a card number.
            string data = "url_respuesta=" + varUrlPts + "prueba_respuesta_informacion.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&consulta_cedula=1" + "&numero_tarjeta=" + txtMCed.Text;

            string respuesta = RequestPOST(varUrlPts + "consultar_informacion.php", data);

            //Guarda fin tiempo de respuesta
            BitacoraTiempoF(id);


            respuesta = respuesta.Trim();

            if (respuesta.StartsWith("<br>"))
            {
                respuesta = respuesta.Replace("<br>", "*");
                respuesta = respuesta.Replace("**", "*");

                // Split on the merged "*" separators, so index 0 is the empty text before the
                // first one, just as in ConsDatos.
                string[] words = respuesta.Split('*');


                LimpiarM(true);
                if (words.Length > 1)
                {
                    txtmnombre.Text = ValorCampo(words, 1);
                    txtMApellido1.Text = ValorCampo(words, 2);
                    txtMApellido2.Text = ValorCampo(words, 3);
                    dTPMFecha.Text = ValorCampo(words, 4);
                    txtMCorreo.Text = ValorCampo(words, 5);
                    mTxtMTelef1.Text = ValorCampo(words, 8);
                    mTxtMTelef2.Text = ValorCampo(words, 7);
                    cBxMProvincia.Text = ValorCampo(words, 10);
                    cBoxMCanton.Text = ValorCampo(words, 11);
                    cBoxMDistrito.Text = ValorCampo(words, 9);
                    cbxMGenero.Text = ValorCampo(words, 12);
                    // Index 14 overwrites the ID that was searched with the value the service
                    // returns, and index 16 supplies the card number.
                    txtMCed.Text = ValorCampo(words, 14);
                    txtMTarjet.Text = ValorCampo(words, 16);

                    //numero tarjeta en clientes credi especial
                    txttarjCrediE.Text = ValorCampo(words, 16);
                }
            }
            else
            {
                CApp.ShowMessage(respuesta, "Afiliación - Consulta Datos Cédula", true);

                //Guarda error respuesta en archivo bitacora
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_informacion.php " + respuesta, data);
                LimpiarM(true);
            }
        }


        /// <summary>
        /// Enrolls the customer from the enrollment panel with the service and, when the service
        /// accepts, inserts the same customer locally. data starts empty and is kept outside the
        /// try, so the catch can log whatever body was built. If the failure happens before the
        /// body is built, the log gets the empty string.
        /// </summary>
        private void Afilicion()
        {
            string data = "";

            try
            {
                // The trimmed e-mail and card number are written back into the textboxes. The log,
                // the request and the local insert therefore all use the trimmed values.
                txtemail.Text = txtemail.Text.Trim();
                txtNTarjet.Text = txtNTarjet.Text.Trim();

                //Guardar inicio tiempo en afiliacion
                BitacoraTiempo(txtNTarjet.Text, "afiliacion.php");

               // Office phone and comment are always sent empty, and tipo_ubicacion and
               // id_ubicacion are fixed. The birth date is sent as the picker's displayed text,
               // while the local insert below uses Value.ToShortDateString() in the current
               // culture. The two can therefore differ in format.
               data = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + txtNTarjet.Text +
               
                    "&nombre=" + txtNombre.Text + "&apellido1=" + txtApellido1.Text + "&apellido2=" + txtApellido2.Text + "&cedula=" + txtCedula.Text + "&fecha=" + dtpfechaNac.Text + "&correo=" + txtemail.Text + "&genero=" + cbxGenero.Text + "&tipo_ubicacion=1&id_ubicacion=30105" + "&localidad=" + cbxProvincia.Text + "&ciudad=" + cBxCanton.Text + "&distrito=" + cBxDistrito.Text + "&comentario=" +

                  "&tel_oficina_th=&tel_casa_th=" + mtxtTelefono2.Text + "&tel_movil_th=" + mtxtTelefono1.Text+ "&nombre_cajero=" +CApp.usuario;


                string respuesta = RequestPOST(varUrlPts + "afiliacion.php", data);

                //Guarda fin tiempo de respuesta
                BitacoraTiempoF(id);



                respuesta = respuesta.Trim();
                string[] words = respuesta.Split(' ');

                // This reply is parsed with the code first. It needs at least three
                // space-separated tokens, and only "10" in token 0 leads to the local insert.
                if (words.Length > 2)
                {
                    if (words[0].ToString() == "10")
                    {
                        // The local row repeats the form values sent to the service, tagged with
                        // pPERTENECE_A "MisPts" and the logged-in user in pCAJERO.
                        QueryParams parans = new QueryParams();

                        parans.AddReplaceParam("pTARJETA", txtNTarjet.Text);
                        parans.AddReplaceParam("pCEDULA", txtCedula.Text);
                        parans.AddReplaceParam("pNOMBRE", txtNombre.Text);
                        parans.AddReplaceParam("pAPELLIDO1", txtApellido1.Text);
                        parans.AddReplaceParam("pAPELLIDO2", txtApellido2.Text);
                        parans.AddReplaceParam("pTELEFONO1", mtxtTelefono1.Text);
                        parans.AddReplaceParam("pTELEFONO2", mtxtTelefono2.Text);
                        parans.AddReplaceParam("pEMAIL", txtemail.Text);
                        parans.AddReplaceParam("pFECHA_NAC", dtpfechaNac.Value.ToShortDateString());
                        parans.AddReplaceParam("pGENERO", cbxGenero.Text);
                        parans.AddReplaceParam("pPROVINCIA", cbxProvincia.Text);
                        parans.AddReplaceParam("pCANTON", cBxCanton.Text);
                        parans.AddReplaceParam("pDISTRITO", cBxDistrito.Text);
                        parans.AddReplaceParam("pPERTENECE_A", "MisPts");
                        parans.AddReplaceParam("pCAJERO", CApp.usuario);

                        // If the stored procedure throws after the service already accepted the
                        // enrollment, the catch shows the exception text. The service side is not
                        // undone here.
                        CApp.bll.ExecuteSql("WMS_IClienteMisPts", parans, "PDV");
                        CApp.ShowMessage("Cliente creado exitosamente", "Afiliación - Afiliación", true);
                        // LimpiarA runs only after both the remote and the local step have
                        // succeeded. In every failure path the entered data stays in the form.
                        LimpiarA();
                    }
                    else
                    {
                        CApp.ShowMessage(respuesta, "Afiliación - Afiliación", true);
                        //Guarda error respuesta en archivo bitacora
                        BitacoraErrorWS("WS=" + varUrlPts + "afiliacion.php " + respuesta, data);
                    }
                }
                else
                {
                    CApp.ShowMessage(respuesta, "Afiliación - Afiliación", true);

                    //Guarda error respuesta en archivo bitacora
                    BitacoraErrorWS("WS=" + varUrlPts + "afiliacion.php " + respuesta, data);

                }
            }
            catch (Exception ex)
            {
                // Catches anything from the trims, the request, the parsing or the database call.
                // The exception message is shown and logged together with the request body.
                CApp.ShowMessage(ex.Message, "Afiliación - Afiliación", true);

                //Guarda error respuesta en archivo bitacora
                BitacoraErrorWS("WS=" + varUrlPts + "afiliacion.php " + ex.Message, data);
            }

        }


        /// <summary>
        /// Sends the modification panel's values to the service and, on a "10" code, updates the
        /// local customer row with WMS_AClienteMisPts. Unlike Afilicion, there is no try/catch, so
        /// request or database exceptions leave this method. It also does not clear the panel
        /// afterwards.
        /// </summary>
        private void ModifDatos()
        {
            //Guardar inicio tiempo en afiliacion
            BitacoraTiempo(txtMTarjet.Text, "modificacion_tarjetahabiente.php");
            // The parameter names carry the "_th" suffix, unlike the enrollment body. Phone 2 goes
            // to tel_casa_th and phone 1 to tel_movil_th, matching the reversed 8/7 positions that
            // the lookup reads.
            string data = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts +
                "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + txtMTarjet.Text + "&nombre_th=" + txtmnombre.Text +
                "&apellido1_th=" + txtMApellido1.Text + "&apellido2_th=" + txtMApellido2.Text + "&cedula_th=" + txtMCed.Text +
                "&fecha_th=" + dTPMFecha.Text + "&email_th=" + txtMCorreo.Text + "&genero_th=" + cbxMGenero.Text +
                "&tipo_ubicacion=1&id_ubicacion=30105" + "&localidad=" + cBxMProvincia.Text + "&ciudad=" + cBoxMCanton.Text + "&distrito=" + cBoxMDistrito.Text +
                "&comentario_th=" + "&tel_oficina_th=&tel_casa_th=" + mTxtMTelef2.Text + "&tel_movil_th=" + mTxtMTelef1.Text;
       
            string respuesta = RequestPOST(varUrlPts + "modificacion_tarjetahabiente.php", data);
            //Guarda fin tiempo de respuesta
            BitacoraTiempoF(id);



            respuesta = respuesta.Trim();
            string[] words = respuesta.Split(' ');


            // Same reply rule as enrollment: at least three tokens, with "10" first.
            if (words.Length > 2)
            {
                if (words[0].ToString() == "10")
                {
                    QueryParams parans = new QueryParams();

                    parans.AddReplaceParam("pTARJETA", txtMTarjet.Text);
                    parans.AddReplaceParam("pCEDULA", txtMCed.Text);
                    parans.AddReplaceParam("pNOMBRE", txtmnombre.Text);
                    parans.AddReplaceParam("pAPELLIDO1", txtMApellido1.Text);
                    parans.AddReplaceParam("pAPELLIDO2", txtMApellido2.Text);
                    parans.AddReplaceParam("pTELEFONO1", mTxtMTelef1.Text);
                    parans.AddReplaceParam("pTELEFONO2", mTxtMTelef2.Text);
                    parans.AddReplaceParam("pEMAIL", txtMCorreo.Text);
                    // The local row takes the date from the picker's Value, not from its text.
                    parans.AddReplaceParam("pFECHA_NAC", dTPMFecha.Value.ToShortDateString());
                    parans.AddReplaceParam("pGENERO", cbxMGenero.Text);
                    parans.AddReplaceParam("pPROVINCIA", cBxMProvincia.Text);
                    parans.AddReplaceParam("pCANTON", cBoxMCanton.Text);
                    parans.AddReplaceParam("pDISTRITO", cBoxMDistrito.Text);
                    parans.AddReplaceParam("pPERTENECE_A", "MisPts");
                    parans.AddReplaceParam("pCAJERO", CApp.usuario);

                    CApp.bll.ExecuteSql("WMS_AClienteMisPts", parans, "PDV");
                    CApp.ShowMessage("Datos actualizados con éxito", "Afiliación - Actualizar Datos", true);
                }
                else
                {
                    CApp.ShowMessage(respuesta, "Afiliación - Actualizar Datos ", true);
                    //Guarda error respuesta en archivo bitacora
                    BitacoraErrorWS("WS=" + varUrlPts + "modificacion_tarjetahabiente.php " + respuesta, data);

                }
            }
            else
            {
                CApp.ShowMessage(respuesta, "Afiliación - Actualizar Datos", true);
                //Guarda error respuesta en archivo bitacora
                BitacoraErrorWS("WS=" + varUrlPts + "modificacion_tarjetahabiente.php " + respuesta, data);
            }
        }


        /// <summary>
        /// Asks the service to move the card in txtRTarjet to the number in txtRNewTarj. When the
        /// reply carries code "10", it runs wms_RPlasticoMisPts with both numbers. The success path
        /// shows no message.
        /// </summary>
        private void ReemplazaPlastico()
        {
            //Guardar inicio tiempo en afiliacion
            BitacoraTiempo(txtRTarjet.Text, "reemplazo_tarjeta.php");
            
            string data = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts +
                "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + txtRTarjet.Text + "&numero_nueva_tarjeta=" + txtRNewTarj.Text;

            string respuesta = RequestPOST(varUrlPts + "reemplazo_tarjeta.php", data);

            //Guarda fin tiempo de respuesta
            BitacoraTiempoF(id);



            respuesta = respuesta.Trim();
            // Uses the same code-first reply format as enrollment and update.
            string[] words = respuesta.Split(' ');

            if (words.Length > 2)
            {
                if (words[0].ToString() == "10")
                {
                    QueryParams parans = new QueryParams();

                    parans.AddReplaceParam("pTARJETA", txtRTarjet.Text);
                    parans.AddReplaceParam("pNEWTARJETA", txtRNewTarj.Text);

                    CApp.bll.ExecuteSql("wms_RPlasticoMisPts", parans, "PDV");
                }
                else
                {
                    CApp.ShowMessage(respuesta, "Afiliación - Reemplazar Tarjeta ", true);

                    //Guarda error respuesta en archivo bitacora
                    BitacoraErrorWS("WS=" + varUrlPts + "reemplazo_tarjeta.php " + respuesta, data);
                }
            }
            else
            {
                CApp.ShowMessage(respuesta, "Afiliación - Reemplazar Tarjeta", true);
                //Guarda error respuesta en archivo bitacora
                BitacoraErrorWS("WS=" + varUrlPts + "reemplazo_tarjeta.php " + respuesta, data);
            }
        }
        /// <summary>
        /// Returns the value part of the key=value entry at position indice, or "" when the
        /// position is past the end of the array or the entry has no "=". Only the text between the
        /// first and second "=" is returned. For example, "correo=a=b" yields "a", and "nombre"
        /// yields "".
        /// </summary>
        private string ValorCampo(string[] words, int indice)
        {
            if (indice >= words.Length)
                return "";
            string[] partes = words[indice].Split('=');
            return partes.Length > 1 ? partes[1] : "";
        }

        /// <summary>
        /// Posts PostData as a form-encoded body to URL and returns the full response text. A
        /// network failure or an error status from GetResponse comes out as an exception. Among the
        /// callers in this file, only Afilicion catches it.
        /// </summary>
        private string RequestPOST(string URL, string PostData)
        {
            WebRequest request = HttpWebRequest.Create(URL);
            request.Method = "POST";
            // ContentLength must be the UTF-8 byte count, not the character count. For example,
            // "a=é" is 3 characters but 4 bytes, so a name with accents would otherwise be cut
            // short.
            byte[] byteArray = UTF8Encoding.UTF8.GetBytes(PostData);
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = byteArray.Length;
            // The body has to be written and its stream closed before GetResponse is called,
            // because that call is what sends the request and waits for the reply.
            Stream dataStream = request.GetRequestStream();


            dataStream.Write(byteArray, 0, byteArray.Length);

            dataStream.Close();

            WebResponse response = request.GetResponse();

            dataStream = response.GetResponseStream();

            StreamReader reader = new StreamReader(dataStream);
            string InfoResp = reader.ReadToEnd();

            // The reader, the response stream and the response are closed by hand. This only
            // happens when ReadToEnd returns, because there is no using block.
            reader.Close();
            dataStream.Close();
            response.Close();

            return InfoResp;
        }


        #endregion

        public frmAfiliacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates the enrollment panel and calls Afilicion only when every check passes or has
        /// been confirmed. Each failed check focuses the control it concerns and stops at the first
        /// problem. If neither the ID nor the passport option is checked, nothing happens.
        /// </summary>
        private void btnAfiliacion_Click(object sender, EventArgs e)
        {
            // The ID must be one digit, a hyphen, four digits, a hyphen and four digits. For
            // example, "1-0234-0567" matches, but "102340567" does not.
            Regex reg = new Regex(@"^\d-\d{4,4}-\d{4,4}$");
            Regex regEmail = new Regex(@"^[_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,3})$");
            DialogResult resp;
            DialogResult resp2;

            if (rbtnCedula.Checked)
            {
                if (!reg.IsMatch(txtCedula.Text))
                {
                    txtCedula.Focus();
                    CApp.ShowMessage("¡Digite/complete la cédula del cliente con el formato 0-0000-0000!", "Afiliación", true);
                }
                else
                {
                    if (txtNombre.Text == "")
                    {
                        txtNombre.Focus();
                        CApp.ShowMessage("¡Digite el nombre del cliente!", "Afiliación", true);
                    }
                    else
                    {
                        // The card number must be exactly 20 characters. This check exists only in
                        // the ID branch; the passport branch does not check the card length.
                        if ((txtNTarjet.Text.Length < 20) || (txtNTarjet.Text.Length > 20))
                        {
                            txtNTarjet.Focus();
                            CApp.ShowMessage("¡El número de tarjeta debe ser de 20 caracteres!", "Afiliación", true);
                        }
                        else
                        {
                            if ((txtApellido1.Text == "") || (txtApellido2.Text == ""))
                            {
                                txtApellido1.Focus();
                                CApp.ShowMessage("¡Digite los apellidos del cliente!", "Afiliación", true);
                            }
                            else
                            {
                                // The phone counts as missing when its trimmed text is just "-" or
                                // the text is shorter than 9 characters. For example, a partial
                                // "8888-12" of 7 characters triggers the prompt.
                                if ((mtxtTelefono1.Text.Trim() == "-") || (mtxtTelefono1.Text.Length < 9))
                                {
                                    // Saving without a phone needs both the user's OK and the
                                    // AFI_TEL permission. Cancelling ends the click with no
                                    // further message.
                                    resp = CApp.ShowMessage("¿Desea almacenar el cliente sin número de telefono?", "Afiliación", true, true);
                                    if (resp == System.Windows.Forms.DialogResult.OK)
                                    {
                                        if (CApp.ValidateAccess("AFI_TEL", "AFILIACION SIN TELEFONO"))
                                        {
                                            // With the phone waived, the e-mail goes through the
                                            // same rule as below: when blank, it needs OK plus the
                                            // AFI_CORREO permission; otherwise it must match
                                            // regEmail.
                                            if (txtemail.Text.Trim() == "")
                                            {
                                                resp2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                                                if (resp2 == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                                    {
                                                        Afilicion();
                                                    }
                                                    else
                                                    {
                                                        CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (!regEmail.IsMatch(txtemail.Text))
                                                {
                                                    txtemail.Focus();
                                                    CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                                                }
                                                else
                                                {
                                                    Afilicion();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            CApp.ShowMessage("¡No tiene permiso para afiliar sin teléfono!", "Afiliación", true);
                                        }
                                    }

                                }
                                else
                                {
                                    // Phone present: a blank e-mail needs confirmation and
                                    // AFI_CORREO, and a filled e-mail must match regEmail. Only
                                    // after that is Afilicion called.
                                    if (txtemail.Text.Trim() == "")
                                    {
                                        resp2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                                        if (resp2 == System.Windows.Forms.DialogResult.OK)
                                        {
                                            if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                            {
                                                Afilicion();
                                            }
                                            else
                                            {
                                                CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!regEmail.IsMatch(txtemail.Text))
                                        {
                                            txtemail.Focus();
                                            CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                                        }
                                        else
                                        {
                                            Afilicion();
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            else {
                // The passport branch only requires non-empty text in txtCedula, with no format.
                // The name, surname, phone and e-mail rules are the same as in the ID branch.
                if (rbtnPasaporte.Checked)
                {
                    if (txtCedula.Text == "")
                    {
                        txtCedula.Focus();
                        CApp.ShowMessage("¡Digite el número de pasaporte del cliente!", "Afiliación", true);
                    }
                    else
                    {
                        if (txtNombre.Text == "")
                        {
                            txtNombre.Focus();
                            CApp.ShowMessage("¡Digite el nombre del cliente!", "Afiliación", true);
                        }
                        else
                        {
                            if ((txtApellido1.Text == "") || (txtApellido2.Text == ""))
                            {
                                txtApellido1.Focus();
                                CApp.ShowMessage("¡Digite los apellidos del cliente!", "Afiliación", true);
                            }
                            else
                            {
                                // The same phone and e-mail confirmation chain as the ID branch,
                                // including both permission checks.
                                if ((mtxtTelefono1.Text.Trim() == "-") || (mtxtTelefono1.Text.Length < 9))
                                {
                                    resp = CApp.ShowMessage("¿Desea almacenar el cliente sin número de telefono?", "Afiliación", true, true);
                                    if (resp == System.Windows.Forms.DialogResult.OK)
                                    {
                                        if (CApp.ValidateAccess("AFI_TEL", "AFILIACION SIN TELEFONO"))
                                        {
                                            if (txtemail.Text.Trim() == "")
                                            {
                                                resp2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                                                if (resp2 == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                                    {
                                                        Afilicion();
                                                    }
                                                    else
                                                    {
                                                        CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (!regEmail.IsMatch(txtemail.Text))
                                                {
                                                    txtemail.Focus();
                                                    CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                                                }
                                                else
                                                {
                                                    Afilicion();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            CApp.ShowMessage("¡No tiene permiso para afiliar sin teléfono!", "Afiliación", true);
                                        }
                                    }

                                }
                                else
                                {
                                    if (txtemail.Text.Trim() == "")
                                    {
                                        resp2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                                        if (resp2 == System.Windows.Forms.DialogResult.OK)
                                        {
                                            if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                            {
                                                Afilicion();
                                            }
                                            else
                                            {
                                                CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!regEmail.IsMatch(txtemail.Text))
                                        {
                                            txtemail.Focus();
                                            CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                                        }
                                        else
                                        {
                                            Afilicion();
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            
            
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the enrollment panel and hides the other three, so only one panel is visible at a
        /// time.
        /// </summary>
        private void btnMAfiliac_Click(object sender, EventArgs e)
        {
            pnlAfiliacion.Visible = true;
            pnlModAfiliac.Visible = false;
            pnlAsociac.Visible = false;
            pnlSubirNivel.Visible = false;
        }

        /// <summary>
        /// Shows the modification panel and hides the other three.
        /// </summary>
        private void btnMDatos_Click(object sender, EventArgs e)
        {
            pnlModAfiliac.Visible = true;
            pnlAfiliacion.Visible = false;
            pnlAsociac.Visible = false;
            pnlSubirNivel.Visible = false;
        }

        /// <summary>
        /// Loads the cardholder by card number, then calls NitCliCrediE. Because NitCliCrediE runs
        /// second, txttarjCrediE already holds field 16 whenever the reply was parsed with enough
        /// fields.
        /// </summary>
        private void btnConsDatos_Click(object sender, EventArgs e)
        {
            ConsDatos();

            //mostrar tarjeta en clientes credi especial
            NitCliCrediE();
        }


    }
}
