/*
 * Handles the events of a document and customer data form, writing the user's choices into the
 * shared doc object. Pressing Return or Tab in the NIT editor looks the customer up and loads its
 * data. NIT_VALIDATION and the TDA_AlterCustomer access then decide which argument
 * enableAllEditors gets, and an unknown NIT can be created after the user confirms. Lookup dialogs
 * fill the regions and the billing partner. When the DVTP parameter is "X", a database function
 * checks the card number. The layout is saved on close, and verificaCliente is shared between the
 * key handler and the new-customer branch.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPrinting;

using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class FrmDatosProducto : frmBase
    {
        #region Evento Botones

        /// <summary>
        /// Both the region code and its description are copied only when the dialog returns OK, so
        /// cancelling leaves the billing-address region of doc unchanged.
        /// </summary>
        private void repRegionCobro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RallaTor.Tienda.MainForms.Finders.frmRegionGeografica fr = new RallaTor.Tienda.MainForms.Finders.frmRegionGeografica();
            fr.ShowDialog(this);
            if (fr.DialogResult == DialogResult.OK)
            {
                doc.RegionDirCobro = fr.Clasificacion;
                doc.DescRegionDirCobro = fr.DescRegion;
            }
        }

        /// <summary>
        /// Same pattern as the billing-address region, but it fills the invoice-delivery address
        /// fields of doc.
        /// </summary>
        private void repRegionEntFac_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RallaTor.Tienda.MainForms.Finders.frmRegionGeografica fr = new RallaTor.Tienda.MainForms.Finders.frmRegionGeografica();
            fr.ShowDialog(this);
            if (fr.DialogResult == DialogResult.OK)
            {
                doc.RegionDirEntregaFactura = fr.Clasificacion;
                doc.DescRegionDirEntregaFactura = fr.DescRegion;
            }
        }

        /// <summary>
        /// A blank NIT opens the NIT search instead of a lookup. A non-blank NIT is looked up only
        /// while verificaCliente is true.
        /// </summary>
        private void nitButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return | e.KeyCode == Keys.Tab)
                if (nitButtonEdit.Text == null || nitButtonEdit.Text == "")
                    repNIT_ButtonClick(null, null);
                else if (verificaCliente)
                {
                    if (nitButtonEdit.Text != "")
                    {
                        // For an existing customer, its data is loaded first. NIT_VALIDATION then
                        // sets validar_cf, so the read-only decision below always uses the NIT
                        // just entered.
                        if (ExisteCliente(nitButtonEdit.Text))
                        {
                            GetCustomerData(sender, null);
                            NIT_VALIDATION();
                            // A non-zero validar_cf passes true to enableAllEditors, the same
                            // argument used with the "Solo Lectura" message. Zero passes false.
                            if (validar_cf != 0)
                            {
                                CApp.ShowMessage("Consumidor Final - Solo Lectura", "Informacion CF", true);
                                enableAllEditors(true);
                            }
                            else
                            {
                                enableAllEditors(false);
                            }
                            // This check runs after the validar_cf choice and overrides it: a user
                            // without TDA_AlterCustomer always ends with enableAllEditors(true).
                            if (!CApp.GetAccess("TDA_AlterCustomer"))
                            {
                                enableAllEditors(true);
                            }
                        }
                        else
                        {
                            // For an unknown NIT, OK creates a new customer only if the
                            // NewCustomer access check also passes. Any other answer locks the
                            // editors and clears the fields.
                            DialogResult dr = CApp.ShowMessage("Cliente no existe. ¿Desea crearlo?", "Datos del Cliente", true, true);
                            if (dr == DialogResult.OK)
                            {
                                enableAllEditors(false);
                                if (CApp.ValidateAccess("NewCustomer", "Clientes"))
                                {
                                    GetCustomerData(sender, null);
                                    verificaCliente = false;
                                    clienteButtonEdit.Focus();
                                }
                            }
                            else //NO
                            {
                                enableAllEditors(true);
                                LimpiaCasillas();
                            }
                        }
                    }
                    else
                    {
                        //Limpiar
                        LimpiaCasillas();
                    }
                }
            // Runs after every key press, whichever branch ran, so the next Return or Tab looks
            // the customer up again.
            verificaCliente = true;
        }

        private void FrmDatosProducto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is written to this fixed file name under ExeDir on every close,
            // overwriting the previous copy.
            layoutControl1.SaveLayoutToXml(CApp.ExeDir + "DatosDocumento.xml");
        }

        private void clienteButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the customer editor accepts the form through the same handler as the
            // accept button.
            if (e.KeyCode == Keys.Return)
                btnAceptar_Click(null, null);
        }

        private void regionButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (((ButtonEdit)sender).EditValue != null && ((ButtonEdit)sender).EditValue != DBNull.Value)
            {
                QueryParams qp = new QueryParams();
                // Blank text is turned into 0 before it is sent, so " 12 " becomes "12" and "   "
                // becomes "0". A null or DBNull value skips the query and clears the description.
                qp.AddReplaceParam("REGION", Helpers.Nvl(Helpers.NullIf(((ButtonEdit)sender).EditValue.ToString().Trim(), string.Empty), 0).ToString());
                doc.DescRegion = CApp.bll.GetSingleValue("ObtenerRegion", qp, "PDV").ToString();
            }
            else
                doc.DescRegion = null;
        }

        private void btnSocioFactura_Click(object sender, EventArgs e)
        {
            // Saving happens only when WMS_SOCIOS holds at least one row.
            if (dsPDV1.WMS_SOCIOS.Count > 0)
                saveData();
        }
        #endregion

        #region Eventos Generales
        private void layoutControl1_Enter(object sender, EventArgs e)
        {

        }

        private void FrmDatosProducto_Shown(object sender, EventArgs e)
        {
            // FocusFirst runs before the NIT editor takes focus, so the NIT editor ends up with
            // focus when the form opens.
            layoutControl1.FocusHelper.FocusFirst();
            nitButtonEdit.Focus();
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The search button works on the focused layout item: the billing-partner item opens
            // the customer finder, and any other item opens the NIT search.
            if (layoutControl1.FocusHelper.SelectedComponent.Name == "lciClienteFactura")
                beSocioFactura_Properties_ButtonClick(null, null);
            else
                repNIT_ButtonClick(null, null);
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("NewCustomer", "Clientes"))
            {
                enableAllEditors(false);
                string vendedor = doc.Vendedor;
                // Vendedor is copied out before the binding source is cleared, because Clear drops
                // the current doc. The copy is then written into the new record.
                cDatosDocumentoBindingSource.Clear();
                cDatosDocumentoBindingSource.AddNew();
                // doc is pointed at the new Current item so that every later handler writes into
                // the fresh record, not the cleared one.
                doc = (cDatosDocumento)cDatosDocumentoBindingSource.Current;
                doc.Vendedor = vendedor;
                this.nitButtonEdit.EditValue = "";
                oldNit = null;
                GetCustomerData(null, null);
                this.layoutControl1.Focus();
                layoutControl1.FocusHelper.FocusFirst();
            }
        }

        private void beSocioFactura_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // e is null when btnBuscar_Click calls this handler, and then it always searches.
            // Button index 0 searches and index 1 clears both the editor text and
            // doc.SocioFactura.
            if (e != null)
            {
                switch (e.Button.Index)
                {
                    case 0:
                        BuscarSocioFactura();
                        break;
                    case 1:
                        beSocioFactura.EditValue = null;
                        doc.SocioFactura = null;
                        break;
                }
            }
            else
                BuscarSocioFactura();
        }

        /// <summary>
        /// Muestra ventana de Busqueda de clientes para seleccionar un cliente como Socio de Facturación.
        /// </summary>
        private void BuscarSocioFactura()
        {
            RallaTor.Tienda.MainForms.Finders.frmFindCustomer frmo = new RallaTor.Tienda.MainForms.Finders.frmFindCustomer();
            frmo.Init(null);
            frmo.ShowDialog(this);
            // Only an OK result with a non-null Socio changes anything. The editor shows the
            // partner's name, while doc stores the partner as a decimal.
            if (frmo.DialogResult == DialogResult.OK)
            {
                QueryParams qp = new QueryParams();
                if (frmo.Socio != null)
                {
                    beSocioFactura.EditValue = frmo.Nombre;
                    doc.SocioFactura = Convert.ToDecimal(frmo.Socio);
                }
            }
        }
        #endregion


        private void nitButtonEdit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void txtTarjeta1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The card check runs only when the DVTP parameter equals "X". Blank card numbers are
            // not checked.
            if (RallaTor.Utils.Helpers.ObjToStr(CApp.GetParam("DVTP")) == "X")
            {
                QueryParams qp = new QueryParams();
                string tarjeta = Helpers.ObjToStr(((TextEdit)sender).EditValue);
                if (tarjeta.Trim() != string.Empty)
                {
                    // Single quotes are doubled so the card text stays inside the SQL string
                    // literal, for example 12'3 is sent as '12''3'.
                    qp.AddReplaceParam("STATEMENT", string.Format("SELECT CG_F_DIGITO_VERIFICADOR('{0}') FROM DUAL", tarjeta.Replace("'", "''")));
                    try
                    {
                        int ds = Convert.ToInt32(CApp.bll.GetSingleValue("RunGenericStatement", qp, "PDV"));
                        // A result of 0, or any exception from the call or the conversion, sets
                        // e.Cancel, which keeps focus in the editor until the number changes.
                        if (ds == 0)
                        {
                            e.Cancel = true;
                            CApp.ShowMessage("El número de tarjeta no es válido", "Datos del Documento", true);
                        }
                    }
                    catch
                    {
                        e.Cancel = true;
                        CApp.ShowMessage("El número de tarjeta no es válido", "Datos del Documento", true);
                    }
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The check tests doc.Cliente, but doc.Socio is the value passed to the history form.
            if (doc.Cliente != null && doc.Cliente != string.Empty)
            {
                object[] param = new object[1];
                param[0] = doc.Socio;
                frmHistoricoFactSocio frmo = (frmHistoricoFactSocio)CApp.CreateForm(typeof(frmHistoricoFactSocio), "", true, param, true);
            }
            else
                CApp.ShowMessage("No ha seleccionado ningún cliente", "Datos del Documento", true);
        }

        private void vendedorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // ObjToStr converts the selected lookup value to the string stored in doc.Vendedor.
            doc.Vendedor = Helpers.ObjToStr(((LookUpEdit)sender).EditValue);
        }

        private void nitButtonEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lbCaption_Click(object sender, EventArgs e)
        {

        }

        public void NIT_VALIDATION()

        {
            // The restriction query is keyed only on the NIT text currently shown in the editor.
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("NIT", nitButtonEdit.Text);
            CApp.bll.ExecuteSql("Restriccion_edit_cf", qp, "PDV");
            // A null result converts to 0, which the key handler treats as editable.
            validar_cf = Convert.ToInt16(CApp.bll.GetSingleValue("Restriccion_edit_cf", qp, "PDV"));
        }
    }
}
