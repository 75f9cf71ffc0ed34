/*
 * Attaches a customer, looked up by tax number (NIT), and a seller to the current point-of-sale
 * order, creating the customer when it does not exist. The current customer is always the row at
 * index 0 of dsPDV1.WMS_SOCIOS; each query clears that table first, and oldNit records which NIT
 * that row belongs to so a repeated lookup can skip the query. GetCustomerData and CrearCliente
 * load or create the row and show it through LoadObject. btnAceptar_Click runs saveData, which
 * validates the bound doc, writes the customer and its five classifications, then creates or
 * updates the order document. btnCF_Click skips the customer write and uses a fixed customer taken
 * from a parameter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms 
{
    public partial class FrmDatosProducto : RallaTor.GUI.FormBases.frmBase 
    {
        /// <summary>
        /// Current item of cDatosDocumentoBindingSource, assigned in CrearCliente; saveData,
        /// btnCF_Click and both region handlers read and write it directly, so it must be set
        /// before any of them runs.
        /// </summary>
        cDatosDocumento doc;
        /// <summary>
        /// NIT of the customer row now held at WMS_SOCIOS[0]; GetCustomer compares against it to
        /// reuse that row, and it is updated after each lookup and by btnCF_Click.
        /// </summary>
        string oldNit = string.Empty;
        string oldVendor = string.Empty;


        /// <summary>
        /// F4 through F8 are caught but do nothing; the other handlers are called with null sender
        /// and arguments, as they are from code elsewhere in this form.
        /// </summary>
        private void FrmDatosProducto_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnBuscar_Click(null, null);
                    break;
                case Keys.F3:
                    btnNuevo_Click(null, null);
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    break;
                case Keys.F6:
                    break;
                case Keys.F7:
                    break;
                case Keys.F8:
                    break;
                case Keys.F9:
                    simpleButton1_Click(null, null);
                    break;
                case Keys.F10:
                    btnSocioFactura_Click(null, null);
                    break;
                case Keys.F11:
                    btnCF_Click(null, null);
                    break;
                case Keys.F12:
                    // PerformClick raises the button's own Click, so F12 and Escape behave exactly
                    // like pressing Aceptar or Cancelar.
                    btnAceptar.PerformClick();
                    break;
                case Keys.Escape:
                    btnCancelar.PerformClick();
                    break;
            }
        }

        #region Funciones y Procedimientos
        private void btnTeclado_Click(object sender, EventArgs e)
        {
            // Only a LayoutControlItem wraps an editor control; any other selected layout element
            // returns without opening the keyboard. The exact-type comparison also rejects
            // subclasses.
            if (layoutControl1.FocusHelper.SelectedComponent.GetType() != typeof(DevExpress.XtraLayout.LayoutControlItem))
            {
                return;
            }
            Control c = ((DevExpress.XtraLayout.LayoutControlItem)layoutControl1.FocusHelper.SelectedComponent).Control;
            //Aqui se debe generar el teclado
            FrmKeyboard frm = new FrmKeyboard();
            // The keyboard starts from the field's current text, so the user edits the value
            // rather than retyping it.
            frm.Texto.Text = c.Text;
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                c.Text = frm.Texto.Text;
                // After OK, focus moves to the next control in tab order so entry can continue
                // field by field.
                layoutControl1.GetNextControl(c, true).Focus();
            }
        }

        /// <summary>
        /// oldVendor and oldNit are read before LimpiaCasillas clears the fields, so the first
        /// lookup with the NIT the form opened with can reuse a row already in WMS_SOCIOS. Passing
        /// true leaves the detail editors read-only until a customer is created.
        /// </summary>
        private void FrmDatosProducto_Load(object sender, EventArgs e)
        {
              if (vendedorLookUpEdit.EditValue != null)
              { 
                  oldVendor = vendedorLookUpEdit.EditValue.ToString(); 
              }
              oldNit = Helpers.ObjToStr(nitButtonEdit.EditValue);
              LimpiaCasillas();
              enableAllEditors(true);
              nitButtonEdit.Focus();
            
        }

        /// <summary>
        /// Reloads WMS_SOCIOS with the single customer referenced by the order row's SOCIO;
        /// clearing first makes the merged result replace the old row instead of adding to it.
        /// </summary>
        private void GetCurrentCustomer(DsPDV.WMS_DOCUMENTOSRow pedido)
        {
            QueryParams p = new QueryParams();

            p.AddReplaceParam("SOCIO", pedido.SOCIO.ToString());

            dsPDV1.WMS_SOCIOS.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, p, "FillBySocio"), dsPDV1);
        }

        /// <summary>
        /// Consulta los datos de un socio a partir del NIT. Si el socio no existe crea un registro en memoria.
        /// </summary>
        /// <param name="NIT">NIT del socio a consultar</param>
        /// <returns>Row del socio</returns>
        public DsPDV.WMS_SOCIOSRow GetCustomer(string NIT)
        {
            //Preparar paramtros.
            QueryParams p = new QueryParams();

            

            // Reuse rule: same NIT and a row already loaded, unless both the NIT and that row's
            // name are empty. For example, oldNit "" with a nameless placeholder row falls through
            // and gets a new row and sequence number, while oldNit "123" with any loaded row is
            // returned as is.
            if (NIT == oldNit && dsPDV1.WMS_SOCIOS.Count > 0 && (NIT != string.Empty || dsPDV1.WMS_SOCIOS[0].NOMBRE != string.Empty))
                return dsPDV1.WMS_SOCIOS[0];

            // Clearing keeps the table at one row, which is what every reader of index 0 relies
            // on.
            dsPDV1.WMS_SOCIOS.Clear();
           
            DsPDV.WMS_SOCIOSRow nSocio;
            // An empty or null NIT builds an in-memory customer without querying. SOCIO is drawn
            // from WMS_S_SOCIO now so the key is known before saving, and the row's Added state
            // makes saveData insert it.
            if (NIT == null || NIT == "")
            {
                nSocio = dsPDV1.WMS_SOCIOS.NewWMS_SOCIOSRow();
                nSocio.SOCIO = Convert.ToDecimal(CApp.GetSequence("WMS_S_SOCIO"));
                nSocio.NIT = NIT;
                nSocio.CLIENTE = "S";
                dsPDV1.WMS_SOCIOS.AddWMS_SOCIOSRow(nSocio);
            }
            else
            {
                p.AddReplaceParam("NIT", NIT);
                dsPDV1.WMS_SOCIOS.Clear();
                // Queries by NIT; the else branch repeats the creation above when no row comes
                // back, keeping the typed NIT on the new row.
                Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, p, "CustomerByNIT"), dsPDV1);
                
                if (dsPDV1.WMS_SOCIOS.Rows.Count == 0)
                {
                    nSocio = dsPDV1.WMS_SOCIOS.NewWMS_SOCIOSRow();
                    nSocio.SOCIO = Convert.ToDecimal(CApp.GetSequence("WMS_S_SOCIO"));
                    nSocio.NIT = NIT;
                    nSocio.CLIENTE = "S";
                    dsPDV1.WMS_SOCIOS.AddWMS_SOCIOSRow(nSocio);
                }
            }

            // oldNit changes only after a real lookup or creation; the early return above leaves
            // it untouched.
            oldNit = NIT;
            
            // If the query returns several rows for one NIT, the first merged row becomes the
            // current customer.
            return dsPDV1.WMS_SOCIOS[0];
        }

        /// <summary>
        /// Returns whether any customer matches the NIT, and as a side effect replaces whatever
        /// customer row was loaded with the query result.
        /// </summary>
        public bool ExisteCliente(string NIT)
        {
            QueryParams p = new QueryParams();

            dsPDV1.WMS_SOCIOS.Clear();
            p.AddReplaceParam("NIT", NIT);

            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, p, "CustomerByNIT"), dsPDV1);
            if (dsPDV1.WMS_SOCIOS.Rows.Count == 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Loads by NIT and, when found, only displays it with the editors left as they were. When
        /// missing, the user must confirm and hold NewCustomer access on Clientes; then the editors
        /// are unlocked and GetCustomerData runs. Because the table is empty at that point the
        /// cache check in GetCustomer fails, the query is repeated, and a new row with a fresh
        /// sequence number is created. Declining or lacking access locks and clears the form.
        /// </summary>
        public void CrearCliente(string NIT)
        {
            QueryParams p = new QueryParams();
            dsPDV1.WMS_SOCIOS.Clear();

            p.AddReplaceParam("NIT", NIT);
            dsPDV1.WMS_SOCIOS.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, p, "CustomerByNIT"), dsPDV1);
            if (dsPDV1.WMS_SOCIOS.Rows.Count == 0)
            {
                // Only an OK answer proceeds to creation; any other result takes the else branch.
                DialogResult d = CApp.ShowMessage("Cliente no existe. ¿Desea crearlo?", "Datos del Cliente", true, true);
                if (d == DialogResult.OK)
                {
                    if (CApp.ValidateAccess("NewCustomer", "Clientes"))
                    {
                        enableAllEditors(false);
                        // doc is captured from the binding source here, before the new customer is
                        // loaded into the form.
                        doc = (cDatosDocumento)cDatosDocumentoBindingSource.Current;
                        GetCustomerData(null, null);
                    }
                    else
                    {
                        enableAllEditors(true);
                        LimpiaCasillas();
                        return;
                    }
                }
                else
                {
                    enableAllEditors(true);
                    LimpiaCasillas();
                    return;
                }
            }
            else
            {
                DsPDV.WMS_SOCIOSRow r1 = dsPDV1.WMS_SOCIOS[0];
                LoadObject(null, r1);
                return;
            }

        }
       
        /// <summary>
        /// The argument is written straight into ReadOnly, so true locks every listed editor and
        /// false unlocks them; nitButtonEdit is not in the list and keeps its state either way.
        /// </summary>
        private void enableAllEditors(bool state)
        {
            (clienteButtonEdit.Properties).ReadOnly = state;
            (beSocioFactura.Properties).ReadOnly = state;
            (telefonoTextEdit.Properties).ReadOnly = state;
            (telefonoOficinaTextEdit.Properties).ReadOnly = state;
            (tarjetaTextEdit.Properties).ReadOnly = state;
            (direccionOficinaTextEdit.Properties).ReadOnly = state;
            (direccionTextEdit.Properties).ReadOnly = state;
            (celularTextEdit.Properties).ReadOnly = state;
            (codigoTextEdit.Properties).ReadOnly = state;
            (conyugueTextEdit.Properties).ReadOnly = state;
            (correoElectronicoTextEdit.Properties).ReadOnly = state;
            (descRegionTextEdit.Properties).ReadOnly = state;
            (estadoCivilLookUpEdit.Properties).ReadOnly = state;
            (fechaAniversarioDateEdit.Properties).ReadOnly = state;
            (fechaNacimientoDateEdit.Properties).ReadOnly = state;
            (numeroHijosSpinEdit.Properties).ReadOnly = state;
            (observacionesClienteMemoEdit.Properties).ReadOnly = state;
            (ocupacionLookUpEdit.Properties).ReadOnly = state;
            (razonSocialTextEdit.Properties).ReadOnly = state;
            (regionButtonEdit.Properties).ReadOnly = state;
            (txtCustom1.Properties).ReadOnly = state;
            (txtCustom2.Properties).ReadOnly = state;
            (txtCustom3.Properties).ReadOnly = state;
            (txtCustom4.Properties).ReadOnly = state;
            (txtCustom5.Properties).ReadOnly = state;
            (txtCustom6.Properties).ReadOnly = state;
            (txtCustom7.Properties).ReadOnly = state;
            (txtCustom8.Properties).ReadOnly = state;
            (txtCustom9.Properties).ReadOnly = state;
            (lueClas1.Properties).ReadOnly = state;
            (lueClas2.Properties).ReadOnly = state;
            (lueClas3.Properties).ReadOnly = state;
            (lueClas4.Properties).ReadOnly = state;
            (lueClas5.Properties).ReadOnly = state;
            (txtRegistroFiscal.Properties).ReadOnly = state;
            (sexoLookUpEdit.Properties).ReadOnly = state;
            (txtTarjeta1.Properties).ReadOnly = state;
            (txtTarjeta2.Properties).ReadOnly = state;
            (datVencimiento.Properties).ReadOnly = state;
            (lueTipoFactura.Properties).ReadOnly = state;
            (vendedorAsignadoLookUpEdit.Properties).ReadOnly = state;
            (codigoPostalTextEdit.Properties).ReadOnly = state;
            (impuestoSpinEdit.Properties).ReadOnly = state;
            (tipoProveedorLookUpEdit.Properties).ReadOnly = state;
            (formatoNotaCreditoLookUpEdit.Properties).ReadOnly = state;
            (lueEstado.Properties).ReadOnly = state;
            (txtCiudad.Properties).ReadOnly = state;
            (txtBlock.Properties).ReadOnly = state;
            (txtCalle.Properties).ReadOnly = state;
            (txtPuntos.Properties).ReadOnly = state;
            // On unlock, the customer code editor becomes writable only with TDA_CustomerCode
            // access, overriding the false set above.
            if (!state) codigoTextEdit.Properties.ReadOnly = !CApp.GetAccess("TDA_CustomerCode");
            
        }
        #endregion

        /// <summary>
        /// Ejecuta las acciones necesarias para obtener información del Cliente dado el NIT
        /// </summary>
        private void GetCustomerData(object sender, KeyEventArgs e)
        {
            // With a null sender, as CrearCliente calls it, the NIT comes from nitButtonEdit;
            // otherwise the sender must be a ButtonEdit or the cast throws InvalidCastException.
            DsPDV.WMS_SOCIOSRow s;
            if (sender == null)
                s = GetCustomer(nitButtonEdit.Text);
            else
                s = GetCustomer(((DevExpress.XtraEditors.ButtonEdit)sender).Text);

            LoadObject(null, s);

            // Since && binds tighter than ||, Return moves focus whatever modifiers are held,
            // while Tab does so only with no modifier, leaving Shift+Tab to navigate backwards
            // normally.
            if (e != null && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab && e.Modifiers == Keys.None))
                clienteButtonEdit.Focus();
        }
        private void repNIT_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Needs a loaded customer row; the dialog closes with OK only when saveData succeeds, and
        /// otherwise stays open for correction.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (dsPDV1.WMS_SOCIOS.Count > 0)
            {
                if (saveData())
                    DialogResult = DialogResult.OK;
            }
            else
                CApp.ShowMessage("Ingrese un cliente", "Datos del Documento", true);
        }

        private bool saveData()
        {
            // Follows the ActiveControl chain through nested containers down to the innermost
            // focused control, so the editor being typed in is validated and its pending value
            // reaches the bindings before doc is read.
            Control c = this.ActiveControl;
            while (c is ContainerControl)
                c = ((ContainerControl)c).ActiveControl;

            // DevExpress text editors host an inner TextBoxMaskBox; when that has focus, its
            // parent is the BaseEdit that can be validated.
            if (c is DevExpress.XtraEditors.TextBoxMaskBox)
                c = c.Parent;

            if (c is DevExpress.XtraEditors.BaseEdit)
                ((DevExpress.XtraEditors.BaseEdit)c).DoValidate();

            if (Helpers.ObjToStr(doc.Cliente) == string.Empty)
            {
                CApp.ShowMessage("Ingrese el nombre del cliente", "Datos del Documento", true);
                clienteButtonEdit.Focus();
                return false;
            }

            // When parameter LPP is "1", a seller is required as well; both checks put focus on
            // the customer editor.
            if (Helpers.ObjToStr(CApp.GetParam("LPP")) == "1")
            {
                if (Helpers.ObjToStr(doc.Vendedor) == string.Empty)
                {
                    CApp.ShowMessage("Ingrese el vendedor", "Datos del Documento", true);
                    clienteButtonEdit.Focus();
                    return false;
                }
            }

            // Focus moves to the first item before SetCustomerData runs; the row then taken from
            // index 0 is the one that gets saved.
            layoutControl1.FocusHelper.FocusFirst();
                SetCustomerData();
                DsPDV.WMS_SOCIOSRow wms_socio = dsPDV1.WMS_SOCIOS[0];

                //control de cambio de region para cliente igual - nuevo y anterior
                QueryParams p = new QueryParams();
                // The channel check runs only when the order already has lines, and it sends the
                // customer, seller, first line's SKU and order number; a reply of "0" rejects the
                // customer before anything is written by this method.
                if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
                {
                    p.AddReplaceParam("SOCIO", wms_socio.SOCIO.ToString());
                    p.AddReplaceParam("USUARIO", doc.Vendedor);
                    p.AddReplaceParam("SKU", Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO[0].SKU.ToString());
                    p.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                    if (Helpers.ObjToStr(CApp.bll.GetSingleValue("ValidarCambioCanal", p, "PDV")) == "0")
                    {
                        CApp.ShowMessage("El cliente seleccionado no pertenece al mismo canal del cliente anterior", "Datos del Documento", true);
                        return false;
                    }
                }

                // p is reused below with SOCIO only, for reloading the customer after its update.
                p.Clear();

                // Only a new or modified customer is written; an unchanged one goes straight to
                // the document step.
                if (wms_socio.RowState == System.Data.DataRowState.Added ||
                    wms_socio.RowState == System.Data.DataRowState.Modified)
                {
                    // The state is kept in a local because the table is cleared and reloaded
                    // later, after which this row object no longer holds it; it drives both the
                    // audit column choice and the post-insert classification.
                    DataRowState state = wms_socio.RowState;
                    //Si el parámetro lo indica, al guardar se certifica al cliente.
                    if (Helpers.ObjToStr(CApp.GetParam("ACCN")) == "X")
                    {
                        // Parameter ACCN "X" sets check acceptance on both doc and the row so the
                        // form and the database agree.
                        doc.AceptarCheque = "S";
                        wms_socio.ACEPTAR_CHEQUE = "S";
                    }
                                    
                    if (state == DataRowState.Added)
                        wms_socio.CREADO_POR = CApp.usuario;
                    else
                        wms_socio.MODIFICADO_POR = CApp.usuario;

                    p.AddReplaceParam("SOCIO", wms_socio.SOCIO.ToString());

                    // The wanted classifications are taken from doc so they can be compared with
                    // the stored CLAS1 to CLAS5 values of the reloaded row.
                    Nullable<decimal>[] clasificaciones = new Nullable<decimal>[5];
                    clasificaciones[0] = doc.Clasificacion1;
                    clasificaciones[1] = doc.Clasificacion2;
                    clasificaciones[2] = doc.Clasificacion3;
                    clasificaciones[3] = doc.Clasificacion4;
                    clasificaciones[4] = doc.Clasificacion5;
                    
                    try
                    {
                        // Writes only the WMS_SOCIOS table of the dataset.
                        CApp.bll.updateDataSet(dsPDV1, dsPDV1.WMS_SOCIOS.TableName);
                    }
                    catch (Exception ex)
                    {
                        // A violation of SOCI_UK02 is shown as a duplicate card message. Any error
                        // is shown and the save stops without closing the dialog.
                        if (ex.Message.IndexOf("SOCI_UK02") >= 0)
                        {
                            CApp.ShowMessage("La tarjeta ya ha sido ingresada a un registro de cliente", "Datos del Documento", true);
                        }
                        else
                        {
                            CApp.ShowMessage(ex.Message, "Datos del Documento", true);
                        }
                        return false;
                    }
                    
                    // ClasificarClientes runs only for a customer that was just inserted.
                    if (state == DataRowState.Added)
                    {
                        QueryParams p1 = new QueryParams();
                        p1.AddReplaceParam("SOCIO", wms_socio.SOCIO.ToString());
                        CApp.bll.ExecuteSql("ClasificarClientes", p1, "PDV");
                    }
                    dsPDV1.WMS_SOCIOS.Clear();
                    // Reloading by SOCIO brings back the stored values, including the CLAS columns
                    // used as the baseline in the loop below.
                    Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, p, "FillBySocio"), dsPDV1);

                    QueryParams p3 = new QueryParams();
                    string st = null;
                    try
                    {
                        // Index i handles column CLAS(i+1) and parameter CSS(i+1). A wanted value
                        // that differs from a stored one deletes the link for that catalog and
                        // inserts the new one; a value with nothing stored is inserted; a null
                        // with a stored value is deleted; equal values do nothing. For example,
                        // wanted 7 against stored CLAS2 4 deletes the CSS2 link and inserts
                        // classification 7.
                        for (int i = 0; i < 5; i++)
                        {
                            if (clasificaciones[i] != null)
                            {
                                if (
                                    dsPDV1.WMS_SOCIOS[0]["CLAS" + (i + 1)] != DBNull.Value && clasificaciones[i] != Convert.ToDecimal(dsPDV1.WMS_SOCIOS[0]["CLAS" + (i + 1)])
                                    )
                                {
                                    //Ya existe la clasificación y cambio, por lo cual debe actualizar primero.
                                    st = string.Format("Delete from wms_socios_x_clasificacion where socio = {0} and catalogo = to_number(cg_f_parameter_value('CSS{1}'))", dsPDV1.WMS_SOCIOS[0].SOCIO.ToString(), (i + 1).ToString());
                                    p3.Clear();
                                    p3.AddReplaceParam("STATEMENT", st);
                                    CApp.bll.ExecuteSql("RunGenericStatement", p3, "PDV");

                                    // The insert gives only customer and classification; the
                                    // delete before it selects the catalog through the parameter.
                                    st = string.Format("insert into wms_socios_x_clasificacion (socio, clasificacion) values ({0},{1}) ", dsPDV1.WMS_SOCIOS[0].SOCIO.ToString(), clasificaciones[i].ToString());
                                    p3.Clear();
                                    p3.AddReplaceParam("STATEMENT", st);
                                    CApp.bll.ExecuteSql("RunGenericStatement", p3, "PDV");
                                }
                                else if (dsPDV1.WMS_SOCIOS[0]["CLAS" + (i + 1)] == DBNull.Value)
                                {
                                    st = string.Format("insert into wms_socios_x_clasificacion (socio, clasificacion) values ({0},{1}) ", dsPDV1.WMS_SOCIOS[0].SOCIO.ToString(), clasificaciones[i].ToString());
                                    p3.Clear();
                                    p3.AddReplaceParam("STATEMENT", st);
                                    CApp.bll.ExecuteSql("RunGenericStatement", p3, "PDV");
                                }
                            }
                            else
                            {
                                if (dsPDV1.WMS_SOCIOS[0]["CLAS" + (i + 1)] != DBNull.Value)
                                {
                                    //Ya existe la clasificación y se elimina porque la ahora está null, por lo cual debe borrar el registro ya existente.
                                    st = string.Format("Delete from wms_socios_x_clasificacion where socio = {0} and catalogo = to_number(cg_f_parameter_value('CSS{1}'))", dsPDV1.WMS_SOCIOS[0].SOCIO.ToString(), (i + 1).ToString());
                                    p3.Clear();
                                    p3.AddReplaceParam("STATEMENT", st);
                                    CApp.bll.ExecuteSql("RunGenericStatement", p3, "PDV");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Statements already executed are not undone here; the message is shown
                        // and the dialog stays open.
                        CApp.ShowMessage(ex.Message, "Datos del Documento", true);
                        return false;
                    }
                    
                    // Marks the reloaded rows unchanged so a later save does not send them again.
                    dsPDV1.AcceptChanges();
                }
                // With no document row the order is created for this customer and seller; the next
                // test is evaluated again afterwards, so the document step runs only if a document
                // row is now present.
                if (dsPDV1.WMS_DOCUMENTOS.Count == 0)
                {
                    Program.FrmMainPos.pos.ctlAddSkus1.CreateOrder(dsPDV1.WMS_SOCIOS[0].SOCIO, doc.Vendedor);
                }
                if (dsPDV1.WMS_DOCUMENTOS.Count > 0)
                {
                    // Saves the document fields, then reloads TDA_DATOS_DOCUMENTO for the current
                    // order number.
                    setDocumentData();
                    CApp.bll.updateDataSet(dsPDV1, dsPDV1.WMS_DOCUMENTOS.TableName);
                    dsPDV1.AcceptChanges();

                    p.Clear();
                    p.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                    dsPDV1.TDA_DATOS_DOCUMENTO.Clear();
                    Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_DATOS_DOCUMENTO.TableName, p), dsPDV1);
                    dsPDV1.AcceptChanges();
                }
                // Returns true even when no document row exists, so the dialog still closes.
                return true;
        }

        /// <summary>
        /// Applies the same seller rule as saveData, then loads the customer whose SOCIO comes from
        /// parameter NSCF and completes the order and document steps without writing the customer.
        /// </summary>
        public void btnCF_Click(object sender, EventArgs e)
        {
            if (Helpers.ObjToStr(CApp.GetParam("LPP")) == "1")
            {
                if (Helpers.ObjToStr(doc.Vendedor) == string.Empty)
                {
                    CApp.ShowMessage("Ingrese el vendedor", "Datos del Documento", true);
                    clienteButtonEdit.Focus();
                    return;
                }
            }

            //Preparar paramtros.
            QueryParams p = new QueryParams();

            p.AddReplaceParam("SOCIO", CApp.GetParam("NSCF").ToString());
            dsPDV1.WMS_SOCIOS.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, p, "FillBySocio"), dsPDV1);
            
            // Assumes FillBySocio returned a row for that SOCIO, since index 0 is read directly.
            LoadObject(null, dsPDV1.WMS_SOCIOS[0]);
            // oldNit is set to the NIT now shown, so a later lookup of the same number reuses this
            // row.
            oldNit = nitButtonEdit.Text;
            
            if (dsPDV1.WMS_DOCUMENTOS.Count == 0)
                Program.FrmMainPos.pos.ctlAddSkus1.CreateOrder(dsPDV1.WMS_SOCIOS[0].SOCIO, doc.Vendedor);
                
            if (dsPDV1.WMS_DOCUMENTOS.Count > 0)
            {
                setDocumentData();
                CApp.bll.updateDataSet(dsPDV1, dsPDV1.WMS_DOCUMENTOS.TableName);
                dsPDV1.AcceptChanges();

                p.Clear();
                p.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                dsPDV1.TDA_DATOS_DOCUMENTO.Clear();
                Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_DATOS_DOCUMENTO.TableName, p), dsPDV1);
                dsPDV1.AcceptChanges();

                // The dialog closes only when a document row exists; otherwise it stays open.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Copies the chosen region code and description into doc, then refreshes the binding
        /// source so the bound editors reread those values; ResetItem(0) expects doc at position 0.
        /// </summary>
        private void repRegion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RallaTor.Tienda.MainForms.Finders.frmRegionGeografica frm = new RallaTor.Tienda.MainForms.Finders.frmRegionGeografica();
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                doc.Region = frm.Clasificacion;
                doc.DescRegion = frm.DescRegion;
                cDatosDocumentoBindingSource.ResetItem(0);
                cDatosDocumentoBindingSource.ResetBindings(false);
            }
        }

	 
        /// <summary>
        /// Same as the region finder above but for the delivery address; no binding reset is done
        /// here.
        /// </summary>
        private void repRegionEntProd_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            RallaTor.Tienda.MainForms.Finders.frmRegionGeografica frm = new RallaTor.Tienda.MainForms.Finders.frmRegionGeografica();
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                doc.RegionDirEntregaProd = frm.Clasificacion;
                doc.DescRegionDirEntregaProd = frm.DescRegion;                
            }
        }
    }
}
