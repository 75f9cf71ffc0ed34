/*
 * Edits the customer and delivery details of the order held by the point-of-sale main form. Init
 * binds one cDatosDocumento object through cDatosDocumentoBindingSource and fills the lookup
 * tables. When the shared order dataset already holds a document, Init also copies its first
 * document row and first customer row into that object through LoadObject. repNIT_ButtonClick lets
 * the user pick another customer and reloads that customer's row into the same shared dataset.
 * SetCustomerData and setDocumentData go the other way, writing the object back into the first
 * customer and document rows through the SetData overloads. The doc field must always point at the
 * binding source's current item, or edits made in the bound controls are not the values these
 * methods read and write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RallaTor.GUI.FormBases;
using RallaTor.Tienda.MainForms.Finders;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.Model.General;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class FrmDatosProducto : RallaTor.GUI.FormBases.frmBase
    {
        /// <summary>
        /// Only builds the designer controls; the form gets its data in Init, which must be called
        /// before it is shown.
        /// </summary>
        public FrmDatosProducto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form for one use. The steps run in a fixed order: reset the bound object,
        /// restore the layout, set input masks, take the shared order dataset, create the bound
        /// item, load lookups, then fill from the order or pick a default salesperson.
        /// </summary>
        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);

            // The customer code can be typed only by users granted the TDA_CustomerCode access;
            // for everyone else the editor stays read-only.
            this.codigoTextEdit.Properties.ReadOnly = !CApp.GetAccess("TDA_CustomerCode");

            // Clearing the invoice customer editor and the binding list keeps values from a
            // previous use of the form from showing through.
            this.beSocioFactura.EditValue = null;
            this.cDatosDocumentoBindingSource.Clear();

            // A missing or unreadable DatosDocumento.xml is ignored, so the layout simply stays as
            // designed.
            try
            {
                this.layoutControl1.RestoreLayoutFromXml(CApp.ExeDir + "DatosDocumento.xml");
            }
            catch { }

            setRegularExpressions();

            // dsPDV1 now refers to the main form's order dataset, so every later Clear or Merge on
            // its tables changes the order itself, not a private copy.
            this.dsPDV1 = Program.FrmMainPos.DsPedido;
            // AddNew creates the single item the form edits, and doc is taken from Current right
            // after so both refer to the same object. LoadLookupData must come after dsPDV1 is
            // assigned, because it fills tables of that dataset.
            this.cDatosDocumentoBindingSource.AddNew();
            this.doc = (cDatosDocumento)cDatosDocumentoBindingSource.Current;
            LoadLookupData();

            

            // With an order document present, the form is filled from the first document row and
            // the first customer row of the shared dataset.
            if (this.dsPDV1.WMS_DOCUMENTOS.Count > 0)
            {
                DsPDV.WMS_DOCUMENTOSRow docpedido = this.dsPDV1.WMS_DOCUMENTOS[0];
                GetCurrentCustomer(docpedido);
                DsPDV.WMS_SOCIOSRow cliente = null;
                // Takes the first customer row of the shared dataset as the order's customer.
                cliente = this.dsPDV1.WMS_SOCIOS[0];
                if (cliente != null)
                {
                    LoadObject(docpedido, cliente);
                    // Refreshes the bound controls so they show the values LoadObject just set.
                    cDatosDocumentoBindingSource.ResetCurrentItem();
                }
            }
            else
            {
                // With no document yet, the current user becomes the salesperson only when the
                // EsUsuarioVendedor query returns "S". Any other result, including null turned
                // into text, leaves Vendedor empty.
                QueryParams qpU = new QueryParams();
                qpU.AddReplaceParam("USUARIO", CApp.usuario);
                if (Helpers.ObjToStr(CApp.bll.GetSingleValue("EsUsuarioVendedor", qpU, "PDV")) == "S")
                    this.doc.Vendedor = CApp.usuario;
            }
            // Set only after every field has been loaded.
            this.verificaCliente = true;
            // Translation runs last, after layout and masks are applied.
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// Switches the editor to a regular expression mask, so typing is limited to text matching
        /// the given pattern.
        /// </summary>
        private void setRegEx(DevExpress.XtraEditors.ButtonEdit be, string regex)
        {
            be.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            be.Properties.Mask.EditMask = regex;
        }

        /// <summary>
        /// Same mask setup as the ButtonEdit overload, for plain text editors.
        /// </summary>
        private void setRegEx(DevExpress.XtraEditors.TextEdit be, string regex)
        {
            be.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            be.Properties.Mask.EditMask = regex;
        }

        /// <summary>
        /// Applies the patterns from Program to every free-text editor. Phone, address, email, NIT
        /// and card fields get their own patterns, and every other text field gets regexDefault. A
        /// new text editor added to the form needs its own line here to get a mask.
        /// </summary>
        private void setRegularExpressions()
        {
            setRegEx(nitButtonEdit, Program.regexNit);
            setRegEx(telefonoTextEdit, Program.regexTelefono);
            setRegEx(telefonoOficinaTextEdit, Program.regexTelefono);
            setRegEx(celularTextEdit, Program.regexTelefono);
            setRegEx(direccionOficinaTextEdit, Program.regexDireccion);
            setRegEx(direccionTextEdit, Program.regexDireccion);
            setRegEx(correoElectronicoTextEdit, Program.regexEmail);
            setRegEx(clienteButtonEdit, Program.regexDefault);
            setRegEx(codigoTextEdit, Program.regexDefault);
            setRegEx(conyugueTextEdit, Program.regexDefault);
            setRegEx(razonSocialTextEdit, Program.regexDefault);
            setRegEx(txtCustom1, Program.regexDefault);
            setRegEx(txtCustom2, Program.regexDefault);
            setRegEx(txtCustom3, Program.regexDefault);
            setRegEx(txtCustom4, Program.regexDefault);
            setRegEx(txtCustom5, Program.regexDefault);
            setRegEx(txtCustom6, Program.regexDefault);
            setRegEx(txtCustom7, Program.regexDefault);
            setRegEx(txtCustom8, Program.regexDefault);
            setRegEx(txtCustom9, Program.regexDefault);
            setRegEx(txtRegistroFiscal, Program.regexDefault);
            setRegEx(tarjetaTextEdit, Program.regexTarjeta);
            setRegEx(txtTarjeta1, Program.regexTarjeta);
            setRegEx(txtTarjeta2, Program.regexTarjeta);
            setRegEx(txtCiudad, Program.regexDefault);
            setRegEx(txtBlock, Program.regexDefault);
            setRegEx(txtCalle, Program.regexDefault);
        }

        /// <summary>
        /// Reloads every lookup list the form's dropdowns use. Each block clears the target table
        /// first and then merges a fresh copy, so repeated calls replace rows instead of piling up
        /// duplicates.
        /// </summary>
        private void LoadLookupData()
        {
            #region Vendedores
            this.dsPDV1.VENDEDORES.Clear();

            // Salespeople are merged into the shared order dataset. The same table feeds both the
            // document salesperson and the assigned salesperson dropdowns.
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), this.dsPDV1.VENDEDORES.TableName), this.dsPDV1);
            vendedorLookUpEdit.Properties.DataSource = this.dsPDV1.VENDEDORES;
            vendedorAsignadoLookUpEdit.Properties.DataSource = this.dsPDV1.VENDEDORES;
            #endregion

            #region estados
            this.dsGeneral1.SBOEstados.Clear();
            // States go into dsGeneral1, not the order dataset, and feed lueEstado.
            Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(),
                                                                    this.dsGeneral1.SBOEstados.TableName),
                                                                    this.dsGeneral1);
            lueEstado.Properties.DataSource = dsGeneral1.SBOEstados;
            #endregion

            #region Lookups
            // One QueryParams object is reused for all six domains; fillLookup clears it on each
            // call, so only that call's RV_DOMAIN value is sent.
            QueryParams qp = new QueryParams();
            fillLookup(qp, "OCUPACION", ref this.dsOcupacion);
            fillLookup(qp, "SEXO", ref this.dsSexo);
            fillLookup(qp, "ESTADOCIVIL", ref this.dsEstadoCivil);
            fillLookup(qp, "TIPO CLIENTE", ref this.dsTipoProveedor);
            fillLookup(qp, "FORMATO NOTA CREDITO", ref this.dsFormatoNC);
            fillLookup(qp, "TIPO FACTURA' AND RV_MPCC02 = 'X", ref this.dsTipoFactura);
            #endregion
            #region Clasificacion1,2,3,4,5
            // All five classification tables are cleared, then fetched in a single call that names
            // the five tables, and each is bound to its own lookup editor.
            this.dsPDV1.Clasificacion1.Clear();
            this.dsPDV1.Clasificacion2.Clear();
            this.dsPDV1.Clasificacion3.Clear();
            this.dsPDV1.Clasificacion4.Clear();
            this.dsPDV1.Clasificacion5.Clear();

            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), new string[] {
                                                                    dsPDV1.Clasificacion1.TableName,
                                                                    dsPDV1.Clasificacion2.TableName,
                                                                    dsPDV1.Clasificacion3.TableName,
                                                                    dsPDV1.Clasificacion4.TableName,
                                                                    dsPDV1.Clasificacion5.TableName }),
                                                                    dsPDV1);
            //Clasificacion
            this.lueClas1.Properties.DataSource = dsPDV1.Clasificacion1;
            this.lueClas2.Properties.DataSource = dsPDV1.Clasificacion2;
            this.lueClas3.Properties.DataSource = dsPDV1.Clasificacion3;
            this.lueClas4.Properties.DataSource = dsPDV1.Clasificacion4;
            this.lueClas5.Properties.DataSource = dsPDV1.Clasificacion5;
            #endregion
        }

        /// <summary>
        /// Fills one code-table dataset with the rows whose RV_DOMAIN equals pDomain. The dataset
        /// is cleared before the merge, so it only ever holds the latest domain's rows.
        /// </summary>
        private void fillLookup(QueryParams qp, string pDomain, ref CgRefCodes dsLookup)
        {
            qp.Clear();
            qp.AddReplaceParam("RV_DOMAIN", pDomain);
            dsLookup.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(dsLookup.GetType(), dsLookup.DOMAINS.TableName, qp), dsLookup);
        }

        /// <summary>
        /// Turns a column value into text. A DBNull value is not null here, so it becomes the empty
        /// string that DBNull's ToString returns, not null.
        /// </summary>
        private string LoadObjectField(object fieldData)
        {
            if (fieldData != null)
                return fieldData.ToString();
            else
                return null;
        }

        /// <summary>
        /// Maps DBNull to null and converts anything else with Convert.ToDecimal. For example, a
        /// stored 12 becomes 12m and a DBNull REGION1 becomes no region.
        /// </summary>
        private decimal? LoadObjectDecimalField(object fieldData)
        {
            if (fieldData != DBNull.Value)
                return Convert.ToDecimal(fieldData);
            else
                return null;
        }

        /// <summary>
        /// Maps DBNull to null and converts anything else with Convert.ToDateTime. A stored date
        /// keeps its time part.
        /// </summary>
        private DateTime? LoadObjectDateTimeField(object fieldData)
        {
            if (fieldData != DBNull.Value)
                return Convert.ToDateTime(fieldData);
            else
                return null;
        }

        /// <summary>
        /// Copies one customer row and, when given, one order document row into doc, then refreshes
        /// item 0 of the binding source. The customer block always runs; passing null for pedido,
        /// as the customer search does, leaves the document fields as they were.
        /// </summary>
        private void LoadObject(DsPDV.WMS_DOCUMENTOSRow pedido, DsPDV.WMS_SOCIOSRow cliente)
        {
            #region Cliente
            doc.AceptarCheque = LoadObjectField(cliente["ACEPTAR_CHEQUE"]);
            doc.Celular = LoadObjectField(cliente["CELULAR"]);
            doc.Clasificacion1 = LoadObjectDecimalField(cliente["CLAS1"]);
            doc.Clasificacion2 = LoadObjectDecimalField(cliente["CLAS2"]);
            doc.Clasificacion3 = LoadObjectDecimalField(cliente["CLAS3"]);
            doc.Clasificacion4 = LoadObjectDecimalField(cliente["CLAS4"]);
            doc.Clasificacion5 = LoadObjectDecimalField(cliente["CLAS5"]);
            // The column names differ from the property names. NOMBRE fills Cliente, SOCIO_ALTERNO
            // fills Codigo, NOMBRE_COMERCIAL fills RazonSocial and RFC fills RegistroFiscal, and
            // SetCustomerData uses the same pairs in reverse.
            doc.Cliente = LoadObjectField(cliente["NOMBRE"]);
            doc.Codigo = LoadObjectField(cliente["SOCIO_ALTERNO"]);
            doc.Conyugue = LoadObjectField(cliente["CONYUGUE"]);
            doc.CorreoElectronico = LoadObjectField(cliente["EMAIL"]);
            doc.Custom0 = LoadObjectField(cliente["CUSTOM0"]);
            doc.Custom1 = LoadObjectField(cliente["CUSTOM1"]);
            doc.Custom2 = LoadObjectField(cliente["CUSTOM2"]);
            doc.Custom3 = LoadObjectField(cliente["CUSTOM3"]);
            doc.Custom4 = LoadObjectField(cliente["CUSTOM4"]);
            doc.Custom5 = LoadObjectField(cliente["CUSTOM5"]);
            doc.Custom6 = LoadObjectField(cliente["CUSTOM6"]);
            doc.Custom7 = LoadObjectField(cliente["CUSTOM7"]);
            doc.Custom8 = LoadObjectField(cliente["CUSTOM8"]);
            doc.Custom9 = LoadObjectField(cliente["CUSTOM9"]);
            doc.Direccion = LoadObjectField(cliente["DIRECCION1"]);
            doc.DireccionOficina = LoadObjectField(cliente["DIRECCION_OFICINA"]);
            doc.EstadoCivil = LoadObjectField(cliente["ESTADO_CIVIL"]);
            doc.FechaAniversario = LoadObjectDateTimeField(cliente["FECHA_ANIVERSARIO"]);
            doc.FechaNacimiento = LoadObjectDateTimeField(cliente["FECHA_NACIMIENTO"]);
            doc.Nit = LoadObjectField(cliente["NIT"]);
            doc.NumeroHijos = LoadObjectDecimalField(cliente["HIJOS"]);
            doc.ObservacionesCliente = LoadObjectField(cliente["OBSERVACIONES"]);
            doc.Ocupacion = LoadObjectField(cliente["OCUPACION"]);
            doc.RazonSocial = LoadObjectField(cliente["NOMBRE_COMERCIAL"]);
            doc.Region = LoadObjectDecimalField(cliente["REGION1"]);
            doc.DescRegion = LoadObjectField(cliente["DESC_REGION1"]);
            doc.RegistroFiscal = LoadObjectField(cliente["RFC"]);
            doc.Sexo = LoadObjectField(cliente["SEXO"]);
            doc.Tarjeta = LoadObjectField(cliente["TARJETA"]);
            doc.Tarjeta1 = LoadObjectField(cliente["TARJETA1"]);
            doc.Tarjeta2 = LoadObjectField(cliente["TARJETA2"]);
            doc.Telefono = LoadObjectField(cliente["TELEFONOS"]);
            doc.TelefonoOficina = LoadObjectField(cliente["TELEFONO_OFICINA"]);
            // Socio is taken from the customer here, but when a document is given it is
            // overwritten by the document's SOCIO, so the document's value wins.
            doc.Socio = LoadObjectDecimalField(cliente["SOCIO"]);
            doc.TipoFactura = LoadObjectField(cliente["TIPO_FACTURA"]);
            doc.VencimientoTarjeta = LoadObjectDateTimeField(cliente["VENCIMIENTO_TARJETA"]);
            doc.CodigoPostal = LoadObjectField(cliente["CODIGO_POSTAL"]);
            doc.Impuesto = LoadObjectDecimalField(cliente["IMPUESTO"]);
            doc.VendedorAsignado = LoadObjectField(cliente["VENDEDOR_ASIGNADO"]);
            doc.TipoProveedor = LoadObjectField(cliente["TIPO_PROVEEDOR"]);
            doc.FormatoNotaCredito = LoadObjectField(cliente["FORMATO_NOTA_CREDITO"]);
            doc.Estado = LoadObjectField(cliente["ESTADO"]);
            doc.Ciudad = LoadObjectField(cliente["CIUDAD"]);
            doc.Block = LoadObjectField(cliente["BLOCK"]);
            doc.Calle = LoadObjectField(cliente["CALLE"]);
            doc.Disponible = LoadObjectDecimalField(cliente["DISPONIBLE"]);
            doc.Limite_credito = LoadObjectDecimalField(cliente["LIMITE_CREDITO"]);
            doc.Puntos = LoadObjectDecimalField(cliente["PUNTOS"]);
            #endregion

            // Each of the three document addresses has its own region column: DIRECCION1 with
            // REGION1, DIRECCION2 with REGION2, DIRECCION3 with REGION3.
            if (pedido != null)
            {
                #region Documento
                doc.DireccionEntregaProducto = LoadObjectField(pedido["DIRECCION1"]);
                doc.DireccionCobro = LoadObjectField(pedido["DIRECCION2"]);
                doc.DireccionEntregaFactura = LoadObjectField(pedido["DIRECCION3"]);
                doc.FechaCobro = LoadObjectDateTimeField(pedido["FECHA_VENCIMIENTO"]);
                doc.ObservacionesDocumento = LoadObjectField(pedido["OBSERVACIONES"]);
                doc.RegionDirEntregaProd = LoadObjectDecimalField(pedido["REGION1"]);
                doc.RegionDirCobro = LoadObjectDecimalField(pedido["REGION2"]);
                doc.RegionDirEntregaFactura = LoadObjectDecimalField(pedido["REGION3"]);
                doc.Socio = LoadObjectDecimalField(pedido["SOCIO"]);
                doc.SocioFactura = LoadObjectDecimalField(pedido["SOCIO_FACTURA"]);
                // The invoice customer is stored as a number only, so its name is fetched with
                // FillBySocio into DsSocioFactura and shown in beSocioFactura. If no row comes
                // back, the editor keeps whatever it held; Init cleared it to null.
                if (doc.SocioFactura.HasValue)
                {
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("SOCIO", doc.SocioFactura.ToString());
                    this.DsSocioFactura.WMS_SOCIOS.Clear();
                    Helpers.Merge(CApp.bll.getTypedDataSet(DsSocioFactura.GetType(), DsSocioFactura.WMS_SOCIOS.TableName, qp, "FillBySocio"), DsSocioFactura);
                    if (DsSocioFactura.WMS_SOCIOS.Count > 0)
                        beSocioFactura.EditValue = DsSocioFactura.WMS_SOCIOS[0].NOMBRE;
                }
                doc.TipoEntrega = LoadObjectDecimalField(pedido["TIPO_ENTREGA"]);
                doc.FechaEntrega = LoadObjectDateTimeField(pedido["FECHA_ENTREGA"]);
                // The document's USUARIO1 column holds the salesperson, overriding any default
                // Init would otherwise pick.
                doc.Vendedor = LoadObjectField(pedido["USUARIO1"]);
                #endregion
            }

            // ResetItem(0) makes the bound editors read the new values, since setting properties
            // on doc does not by itself refresh them.
            this.cDatosDocumentoBindingSource.ResetItem(0);
        }

        /// <summary>
        /// Blanks the customer and document fields of doc and refreshes the bound editors. Vendedor
        /// and Puntos are not in either list, so they keep their values.
        /// </summary>
        private void LimpiaCasillas()
        {            
                #region Cliente
                doc.Nit = null;           
                doc.AceptarCheque = null;
                doc.Celular = null;
                doc.Clasificacion1 = null;
                doc.Clasificacion2 = null;
                doc.Clasificacion3 = null;
                doc.Clasificacion4 = null;
                doc.Clasificacion5 = null;
                doc.Cliente = null;
                doc.Codigo = null;
                doc.Conyugue = null;
                doc.CorreoElectronico = null;
                doc.Custom0 = null;
                doc.Custom1 = null;
                doc.Custom2 = null;
                doc.Custom3 = null;
                doc.Custom4 = null;
                doc.Custom5 = null;
                doc.Custom6 = null;
                doc.Custom7 = null;
                doc.Custom8 = null;
                doc.Custom9 = null;
                doc.Direccion = null;
                doc.DireccionOficina = null;
                doc.EstadoCivil = null;
                doc.FechaAniversario = null;
                doc.FechaNacimiento = null;
                doc.NumeroHijos = null;
                doc.ObservacionesCliente = null;
                doc.Ocupacion = null;
                doc.RazonSocial = null;
                doc.Region = null;
                doc.DescRegion = null;
                doc.RegistroFiscal = null;
                doc.Sexo = null;
                doc.Tarjeta = null;
                doc.Tarjeta1 = null;
                doc.Tarjeta2 = null;
                doc.Telefono = null;
                doc.TelefonoOficina = null;
                doc.Socio = null;
                doc.TipoFactura = null;
                doc.VencimientoTarjeta = null;
                doc.CodigoPostal = null;
                doc.Impuesto = null;
                doc.VendedorAsignado = null;
                doc.TipoProveedor = null;
                doc.FormatoNotaCredito = null;
                doc.Estado = null;
                doc.Ciudad = null;
                doc.Block = null;
                doc.Calle = null;       
                doc.Disponible = null;
                doc.Limite_credito = null;
                #endregion
            
                #region Documento
                doc.DireccionEntregaProducto = null;
                doc.DireccionCobro = null;
                doc.DireccionEntregaFactura = null;
                doc.FechaCobro = null;
                doc.ObservacionesDocumento = null;
                doc.RegionDirEntregaProd = null;
                doc.RegionDirCobro = null;
                doc.RegionDirEntregaFactura = null;
                doc.Socio = null;
                doc.SocioFactura = null;
                doc.TipoEntrega = null;
                doc.FechaEntrega = null;
                #endregion
                        
                this.cDatosDocumentoBindingSource.ResetItem(0);
        }

        /// <summary>
        /// Opens the customer search dialog. On OK it rebuilds doc for the chosen customer and
        /// keeps the salesperson. Whether OK or not, it ends by choosing the editors' enabled state
        /// from validar_cf.
        /// </summary>
        private void repNIT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmFindCustomer frm = new frmFindCustomer();
            frm.Init(null);
            frm.ShowDialog(this);
            if (frm.DialogResult == DialogResult.OK)
            {
                // Guardamos el vendedor
                string vendedor = doc.Vendedor;
                // Clearing the binding source discards the old item, so the salesperson is saved
                // first and put back on the new item; without this the choice made in Init would
                // be lost.
                cDatosDocumentoBindingSource.Clear();

                this.cDatosDocumentoBindingSource.AddNew();
                // doc must be re-read from Current after AddNew. Otherwise LoadObject would fill
                // the discarded item while the editors show the new one.
                doc = (cDatosDocumento)cDatosDocumentoBindingSource.Current;

                // Lo asignamos de nuevo
                doc.Vendedor = vendedor;
 
                QueryParams qp = new QueryParams();
                if (frm.Socio != null)
                {
                        // The chosen customer replaces the rows of WMS_SOCIOS in the shared order
                        // dataset. Index 0 in the next lines assumes FillBySocio returned at least
                        // one row.
                        qp.AddReplaceParam("SOCIO", frm.Socio.ToString());
                        this.dsPDV1.WMS_SOCIOS.Clear();
                        Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SOCIOS.TableName, qp, "FillBySocio"), dsPDV1);
                        // null for the document keeps the document fields of the new item empty;
                        // only the customer data is loaded.
                        LoadObject(null, dsPDV1.WMS_SOCIOS[0]);

                    // Records the NIT text shown for the customer just loaded.
                    oldNit = this.nitButtonEdit.Text;
                    this.cDatosDocumentoBindingSource.ResetItem(0);
                }                                
            }

            // The message says the customer is a final consumer and read-only. The editors are
            // then set by enableAllEditors(true) when validar_cf is non-zero and by
            // enableAllEditors(false) otherwise.
            if (validar_cf != 0)
            {
                CApp.ShowMessage("Consumidor Final - Solo Lectura", "Informacion CF", true);
                enableAllEditors(true);
            }
            else
            {
                enableAllEditors(false);
            }
        }

        /// <summary>
        /// Writes obj into one column only when its text differs from what the row holds, and
        /// writes DBNull when obj is null or empty. For example, obj 5m against a stored "5"
        /// compares equal as text and is skipped. An empty string against "abc" sets DBNull, and
        /// null against DBNull (whose text is empty) does nothing.
        /// </summary>
        private void SetData(ref DsPDV.WMS_SOCIOSRow row, string column, object obj)
        {
            // Note the double compares for strings to avoid null reference errors
            // If the object is not null and not an empty string
            if (obj != null && obj.ToString() != string.Empty)
            {
                // If the row object value is not null or not an empty string
                if (row[column] != null && row[column].ToString() != string.Empty)
                {
                    // Compare values, in case they are different, update the row values
                    if (obj.ToString() != row[column].ToString())
                    {
                        // A boxed nullable with a value arrives here as the plain value, so
                        // decimals and dates are stored as their own types, not as text.
                        row[column] = obj;
                    }
                }
                else
                    row[column] = obj;
            }
            else
            {
                // If the row value is neither null nor an empty string then
                // we update it with a null value
                if (row[column] != null && row[column].ToString() != string.Empty)
                    row[column] = DBNull.Value;
            }
        }

        /// <summary>
        /// Same rules as the customer overload, applied to an order document row.
        /// </summary>
        private void SetData(ref DsPDV.WMS_DOCUMENTOSRow row, string column, object obj)
        {
            // Note the double compares for strings to avoid null reference errors
            // If the object is not null and not an empty string
            if (obj != null && obj.ToString() != string.Empty)
            {
                // If the row object value is not null or not an empty string
                if (row[column] != null && row[column].ToString() != string.Empty)
                {
                    // Compare values, in case they are different, update the row values
                    if (obj.ToString() != row[column].ToString())
                    {
                        // Writes only on a change, so columns whose text already matches are left
                        // untouched.
                        row[column] = obj;
                    }
                }
                else
                    row[column] = obj;
            }
            else
            {
                // If the row value is neither null nor an empty string then
                // we update it with a null value
                if (row[column] != null && row[column].ToString() != string.Empty)
                    row[column] = DBNull.Value;
            }
        }

        /// <summary>
        /// Writes doc back into the first customer row of the shared order dataset, which must
        /// already hold one. It uses the same column and property pairs as LoadObject, plus a fixed
        /// CLIENTE value. Columns such as DESC_REGION1, LIMITE_CREDITO and TELEFONO are not written
        /// back, and nothing writes FECHA_ANIVERSARIO's time part away.
        /// </summary>
        private void SetCustomerData()
        {
            // Traspasa los datos de la pantalla sobre el cliente

            DsPDV.WMS_SOCIOSRow Row = dsPDV1.WMS_SOCIOS[0];

            SetData(ref Row, "CELULAR", doc.Celular);
            // The char 'S' is compared through its text "S", so an existing "S" is left as it is.
            SetData(ref Row, "CLIENTE", 'S'); // Campo quemado invariante
            SetData(ref Row, "CONYUGUE", doc.Conyugue);
            SetData(ref Row, "CUSTOM0", doc.Custom0);
            SetData(ref Row, "CUSTOM1", doc.Custom1);
            SetData(ref Row, "CUSTOM2", doc.Custom2);
            SetData(ref Row, "CUSTOM3", doc.Custom3);
            SetData(ref Row, "CUSTOM4", doc.Custom4);
            SetData(ref Row, "CUSTOM5", doc.Custom5);
            SetData(ref Row, "CUSTOM6", doc.Custom6);
            SetData(ref Row, "CUSTOM7", doc.Custom7);
            SetData(ref Row, "CUSTOM8", doc.Custom8);
            SetData(ref Row, "CUSTOM9", doc.Custom9);
            SetData(ref Row, "DIRECCION_OFICINA", doc.DireccionOficina);
            SetData(ref Row, "DIRECCION1", doc.Direccion);
            SetData(ref Row, "EMAIL", doc.CorreoElectronico);
            SetData(ref Row, "ESTADO_CIVIL", doc.EstadoCivil);
            // A null nullable date boxes to null, which SetData turns into DBNull; dates are
            // compared as text in the current culture's format.
            SetData(ref Row, "FECHA_ANIVERSARIO", doc.FechaAniversario);
            SetData(ref Row, "FECHA_NACIMIENTO", doc.FechaNacimiento);
            SetData(ref Row, "HIJOS", doc.NumeroHijos);
            SetData(ref Row, "NIT", doc.Nit);            
            SetData(ref Row, "NOMBRE", doc.Cliente);
            SetData(ref Row, "NOMBRE_COMERCIAL", doc.RazonSocial);
            SetData(ref Row, "OBSERVACIONES", doc.ObservacionesCliente);
            SetData(ref Row, "OCUPACION", doc.Ocupacion);
            SetData(ref Row, "REGION1", doc.Region);
            SetData(ref Row, "RFC", doc.RegistroFiscal);
            SetData(ref Row, "SEXO", doc.Sexo);
            SetData(ref Row, "SOCIO", doc.Socio);
            SetData(ref Row, "SOCIO_ALTERNO", doc.Codigo);            
            SetData(ref Row, "TARJETA", doc.Tarjeta);
            SetData(ref Row, "TARJETA1", doc.Tarjeta1);
            SetData(ref Row, "TARJETA2", doc.Tarjeta2);
            SetData(ref Row, "TELEFONO_OFICINA", doc.TelefonoOficina);
            SetData(ref Row, "TELEFONOS", doc.Telefono);            
            SetData(ref Row, "TIPO_FACTURA", doc.TipoFactura);
            SetData(ref Row, "VENCIMIENTO_TARJETA", doc.VencimientoTarjeta);
            SetData(ref Row, "CLAS1", doc.Clasificacion1);
            SetData(ref Row, "CLAS2", doc.Clasificacion2);
            SetData(ref Row, "CLAS3", doc.Clasificacion3);
            SetData(ref Row, "CLAS4", doc.Clasificacion4);
            SetData(ref Row, "CLAS5", doc.Clasificacion5);
            SetData(ref Row, "ACEPTAR_CHEQUE", doc.AceptarCheque);
            SetData(ref Row, "CODIGO_POSTAL", doc.CodigoPostal);
            SetData(ref Row, "IMPUESTO", doc.Impuesto);
            SetData(ref Row, "VENDEDOR_ASIGNADO", doc.VendedorAsignado);
            SetData(ref Row, "TIPO_PROVEEDOR", doc.TipoProveedor);
            SetData(ref Row, "FORMATO_NOTA_CREDITO", doc.FormatoNotaCredito);
            SetData(ref Row, "ESTADO", doc.Estado);
            SetData(ref Row, "CIUDAD", doc.Ciudad);
            SetData(ref Row, "BLOCK", doc.Block);
            SetData(ref Row, "CALLE", doc.Calle);
            SetData(ref Row, "DISPONIBLE", doc.Disponible);
            SetData(ref Row, "PUNTOS", doc.Puntos);
        }

        /// <summary>
        /// Writes the document fields of doc back into the first order document row, which must
        /// already exist. The SOCIO column takes doc.Socio, so a customer picked in the search
        /// becomes the order's customer here.
        /// </summary>
        private void setDocumentData()
        {
            DsPDV.WMS_DOCUMENTOSRow row = dsPDV1.WMS_DOCUMENTOS[0];

            SetData(ref row, "DIRECCION1", doc.DireccionEntregaProducto);
            SetData(ref row, "DIRECCION2", doc.DireccionCobro);
            SetData(ref row, "DIRECCION3", doc.DireccionEntregaFactura);
            SetData(ref row, "FECHA_VENCIMIENTO", doc.FechaCobro);
            SetData(ref row, "OBSERVACIONES", doc.ObservacionesDocumento);
            SetData(ref row, "REGION1", doc.RegionDirEntregaProd);
            SetData(ref row, "REGION2", doc.RegionDirCobro);
            SetData(ref row, "REGION3", doc.RegionDirEntregaFactura);
            SetData(ref row, "SOCIO", doc.Socio);
            SetData(ref row, "SOCIO_FACTURA", doc.SocioFactura);
            SetData(ref row, "TIPO_ENTREGA", doc.TipoEntrega);
            SetData(ref row, "FECHA_ENTREGA", doc.FechaEntrega);
            SetData(ref row, "USUARIO1", doc.Vendedor);
            // TARJETA1, FORMATO_NOTA_CREDITO and PUNTOS come from customer properties, so these
            // values are also copied onto the document row.
            SetData(ref row, "TARJETA1", doc.Tarjeta1);
            SetData(ref row, "FORMATO_NOTA_CREDITO", doc.FormatoNotaCredito);
            SetData(ref row, "PUNTOS", doc.Puntos);
        }
    }
}
