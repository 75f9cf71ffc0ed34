/*
 * Drives a customer loyalty-card form, judging by its points fields: it validates and submits
 * edits to a customer's data, replaces a card number, shows a card's points, links customers to
 * entries from the ASOC list and links a points card to a Credi-E NIT. Every read and write goes
 * through CApp.bll, using named queries or procedures with the "PDV" argument, and most permission
 * checks go through CApp.ValidateAccess before any write. On load the form fills the province
 * list, then the points parameters, then the ASOC list. Changing the province or canton reloads
 * the dependent combos. Buttons switch which of four panels is visible, and the text boxes hold
 * all state shared between handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Controls;
using RallaTor.Tienda.MainForms.Forms.MisPuntos;

namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    public partial class frmAfiliacion : RallaTor.GUI.FormBases.frmBase
    {

        /// <summary>
        /// Validates the modify-data panel in a fixed order and calls ModifDatos only when every
        /// check passes. Each failure focuses a field, shows a message and stops. The cédula branch
        /// checks the ID format, the name, the 20-character card and both surnames. The passport
        /// branch checks only a non-empty ID and name. After that, both branches apply the same
        /// phone rule and then the same email rule. If neither radio button is checked, nothing
        /// happens.
        /// </summary>
        private void btnActDatos_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("ModDatsAfi", "Modificar Datos Afiliacion"))
            {
                // The pattern is one digit, a hyphen, four digits, a hyphen and four digits, so
                // "1-2345-6789" matches but "1-234-56789" does not.
                Regex rgx = new Regex(@"^\d-\d{4,4}-\d{4,4}$");

                Regex regex = new Regex(@"^[_a-z0-9-]+(\.[_a-z0-9-]+)*@[a-z0-9-]+(\.[a-z0-9-]+)*(\.[a-z]{2,3})$");
                
                DialogResult result;
                if (rbtnmcedula.Checked)
                {
                    if (!rgx.IsMatch(txtMCed.Text))
                    {
                        txtMCed.Focus();
                        CApp.ShowMessage("¡Digite/complete la cédula del cliente con el formato 0-0000-0000!", "Afiliación", true);
                    }
                    else if (txtmnombre.Text == "")
                    {
                        txtmnombre.Focus();
                        CApp.ShowMessage("¡Digite el nombre del cliente!", "Afiliación", true);
                    }
                    else if (txtMTarjet.Text.Length < 20 || txtMTarjet.Text.Length > 20)
                    {
                        txtMTarjet.Focus();
                        CApp.ShowMessage("¡El número de tarjeta debe ser de 20 caracteres!", "Afiliación", true);
                    }
                    else if (txtMApellido1.Text == "" || txtMApellido2.Text == "")
                    {
                        txtMApellido1.Focus();
                        CApp.ShowMessage("¡Digite los apellidos del cliente!", "Afiliación", true);
                    }
                    else if ((mTxtMTelef1.Text.Trim() == "-" || mTxtMTelef1.Text.Length<9 ))
                    {
                        // The four-argument ShowMessage returns a DialogResult. Only OK continues;
                        // any other answer ends the handler with no message and no save.
                        result = CApp.ShowMessage("¿Desea almacenar el cliente sin número de telefono?", "Afiliación", true, true);
                        if (DialogResult.OK == result)
                        {
                            // Saving without a phone needs its own permission on top of
                            // "ModDatsAfi". The email rule below is nested inside it, so a
                            // customer with neither phone nor email passes two confirmations and
                            // two permission checks.
                            if (CApp.ValidateAccess("AFI_TEL", "AFILIACION SIN TELEFONO"))
                            {
                                // An empty email needs a confirmation plus the AFI_CORREO
                                // permission. A non-empty email must match the pattern instead.
                                if (txtMCorreo.Text.Trim() == "")
                                {
                                    DialogResult result2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                                    if (DialogResult.OK == result2)
                                    {
                                        if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                        {
                                            ModifDatos();
                                        }
                                        else
                                        {
                                            CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                        }
                                    }
                                }
                                else
                                {
                                    if (!regex.IsMatch(txtMCorreo.Text))
                                    {
                                        txtMCorreo.Focus();
                                        CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                                    }
                                    else
                                    {
                                        ModifDatos();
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
                        // The phone is present here, so only the email rule remains, identical to
                        // the one in the no-phone branch.
                        if (txtMCorreo.Text.Trim() == "")
                        {
                            DialogResult result2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                            if (DialogResult.OK == result2)
                            {
                                if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                {
                                    ModifDatos();
                                }
                                else
                                {
                                    CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                }
                            }
                        }
                        else
                        {
                            if (!regex.IsMatch(txtMCorreo.Text))
                            {
                                txtMCorreo.Focus();
                                CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                            }
                            else
                            {
                                ModifDatos();
                            }
                        }
                    }
                }
                else if (rbtnmpasaport.Checked)
                {
                    // Passport numbers have no format check, so any non-empty text passes. The
                    // card and surnames are not checked on this path.
                    if (txtMCed.Text == "")
                    {
                        txtMCed.Focus();
                        CApp.ShowMessage("¡Digite el número de pasaporte del cliente!", "Afiliación", true);
                    }
                    else if (txtmnombre.Text == "")
                    {
                        txtmnombre.Focus();
                        CApp.ShowMessage("¡Digite el nombre del cliente!", "Afiliación", true);
                    }
                    else if ((mTxtMTelef1.Text.Trim() == "-" ||mTxtMTelef1.Text.Length<9))
                    {
                        result = CApp.ShowMessage("¿Desea almacenar el cliente sin número de telefono?", "Afiliación", true, true);
                        if (DialogResult.OK == result)
                        {
                            if (CApp.ValidateAccess("AFI_TEL", "AFILIACION SIN TELEFONO"))
                            {
                                if (txtMCorreo.Text.Trim() == "")
                                {
                                    DialogResult result2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                                    if (DialogResult.OK == result2)
                                    {
                                        if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                        {
                                            ModifDatos();
                                        }
                                        else
                                        {
                                            CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                        }
                                    }
                                }
                                else
                                {
                                    if (!regex.IsMatch(txtMCorreo.Text))
                                    {
                                        txtMCorreo.Focus();
                                        CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                                    }
                                    else
                                    {
                                        ModifDatos();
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
                        if (txtMCorreo.Text.Trim() == "")
                        {
                            DialogResult result2 = CApp.ShowMessage("¿Desea almacenar el cliente sin correo?", "Afiliación", true, true);
                            if (DialogResult.OK == result2)
                            {
                                if (CApp.ValidateAccess("AFI_CORREO", "AFILIACION SIN CORREO"))
                                {
                                    ModifDatos();
                                }
                                else
                                {
                                    CApp.ShowMessage("¡No tiene permiso para afiliar sin correo!", "Afiliación", true);
                                }
                            }
                        }
                        else
                        {
                            if (!regex.IsMatch(txtMCorreo.Text))
                            {
                                txtMCorreo.Focus();
                                CApp.ShowMessage("¡Digite/complete el correo con un correo válido!", "Afiliación", true);
                            }
                            else
                            {
                                ModifDatos();
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// ReemplazaPlastico runs only when both the current card and the new card are exactly 20
        /// characters. If either length is off, neither value is used.
        /// </summary>
        private void btnRePlastico_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("RePlasAfi", "Reemplazo de Plastico"))
            {
                if (txtRTarjet.Text.Length < 20 || txtRTarjet.Text.Length > 20 ||
                    txtRNewTarj.Text.Length < 20 || txtRNewTarj.Text.Length > 20)
                {
                    txtMTarjet.Focus();
                    CApp.ShowMessage("¡El número de tarjeta debe ser de 20 caracteres!", "Afiliación", true);
                }
                else
                {
                    ReemplazaPlastico();
                }
            }
        }
        private void btnTeclado_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Setting the form's DialogResult closes a form shown modally and returns Cancel to the
        /// caller.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }


        /// <summary>
        /// Keyboard shortcuts: Alt+A and Alt+M click the affiliation and modify buttons, and a bare
        /// Escape clicks Cancel. The equality tests mean Alt with any extra modifier, such as
        /// Alt+Shift+A, matches nothing.
        /// </summary>
        private void frmAfiliacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.A:
                        btnMAfiliac.PerformClick();
                        break;
                    case Keys.M:
                        btnMDatos.PerformClick();
                        break;
                }
            }
            else if (e.Modifiers == Keys.None)
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        btnCancelar.PerformClick();
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Enter in the ID box runs the same lookup as the search button. The handler is called
        /// directly with null arguments, which works because btnConsCed_Click does not read them.
        /// </summary>
        private void txtMCed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConsCed_Click(null, null);
            }
        }
        /// <summary>
        /// NitCliCrediE reads txttarjCrediE, so running it second means it uses whatever card text
        /// is present after ConsDatosCed has finished.
        /// </summary>
        private void btnConsCed_Click(object sender, EventArgs e)
        {
            ConsDatosCed();
            NitCliCrediE();
        }


        /// <summary>
        /// Enter in the card box of the modify panel runs the lookup by card.
        /// </summary>
        private void txtMTarjet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConsDatos_Click(null, null);
            }
        }

        private void txttarjeta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnConsPts_Click(null, null);
            }
        }

        /// <summary>
        /// Points are queried only for a card of exactly 20 characters. Otherwise the points box
        /// gets focus and a message is shown.
        /// </summary>
        private void btnConsPts_Click(object sender, EventArgs e)
        {
            if (txttarjeta.Text.Length < 20 || txttarjeta.Text.Length > 20)
            {
                txttarjeta.Focus();
                CApp.ShowMessage("¡El número de tarjeta debe ser de 20 caracteres!", "Afiliación", true);
            }
            else
            {
                Consultar_Puntos();
            }
        }

        /// <summary>
        /// Clears the modify panel, including the Credi-E card and NIT boxes. Passing false keeps
        /// the typed card number in txtMTarjet.
        /// </summary>
        private void LimpiarM(bool tarj)
        {
            txtMCed.Text = "";
            if (tarj)
                txtMTarjet.Text = "";
            txtmnombre.Text = "";
            txtMApellido1.Text = "";
            txtMApellido2.Text = "";
            txtMCorreo.Text = "";
            mTxtMTelef1.Text = "";
            mTxtMTelef2.Text = "";
            txttarjCrediE.Text = "";
            txtNitCrediE.Text = "";
        }

        /// <summary>
        /// Clears the affiliation panel, and this also empties the points-card box txttarjeta.
        /// </summary>
        private void LimpiarA()
        {
            txtCedula.Text = "";
            txtNTarjet.Text = "";
            txttarjeta.Text = "";
            txtNombre.Text = "";
            txtApellido1.Text = "";
            txtApellido2.Text = "";
            txtemail.Text = "";
            mtxtTelefono1.Text = "";
            mtxtTelefono2.Text = "";
        }

        /// <summary>
        /// Loads the location data the address combos depend on, then the points parameters and the
        /// ASOC list. The last two calls run even when no provinces come back.
        /// </summary>
        private void frmAfiliacion_Load(object sender, EventArgs e)
        {
            //Encargado de llenar los datos de la provincia.
            QueryParams param = new QueryParams();
            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "PROVINCIAS", param);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both province combos are bound to the same DefaultView object, so the form's
                    // binding context keeps their selected positions in step.
                    cbxProvincia.DataSource = ds.Tables[0].DefaultView;
                    cbxProvincia.DisplayMember = "PROVINCIA";

                    cBxMProvincia.DataSource = ds.Tables[0].DefaultView;
                    cBxMProvincia.DisplayMember = "PROVINCIA";

                    param.Clear();
                    // The first column of the first PROVDEFECTO row is parsed as a list position,
                    // not a key. A value of "2" selects the third province in the order PROVINCIAS
                    // returned them. If the column is non-numeric, int.Parse throws. If the query
                    // has no rows, the row index throws.
                    DataSet ds2 = RallaTor.GUI.CApp.bll.getDataSet("PDV", "PROVDEFECTO", param);

                    object[] row1 = new object[1];
                    row1 = ds2.Tables[0].Rows[0].ItemArray;

                    cbxProvincia.SelectedIndex = int.Parse(row1[0].ToString());

                }
            }
            LlenarParametros();
            LlenarASO();
        }

        /// <summary>
        /// Items.Clear is only legal on a combo with no DataSource, hence the null checks. The
        /// canton list comes from the text of cBxMProvincia, and both canton combos are bound to
        /// the result.
        /// </summary>
        private void cbxProvincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cBxCanton.DataSource == null) cBxCanton.Items.Clear();
            if (cBoxMCanton.DataSource == null) cBoxMCanton.Items.Clear();
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pPROVINCIA", cBxMProvincia.Text);

            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "CANTONES", param);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    cBxCanton.DataSource = ds.Tables[0].DefaultView;
                    cBxCanton.DisplayMember = "CANTON";

                    cBoxMCanton.DataSource = ds.Tables[0].DefaultView;
                    cBoxMCanton.DisplayMember = "CANTON";
                }
            }
        }

        /// <summary>
        /// Unbinding with DataSource = null first is what lets Items.Clear run without an
        /// exception. If CANTONES returns no rows, both canton combos stay empty.
        /// </summary>
        private void cbxProvincia_SelectedValueChanged(object sender, EventArgs e)
        {

            cBxCanton.DataSource = null;
            cBxCanton.Items.Clear();

            cBoxMCanton.DataSource = null;
            cBoxMCanton.Items.Clear();

            QueryParams param = new QueryParams();
            param.AddReplaceParam("pPROVINCIA", cbxProvincia.Text);

            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "CANTONES", param);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    cBxCanton.DataSource = ds.Tables[0].DefaultView;
                    cBxCanton.DisplayMember = "CANTON";

                    cBoxMCanton.DataSource = ds.Tables[0].DefaultView;
                    cBoxMCanton.DisplayMember = "CANTON";
                }
            }
        }

        /// <summary>
        /// Districts depend on both the selected province and canton text. Both district combos are
        /// unbound and cleared first, so they are left empty when DISTRITOS returns nothing.
        /// </summary>
        private void cBxCanton_SelectedValueChanged(object sender, EventArgs e)
        {

            cBxDistrito.DataSource = null;
            cBxDistrito.Items.Clear();

            cBoxMDistrito.DataSource = null;
            cBoxMDistrito.Items.Clear();

            QueryParams param = new QueryParams();
            param.AddReplaceParam("pPROVINCIA", cbxProvincia.Text); //Se puede dejar igual
            param.AddReplaceParam("pCANTON", cBxCanton.Text);

            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "DISTRITOS", param);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {

                    cBxDistrito.DataSource = ds.Tables[0].DefaultView;
                    cBxDistrito.DisplayMember = "DISTRITO";

                    cBoxMDistrito.DataSource = ds.Tables[0].DefaultView;
                    cBoxMDistrito.DisplayMember = "DISTRITO";
                }
            }
        }

        /// <summary>
        /// Logs a service error through WMS_P_BITAC_E_AFIL. Only pWServ is cut, to its first 300
        /// characters, so a 450-character value is stored as characters 0 to 299. pError is passed
        /// at full length.
        /// </summary>
        private void BitacoraErrorWS(string pError, string pWServ)
        {
            if (pWServ.Length > 300) pWServ = pWServ.Substring(0, 300);

            QueryParams param = new QueryParams();
            param.AddReplaceParam("pError", pError);
            param.AddReplaceParam("pWServ", pWServ);
            CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", param, "PDV");
        }

        /// <summary>
        /// Reads the first row of C_PPTS by column position: column 0 goes to varUrlPts, column 1
        /// to varCodemprPts and column 2 to varCodsucPts. Reordering the query's columns would swap
        /// these values. An empty result throws on the row index.
        /// </summary>
        private void LlenarParametros()
        {
            QueryParams param = new QueryParams();

            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "C_PPTS", param);

            object[] row1 = ds.Tables[0].Rows[0].ItemArray;
            varUrlPts = row1[0].ToString();
            varCodemprPts = row1[1].ToString();
            varCodsucPts = row1[2].ToString();
        }

        /// <summary>
        /// Passport IDs are free text, so the mask is removed. Any other state restores the cédula
        /// mask, where each '0' requires a digit.
        /// </summary>
        private void rbtnPasaporte_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnPasaporte.Checked)
            {
                txtCedula.Mask = "";
            }
            else
            {
                txtCedula.Mask = "0-0000-0000";
            }
        }
        private void rbtnmpasaport_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnmpasaport.Checked)
            {
                txtMCed.Mask = "";
            }
            else
            {
                txtMCed.Mask = "0-0000-0000";
            }
        }

        /// <summary>
        /// Mirrors the modify card into the points-card box. That change in turn fires
        /// txttarjeta_TextChanged, which zeroes the points shown.
        /// </summary>
        private void txtMTarjet_TextChanged(object sender, EventArgs e)
        {
            txttarjeta.Text = txtMTarjet.Text;
        }

        /// <summary>
        /// Zeroing all three totals on every edit keeps old points from being shown next to a
        /// different card number.
        /// </summary>
        private void txttarjeta_TextChanged(object sender, EventArgs e)
        {
            txtPtsAcumul.Text = "0";
            txtPtsRedim.Text = "0";
            txtPtsDisp.Text = "0";
        }

        /// <summary>
        /// Gets the next id from C_SEC_LOG_BIT_TIEMPO before any parameters are added, so that
        /// query receives an empty parameter set. The id is then passed to WMS_P_BITAC_TIEMP with
        /// the document and service name. It stays in the id field so BitacoraTiempoF can later
        /// close that same record through WMS_P_BITAC_TIEMP_C.
        /// </summary>
        private void BitacoraTiempo(string documento, string ws)
        {
            id = "";
            QueryParams param = new QueryParams();
            id = Convert.ToString(CApp.bll.GetSingleValue("C_SEC_LOG_BIT_TIEMPO", param, "PDV"));
            param.AddReplaceParam("pDocumento", documento);
            param.AddReplaceParam("pWs", ws);
            param.AddReplaceParam("pID_INT", id);
            CApp.bll.ExecuteSql("WMS_P_BITAC_TIEMP", param, "PDV");
        }

        private void BitacoraTiempoF(string ID)
        {
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pID_INT", ID);
            CApp.bll.ExecuteSql("WMS_P_BITAC_TIEMP_C", param, "PDV");
        }

        /// <summary>
        /// Clears the associations panel. Passing true clears the card and keeps the ID, and false
        /// does the opposite, so a search can keep the value it was started from. The name fields
        /// are always cleared.
        /// </summary>
        private void LimpiarASO(bool tarj)
        {
            if (tarj)
            {
                txttarjASO.Text = "";
            }
            else
            {
                TxtCedASO.Text = "";
            }
            txtnombrASO.Text = "";
            txtApel1ASO.Text = "";
            txtApel2ASO.Text = "";
        }

        private void rBtnPasapASO_CheckedChanged(object sender, EventArgs e)
        {
            if (rBtnPasapASO.Checked)
            {
                TxtCedASO.Mask = "";
            }
            else
            {
                TxtCedASO.Mask = "0-0000-0000";
            }
        }

        /// <summary>
        /// Search by ID: the two selection boxes are emptied, the customer is loaded, and then
        /// associations are listed using the ID that the lookup may have just rewritten.
        /// </summary>
        private void sBtnCCedASO_Click(object sender, EventArgs e)
        {
            txtEASO.Text = "";
            txtboxDASO.Text = "";
            ConsDatosCedASO();
            Asociaciones(true);
        }

        /// <summary>
        /// Search by card: the same steps as the ID search, but associations are listed by the card
        /// number.
        /// </summary>
        private void sBtnCTarjASO_Click(object sender, EventArgs e)
        {
            txtEASO.Text = "";
            txtboxDASO.Text = "";
            ConsDatosASO();
            Asociaciones(false);
        }

        /// <summary>
        /// Checks every selected row handle but acts only on handle 0, the first row. It copies
        /// that row's second column (Columns[1], by position) into txtEASO.
        /// </summary>
        private void AsoGridSelec()
        {
            int row;
            int[] rowHandles = gridView3.GetSelectedRows();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                row = rowHandles[i];

                if ((gridView3.RowCount > 0) && (gridView3.Columns.Count > 0))
                {
                    if (row == 0)
                    {
                        txtEASO.Text = Convert.ToString(gridView3.GetRowCellValue(row, gridView3.Columns[1]));
                    }
                }
            }
        }

        /// <summary>
        /// Shows RV_MEANING in the combo and exposes RV_MPCC01 as SelectedValue, which
        /// sBtnIAso_Click sends as pSOCIO.
        /// </summary>
        private void LlenarASO()
        {
            QueryParams param = new QueryParams();

            DataSet ds = CApp.bll.getDataSet("PDV", "ASOC", param);
            cBoxASO.DataSource = ds.Tables[0].DefaultView;
            cBoxASO.DisplayMember = "RV_MEANING";
            cBoxASO.ValueMember = "RV_MPCC01";
        }

        /// <summary>
        /// The card text is read into the query parameter before LimpiarASO(false) clears the ID
        /// boxes. The result's columns map by position: 0 is the ID, 1 the card, 2 the name, and 3
        /// and 4 the surnames. With no rows, only the typed card is left.
        /// </summary>
        private void ConsDatosASO()
        {
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pTarj", txttarjASO.Text);

            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "ClixTarjPts", param);
            LimpiarASO(false);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    object[] row1 = new object[1];

                    row1 = ds.Tables[0].Rows[0].ItemArray;

                    TxtCedASO.Text = row1[0].ToString();
                    txttarjASO.Text = row1[1].ToString();
                    txtnombrASO.Text = row1[2].ToString();
                    txtApel1ASO.Text = row1[3].ToString();
                    txtApel2ASO.Text = row1[4].ToString();
                }
            }
        }

        /// <summary>
        /// Clears the card and name boxes before the query. The ID being searched survives because
        /// LimpiarASO(true) does not touch TxtCedASO.
        /// </summary>
        private void ConsDatosCedASO()
        {
            LimpiarASO(true);
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pCed", TxtCedASO.Text);

            DataSet ds = RallaTor.GUI.CApp.bll.getDataSet("PDV", "ClixCedPts", param);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    object[] row1 = new object[1];

                    row1 = ds.Tables[0].Rows[0].ItemArray;

                    TxtCedASO.Text = row1[0].ToString();
                    txttarjASO.Text = row1[1].ToString();
                    txtnombrASO.Text = row1[2].ToString();
                    txtApel1ASO.Text = row1[3].ToString();
                    txtApel2ASO.Text = row1[4].ToString();
                }
            }
        }

        /// <summary>
        /// Unbinds the grid, then rebinds it to associations found by ID (ced = true) or by card.
        /// With no rows the grid stays unbound. Afterwards, if row handle 0 is selected, its second
        /// and third columns are copied into txtEASO and txtboxDASO.
        /// </summary>
        private void Asociaciones(bool ced)
        {
            gridCtrlAso.DataSource = null;
            gridCtrlAso.Refresh();

            DataSet ds;
            QueryParams param = new QueryParams();

            if (ced)
            {
                param.AddReplaceParam("pCed", TxtCedASO.Text);
                ds = CApp.bll.getDataSet("PDV", "ASOxCedPts", param);
            }
            else
            {
                param.AddReplaceParam("pTarj", txttarjASO.Text);
                ds = CApp.bll.getDataSet("PDV", "ASOxTarjPts", param);
            }
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    gridCtrlAso.DataSource = ds.Tables[0];
                    gridCtrlAso.Refresh();
                }
            }
            int row;
            int[] rowHandles = gridView3.GetSelectedRows();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                row = rowHandles[i];

                if ((gridView3.RowCount > 0) && (gridView3.Columns.Count > 0))
                {
                    if (row == 0)
                    {
                        txtEASO.Text = Convert.ToString(gridView3.GetRowCellValue(row, gridView3.Columns[1]));
                        txtboxDASO.Text = Convert.ToString(gridView3.GetRowCellValue(row, gridView3.Columns[2]));
                    }
                }
            }
        }

        /// <summary>
        /// Only the associations panel is left visible. The other three panels are hidden.
        /// </summary>
        private void btnAsociaciones_Click(object sender, EventArgs e)
        {
            this.pnlAsociac.Visible = true;
            this.pnlModAfiliac.Visible = false;
            this.pnlAfiliacion.Visible = false;
            this.pnlSubirNivel.Visible = false;
        }

        /// <summary>
        /// Inserts an association between the ID in TxtCedASO and the selected ASOC value, then
        /// reloads the grid by ID. If nothing is selected, SelectedValue.ToString() throws.
        /// </summary>
        private void sBtnIAso_Click(object sender, EventArgs e)
        {
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pCEDULA", TxtCedASO.Text);
            param.AddReplaceParam("pSOCIO", cBoxASO.SelectedValue.ToString());
            CApp.bll.ExecuteSql("WMS_IASOCli", param, "PDV");
            Asociaciones(true);
        }

        /// <summary>
        /// Each selected row writes its second-column value into pSOCIO under the same name, and
        /// WMS_EASOCli is then called once with the ID. With no row selected, pSOCIO is never
        /// added. The grid is reloaded by ID afterwards.
        /// </summary>
        private void sBtnEAso_Click(object sender, EventArgs e)
        {
            QueryParams param = new QueryParams();
            int row;
            int[] rowHandles = gridView3.GetSelectedRows();
            for (int i = 0; i < rowHandles.Length; i++)
            {
                row = rowHandles[i];

                param.AddReplaceParam("pSOCIO", Convert.ToString(gridView3.GetRowCellValue(row, gridView3.Columns[1])));
            }
            param.AddReplaceParam("pCEDULA", TxtCedASO.Text);
            CApp.bll.ExecuteSql("WMS_EASOCli", param, "PDV");
            Asociaciones(true);
        }

        /// <summary>
        /// Both boxes are blanked first, so an empty grid leaves them empty. Otherwise they show
        /// the second and third columns of the newly focused row.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txtEASO.Text = "";
            txtboxDASO.Text = "";

            if ((gridView3.RowCount > 0) && (gridView3.Columns.Count > 0))
            {
                txtEASO.Text = Convert.ToString(gridView3.GetRowCellValue(e.FocusedRowHandle, gridView3.Columns[1]));
                txtboxDASO.Text = Convert.ToString(gridView3.GetRowCellValue(e.FocusedRowHandle, gridView3.Columns[2]));
            }

        }

        /// <summary>
        /// Looks up the NIT linked to the Credi-E card. More than one row clears the NIT and
        /// reports an error, and exactly one row shows its first column. A returned table with zero
        /// rows leaves the NIT box unchanged, because it is cleared only when no table comes back
        /// at all.
        /// </summary>
        private void NitCliCrediE()
        {
            QueryParams param = new QueryParams();
            param.AddReplaceParam("pTARJETA", txttarjCrediE.Text);
            DataSet ds = CApp.bll.getDataSet("PDV", "WMS_CLITARJPTSCREDIE", param);

            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int CantReg = ds.Tables[0].Rows.Count;
                    if (CantReg > 1)
                    {
                        txtNitCrediE.Text = "";
                        CApp.ShowMessage("Error: La tarjeta esta asociada a más de 1 cliente, favor reportarlo al departamento de soporte", "Tarjeta Puntos / Credi-E Brateto", false);
                    }
                    else
                    {
                        object[] row1 = new object[1];

                        row1 = ds.Tables[0].Rows[0].ItemArray;

                        txtNitCrediE.Text = row1[0].ToString();

                    }
                }
            }
            else
            {
                txtNitCrediE.Text = "";
            }
        }


        /// <summary>
        /// An empty NIT is refused before the permission check. The supervisor in CApp.Sup is
        /// recorded as the user when it is non-empty; otherwise CApp.usuario is recorded.
        /// </summary>
        private void btnAsociarCrediEPts_Click(object sender, EventArgs e)
        {
            if (txtNitCrediE.Text == string.Empty)
            {
                CApp.ShowMessage("Digite el Nit Credi-E que desea asociar", "Tarjeta Puntos / Credi-E Brateto", false);
            }
            else
            {
                if (CApp.ValidateAccess("TARJPTSCREDIE", "Asociar Tarjeta Pts CrediE"))
                {
                    try
                    {
                        string usr_aso = "";
                        if ((CApp.Sup != null) && (CApp.Sup != ""))
                        {
                            usr_aso = CApp.Sup;
                        }
                        else
                        {
                            usr_aso = CApp.usuario;
                        }

                        QueryParams param = new QueryParams();
                        param.AddReplaceParam("pTARJETA", txttarjCrediE.Text);
                        param.AddReplaceParam("pNIT_CREDIE", txtNitCrediE.Text);
                        param.AddReplaceParam("pUSR_ASO", usr_aso);
                        // Any exception from the procedure skips the success message below and is
                        // shown by the catch instead.
                        CApp.bll.ExecuteSql("WMS_P_ACrediEPts", param, "PDV");
                        CApp.ShowMessage("Cliente asociado con éxito", "Tarjeta Puntos / Credi-E Brateto", false);

                    }
                    catch (Exception ex)
                    {
                        CApp.ShowMessage(ex.Message, "Tarjeta Puntos / Credi-E Brateto", false);
                    }
                }
            }
        }


        /// <summary>
        /// Removes the link by calling the same procedure with an empty NIT, under the same
        /// permission key. The NIT box is cleared only when the call does not throw.
        /// </summary>
        private void btnEAsoCrediEPts_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("TARJPTSCREDIE", "Asociar Tarjeta Pts CrediE"))
            {
                try
                {
                    string usr_aso = "";
                    if ((CApp.Sup != null) && (CApp.Sup != ""))
                    {
                        usr_aso = CApp.Sup;
                    }
                    else
                    {
                        usr_aso = CApp.usuario;
                    }

                    QueryParams param = new QueryParams();
                    param.AddReplaceParam("pTARJETA", txttarjCrediE.Text);
                    param.AddReplaceParam("pNIT_CREDIE", "");
                    param.AddReplaceParam("pUSR_ASO", usr_aso);
                    CApp.bll.ExecuteSql("WMS_P_ACrediEPts", param, "PDV");
                    txtNitCrediE.Text = "";
                    CApp.ShowMessage("Asociación de cliente eliminada con éxito", "Tarjeta Puntos / Credi-E Brateto", false);
                }
                catch (Exception ex)
                {
                    CApp.ShowMessage(ex.Message, "Tarjeta Puntos / Credi-E Brateto", false);
                }
            }
        }

        /// <summary>
        /// Only the level-up panel is left visible. The other three panels are hidden.
        /// </summary>
        private void sBtnSNivel_Click(object sender, EventArgs e)
        {
            this.pnlAfiliacion.Visible = false;
            this.pnlModAfiliac.Visible = false;
            this.pnlAsociac.Visible = false;
            this.pnlSubirNivel.Visible = true;
        }
    }



}
