/*
 * Looks up whether a customer can pay a given amount in installments by calling a web service,
 * shows the returned name, balances and tentative installment in read-only boxes, and logs every
 * query outcome to the PDV database. The constructor stores the amount and loads two values from
 * C_PGEN that every service call sends along. A query runs from the button, Alt+B or Enter: it
 * optionally resolves a card to an id via NitTarjeta, clears the result boxes, then Crear_Pago
 * calls ConsultaSaldo, parses the reply, sets exito, IdCliente and refer, and writes a log row.
 * The caller reads those three public fields after the form closes; Aceptar and F5 leave them as
 * the last query set them, while Salir and Escape clear exito.
 */
using System;
using System.Windows.Forms;
using System.Data;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms.VelroRa
{
    public partial class FrmCrediCuotsEk : Form
    {
        private string vDoc;
        /// <summary>
        /// Amount as received from the caller; passed unchanged to ConsultaSaldo and to both
        /// logging procedures.
        /// </summary>
        private string vMont;

        /// <summary>
        /// First two columns of the first C_PGEN row, sent as the third and fourth arguments of
        /// every ConsultaSaldo call.
        /// </summary>
        private string varUSRG;
        private string varPWDG;


        /// <summary>
        /// True only after the last query returned err_cod_est "1" together with cod_estado "3";
        /// every other outcome of a query resets it to false.
        /// </summary>
        public bool exito = false;
        /// <summary>
        /// Sequence value of the last successful query; it keeps "0" if no query has succeeded, and
        /// a later failed query does not overwrite it.
        /// </summary>
        public string refer = "0";
        /// <summary>
        /// Cleared at the start of each query that has a non-empty id, and set to the trimmed typed
        /// id only on success.
        /// </summary>
        public string IdCliente = "";

        /// <summary>
        /// InitializeComponent must run first so txtId and the other controls exist before they are
        /// used; LlenarParametros then queries the database while the form is being built.
        /// </summary>
        public FrmCrediCuotsEk(string monto)
        {
            InitializeComponent();
           
            vMont = monto;

            txtId.Focus();

           LlenarParametros();
        }

        /// <summary>
        /// Reads the first row of C_PGEN; an empty result makes Rows[0] throw, so the constructor
        /// fails rather than the later service call.
        /// </summary>
        private void LlenarParametros()
        {
            QueryParams q = new QueryParams();
            DataSet dsParams = RallaTor.GUI.CApp.bll.getDataSet("PDV", "C_PGEN", q);

            object[] pgenRows = dsParams.Tables[0].Rows[0].ItemArray;

            varUSRG = pgenRows[0].ToString();
            varPWDG = pgenRows[1].ToString();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Escape takes the same path, so closing without accepting always reports no success
            // to the caller.
            exito = false;
            Close();
        }

        private void btnAcptr_Click(object sender, EventArgs e)
        {
            // Leaves exito, refer and IdCliente as the last query left them; no query is run here.
            Close();
        }

        /// <summary>
        /// Shared by the button, Alt+B and Enter, which pass null sender and args.
        /// </summary>
        private void btnConsCli_Click(object sender, EventArgs e)
        {
            // Only one search key is allowed; because editing the card clears txtId, both are
            // filled only when the id was typed after the card.
            if (txtId.Text.Trim() != "" && txtTarjeta.Text.Trim() != "")
            {
                RallaTor.GUI.CApp.ShowMessage("Error: Favor ingresar solo un dato de búsqueda", "Tarjeta Puntos / Credi-E Brateto", false);
            }
            else
            {
                // On a single match NitTarjeta copies the customer id into txtId; otherwise txtId
                // stays empty and Crear_Pago below reports that no client was entered.
                if (txtTarjeta.Text.Trim() != "")
                    NitTarjeta();

                // Reset before the query so an early return or a failed query cannot keep an
                // earlier true.
                exito = false;
                Limpiartxt();
                Crear_Pago(txtId.Text.Trim(), vMont);
            }
        }

        /// <summary>
        /// Clears the five result boxes so fields missing from the next reply do not show values
        /// left over from an earlier customer.
        /// </summary>
        private void Limpiartxt()
        {
            txtcedpass.Text = "";
            txtcuottent.Text = "";
            txtnombr.Text = "";
            txtsaldodisp.Text = "";
            txtsaldop.Text = "";
        }

        /// <summary>
        /// Runs one balance query for the given id and amount, fills the result boxes, decides
        /// success and writes exactly one log row for each datos node it reads.
        /// </summary>
        private void Crear_Pago(string cedula, string monto)
        {
            // An empty id stops here: no sequence value is taken and nothing is logged.
            if (cedula == string.Empty)
            {
                RallaTor.GUI.CApp.ShowMessage("Favor ingresar un Cliente", "Error Credi-E", false);
                return;
            }

            // Cleared so a rejected query leaves no id from a previous success for the caller.
            IdCliente = "";

            string ref_;

            // Fetched outside the try, so each query that reaches this point takes a new sequence
            // value, which is logged whether the service call succeeds or not.
            ref_ = Sec_CrediEk();

            try
            {
                RallaTor.Tienda.wsGenesis.Service wsAccion_;
                wsAccion_ = new RallaTor.Tienda.wsGenesis.Service();

                System.Xml.XmlNode _XMLInfConsSaldo;
                _XMLInfConsSaldo = wsAccion_.ConsultaSaldo(cedula, monto, varUSRG, varPWDG);


                // The path is absolute, so it selects the datos root element of the document that
                // owns the returned node.
                System.Xml.XmlNodeList nodes = _XMLInfConsSaldo.SelectNodes("/datos");

                // With no datos node the user sees a message but no log row is written, because
                // the loop below has nothing to visit.
                if (nodes.Count <= 0)
                {
                    exito = false;
                    RallaTor.GUI.CApp.ShowMessage("No se encuentran datos", "Error Credi-E", false);
                }

                foreach (System.Xml.XmlNode item in nodes)
                {

                    // Each child is looked up by name; a missing one leaves its box or status
                    // string empty.
                    if (item.HasChildNodes)
                    {
                        System.Xml.XmlNode cod_estado_node;
                        cod_estado_node = item.SelectSingleNode("cod_estado");
                        System.Xml.XmlNode desc_estado_node;
                        desc_estado_node = item.SelectSingleNode("desc_estado");

                        // Section LISTA
                        System.Xml.XmlNode per_cedula_node;
                        per_cedula_node = item.SelectSingleNode("per_cedula");
                        System.Xml.XmlNode per_nombre_node;
                        per_nombre_node = item.SelectSingleNode("per_nombre");

                        System.Xml.XmlNode per_saldo_disp_node;
                        per_saldo_disp_node = item.SelectSingleNode("per_saldo_disp");
                        System.Xml.XmlNode per_saldo_post_node;
                        per_saldo_post_node = item.SelectSingleNode("per_saldo_post");
                        System.Xml.XmlNode per_cuota_tmp_node;
                        per_cuota_tmp_node = item.SelectSingleNode("per_cuota_tmp");

                        // Section Errores
                        System.Xml.XmlNode err_cod_est_node;
                        err_cod_est_node = item.SelectSingleNode("err_cod_est");
                        System.Xml.XmlNode err_descripcion_node;
                        err_descripcion_node = item.SelectSingleNode("err_descripcion");

                        string cod_estado_str = "";
                        string desc_estado_str = "";

                        string err_cod_est_str = "";
                        string err_descripcion_str = "";

                        // The boxes are filled before the status check, so data returned with a
                        // rejection is still shown.
                        if (per_cedula_node != null)
                            txtcedpass.Text = per_cedula_node.InnerText;

                        if (per_cuota_tmp_node != null)
                            txtcuottent.Text = per_cuota_tmp_node.InnerText;

                        if (per_nombre_node != null)
                            txtnombr.Text = per_nombre_node.InnerText;

                        if (per_saldo_disp_node != null)
                            txtsaldodisp.Text = per_saldo_disp_node.InnerText;

                        if (per_saldo_post_node != null)
                            txtsaldop.Text = per_saldo_post_node.InnerText;


                        if (cod_estado_node != null)
                            cod_estado_str = cod_estado_node.InnerText;

                        if (desc_estado_node != null)
                            desc_estado_str = desc_estado_node.InnerText;


                        if (err_cod_est_node != null)
                            err_cod_est_str = err_cod_est_node.InnerText;

                        if (err_descripcion_node != null)
                            err_descripcion_str = err_descripcion_node.InnerText;

                        // Example: err_cod_est "1" with cod_estado "3" succeeds; "1" with "2"
                        // fails showing desc_estado; "0" fails showing err_descripcion.
                        if (err_cod_est_str == "1")
                        {
                            if (cod_estado_str == "3")
                            {
                                exito = true;
                                // The id reported to the caller is the text typed in txtId, not
                                // the per_cedula value returned by the service.
                                IdCliente = txtId.Text.Trim();
                                refer = ref_;
                                RegistroBDCONSULTA(err_cod_est_str, err_descripcion_str, cod_estado_str, desc_estado_str, txtId.Text.Trim(), txtnombr.Text, txtsaldodisp.Text, txtsaldop.Text, txtcuottent.Text, ref_, monto);
                            }
                            else
                            {
                                exito = false;
                                // If the reply lacks desc_estado this dereference throws and the
                                // catch below logs the exception instead of the status.
                                RallaTor.GUI.CApp.ShowMessage(desc_estado_node.InnerText, "Error CrediE", false);
                                RegistroBDCONSULTA(err_cod_est_str, err_descripcion_str, cod_estado_str, desc_estado_str, txtId.Text, txtnombr.Text, txtsaldodisp.Text, txtsaldop.Text, txtcuottent.Text, ref_, monto);
                            }
                        }
                        else
                        {
                            exito = false;
                            RallaTor.GUI.CApp.ShowMessage(err_descripcion_node.InnerText, "Error CrediE", false);
                            RegistroBDCONSULTA(err_cod_est_str, err_descripcion_str, cod_estado_str, desc_estado_str, txtId.Text, txtnombr.Text, txtsaldodisp.Text, txtsaldop.Text, txtcuottent.Text, ref_, monto);
                        }

                    }
                    else
                    {
                        // A datos element without children is recorded in the error log rather
                        // than the query log.
                        exito = false;
                        RallaTor.GUI.CApp.ShowMessage("No se obtiene datos", "Error CrediE", false);
                        RegistroBDERRORCONSULTA(ref_, txtId.Text, monto, "No se obtiene datos en el XML");
                    }
                }

            }

            catch (Exception ex)
            {
                // Reached for failures in the service call, XML reading or RegistroBDCONSULTA; the
                // user gets no message here and only the error log row is written.
                exito = false;
                RegistroBDERRORCONSULTA(ref_, txtId.Text, monto, ex.Message);
            }

        }

        /// <summary>
        /// Builds the parameters for WMS_P_CREDITOEK_ICONS: empty text fields are passed as
        /// DBNull.Value.ToString(), while empty balances, installment, reference and amount are
        /// passed as "0", so a rejected query with no balances logs pPER_SALDO_DISP as "0".
        /// </summary>
        private void RegistroBDCONSULTA(string pERR_COD_ESTADO, string pERR_DESC, string pCOD_ESTADO, string pDESC_ESTADO, string pPER_CEDULA, string pPER_NOMBRE, string pPER_SALDO_DISP, string pPER_SALDO_POST, string pPER_CUOTA_TMP, string pREFERENCIA, string pMONTO)
        {
            QueryParams q = new QueryParams();
            if (pERR_COD_ESTADO == "")
            {
                q.AddReplaceParam("pERR_COD_ESTADO", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pERR_COD_ESTADO", pERR_COD_ESTADO);
            }
            if (pERR_DESC == "")
            {
                q.AddReplaceParam("pERR_DESC", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pERR_DESC", pERR_DESC);
            }
            if (pCOD_ESTADO == "")
            {
                q.AddReplaceParam("pCOD_ESTADO", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pCOD_ESTADO", pCOD_ESTADO);
            }
            if (pDESC_ESTADO == "")
            {
                q.AddReplaceParam("pDESC_ESTADO", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pDESC_ESTADO", pDESC_ESTADO);
            }
            if (pPER_CEDULA == "")
            {
                q.AddReplaceParam("pPER_CEDULA", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pPER_CEDULA", pPER_CEDULA);
            }
            if (pPER_NOMBRE == "")
            {
                q.AddReplaceParam("pPER_NOMBRE", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pPER_NOMBRE", pPER_NOMBRE);
            }
            if (pPER_SALDO_DISP == "")
            {
                q.AddReplaceParam("pPER_SALDO_DISP", "0");
            }
            else
            {
                q.AddReplaceParam("pPER_SALDO_DISP", pPER_SALDO_DISP);
            }
            if (pPER_SALDO_POST == "")
            {
                q.AddReplaceParam("pPER_SALDO_POST", "0");
            }
            else
            {
                q.AddReplaceParam("pPER_SALDO_POST", pPER_SALDO_POST);
            }
            if (pPER_CUOTA_TMP == "")
            {
                q.AddReplaceParam("pPER_CUOTA_TMP", "0");
            }
            else
            {
                q.AddReplaceParam("pPER_CUOTA_TMP", pPER_CUOTA_TMP);
            }
            if (pREFERENCIA == "")
            {
                q.AddReplaceParam("pREFERENCIA", "0");
            }
            else
            {
                q.AddReplaceParam("pREFERENCIA", pREFERENCIA);
            }
            if (pMONTO == "")
            {
                q.AddReplaceParam("pMONTO", "0");
            }
            else
            {
                q.AddReplaceParam("pMONTO", pMONTO);
            }

            // Every log row is tagged with the current Program.Jornada value.
            q.AddReplaceParam("pJORNADA", Program.Jornada.ToString());
            RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_CREDITOEK_ICONS", q, "PDV");
        }

        private void RegistroBDERRORCONSULTA(string pREFERENCIA, string pCEDULA, string pMONTO, string pERROR)
        {
            // Example: a 300-character exception message is cut to its first 254 characters; a
            // message of exactly 255 is kept whole.
            if (pERROR.Length > 255)
                pERROR = pERROR.Substring(0, 254);

            QueryParams q = new QueryParams();
            if (pCEDULA == "")
            {
                q.AddReplaceParam("pCEDULA", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pCEDULA", pCEDULA);
            }
            if (pMONTO == "")
            {
                q.AddReplaceParam("pMONTO", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pMONTO", pMONTO);
            }
            if (pERROR == "")
            {
                q.AddReplaceParam("pERROR", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pERROR", pERROR);
            }
            if (pREFERENCIA == "")
            {
                q.AddReplaceParam("pREFERENCIA", DBNull.Value.ToString());
            }
            else
            {
                q.AddReplaceParam("pREFERENCIA", pREFERENCIA);
            }
            q.AddReplaceParam("pJORNADA", Program.Jornada.ToString());
            RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_CREDITOEK_ECONS", q, "PDV");
        }

        /// <summary>
        /// Takes the next value from SEC_CREDCONSEK; Crear_Pago calls it once per query that has an
        /// id.
        /// </summary>
        private string Sec_CrediEk()
        {
            string retVal = "";
            QueryParams q = new QueryParams();

            retVal = Convert.ToString(RallaTor.GUI.CApp.bll.GetSingleValue("SEC_CREDCONSEK", q, "PDV"));

            return retVal;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler before the focused
        /// control; the checks are separate ifs, not alternatives.
        /// </summary>
        private void FrmCrediCuotsEk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                exito = false;
                Close();
            }

            if (e.KeyCode == Keys.F5)
            {
                Close();
            }
            // Requires Alt alone; combinations such as Ctrl+Alt+B do not match.
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    //Consulta Credito
                    case (Keys.B): btnConsCli_Click(null, null);
                        break;
                }
            }

            // Enter in either text box runs the same query as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnConsCli_Click(null, null);
            }
        }

        /// <summary>
        /// Looks up customers for the untrimmed card text; only a single matching row fills txtId
        /// from its first column, while zero or several rows show a message and leave txtId as it
        /// was.
        /// </summary>
        private void NitTarjeta()
        {
            QueryParams q = new QueryParams();
            q.AddReplaceParam("pTARJETA", txtTarjeta.Text);
            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "WMS_CLITARJPTSCREDIE", q);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int cant_clien = ds.Tables[0].Rows.Count;
                    // A card tied to more than one customer is refused rather than picking one of
                    // them.
                    if (cant_clien > 1)
                    {
                        RallaTor.GUI.CApp.ShowMessage("Error: La tarjeta esta asociada a más de 1 cliente, favor reportarlo al departamento de soporte", "Tarjeta Puntos / Credi-E Brateto", false);
                    }
                    else
                    {
                        object[] rows = ds.Tables[0].Rows[0].ItemArray;
                        txtId.Text = rows[0].ToString();
                    }

                }
                else
                {
                    RallaTor.GUI.CApp.ShowMessage("Error: La tarjeta no posee cliente CrediE asociada", "Tarjeta Puntos / Credi-E Brateto", false);
                }
            }
            else
            {
                RallaTor.GUI.CApp.ShowMessage("Error: La tarjeta no posee cliente CrediE asociada", "Tarjeta Puntos / Credi-E Brateto", false);
            }
            
        }

        private void txtTarjeta_TextChanged(object sender, EventArgs e)
        {
            // Any change to the card discards the id, so a card lookup never mixes with an id
            // typed earlier.
            txtId.Text = "";
        }
    }
}
