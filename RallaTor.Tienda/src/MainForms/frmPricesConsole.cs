/*
 * Runs a product lookup screen for the point of sale. A code reaches GetSku in one of three ways:
 * typed in the code row and confirmed with Enter, picked in the F2 search dialog, or passed in
 * Init's arguments. GetSku calls FindSku, which fills the WMS_SKUS and EXISTENCIA_TIENDAS tables
 * of dsPDV1, and then copies the first product row into the vertical grid. The other tabs load
 * their tables only when selected, and they read WMS_SKUS[0]. Agregarsku, set in Init, decides
 * whether the form closes as a dialog and whether picks from the equivalents or complements tabs
 * are written back to the sale.
 */
using System;
using System.Windows.Forms;
using RallaTor.Tienda.MainForms.Finders;
using RallaTor.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using System.Drawing;

namespace RallaTor.Tienda.MainForms
{
    /// <summary>
    /// Consola de consulta de precios.
    /// </summary>
    public class frmPricesConsole : RallaTor.GUI.FormBases.frmBase
    {
        DevExpress.XtraEditors.PanelControl panelControl1;
        System.Windows.Forms.Label label1;
        DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        /// <summary>
        /// Holds the code being looked up. GetSku reads it when it is called without a sender. The
        /// tab handler treats a null value here as meaning no code has been entered yet.
        /// </summary>
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowSkuAlterno;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowDescripcion;
        DevExpress.XtraVerticalGrid.Rows.EditorRow rowExistencia;
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit peImagen;
        /// <summary>
        /// Bound to WMS_SKUS.IMAGEN in InitializeComponent. FindSku may also assign its Image
        /// directly.
        /// </summary>
        DevExpress.XtraEditors.PictureEdit pictureEdit1;
        DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// The editor used by rowSkuAlterno. Its KeyDown handler is the path from typing a code to
        /// running a lookup.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSku;
        /// <summary>
        /// Banderita para agregar ventas desde consola de precios.
        /// </summary>
        public int Agregarsku = 0;
        /// <summary>
        /// Set from the second Init argument. It is only read inside Init.
        /// </summary>
        public string Sku;
        /// <summary>
        /// Numeric editor with an "n2" mask for the base-currency price cell, index 0 of
        /// mrowPrecios.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPrecioMb;
        /// <summary>
        /// Same mask as repPrecioMb, used for the alternate-currency price cell, index 1 of
        /// mrowPrecios.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPrecioMa;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The one typed dataset behind every grid and tree on the form. Clearing one of its tables
        /// empties the control bound to that table.
        /// </summary>
        RallaTor.Model.PDV.DsPDV dsPDV1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        /// <summary>
        /// Starts disabled in InitializeComponent and is enabled only after a successful lookup.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pgExistencia;    
        private DevExpress.XtraTab.XtraTabPage pgComplementarios;
        private DevExpress.XtraTab.XtraTabPage pgEquivalentes;
        private DevExpress.XtraTab.XtraTabPage pgContenido;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        
        /// <summary>
        /// Hidden row that receives PRECIO_BASE along with the visible price cells.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colSKU_ALTERNO1;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPCION1;
        private DevExpress.XtraGrid.Columns.GridColumn colTIPO;
        private DevExpress.XtraGrid.Columns.GridColumn colPORCENTAJE_EQUIVALENCIA;
        private DevExpress.XtraGrid.Columns.GridColumn colSKU_ALTERNO2;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPCION2;
        private DevExpress.XtraGrid.Columns.GridColumn colTIPO1;
        private DevExpress.XtraGrid.Columns.GridColumn colPORCENTAJE_EQUIVALENCIA1;
        /// <summary>
        /// Hidden at design time. Its DialogResult is OK, so a click also closes the form when it
        /// is shown as a dialog.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAgregarP;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDescripcionLarga;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtDescripcionL;
        /// <summary>
        /// Two read-only price cells. Index 0 is base currency and index 1 is alternate currency;
        /// Init and GetSku address them by these indexes.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow mrowPrecios;
        private DevExpress.XtraTab.XtraTabPage pgClasificaciones;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn colCLASIFICACION;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPCION3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.SimpleButton btnConsultaP;
        /// <summary>
        /// Shows TMP_ARBOL_SKU as a tree, with SKU as the key and SKU_PADRE as the parent.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCOPIA_DE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNIVEL;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colATOMICO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCANTIDAD;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTOTAL;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colINVENTARIO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCOSTO_PROMEDIO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCANTIDAD_PRODUCCIONA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSKU;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSKU_PADRE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSKU_ALTERNO;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDESCRIPCION;
        /// <summary>
        /// Shows stock per store as a tree keyed by BODEGA and BODEGA_PADRE. The footer sums the
        /// numeric columns.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNOMBRE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEXISTENCIA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colINGRESOS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colEGRESOS;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDISPONIBLE;
        private DevExpress.XtraGrid.Columns.GridColumn colPRECIO;

        /// <summary>
        /// The form is built hidden from the taskbar. Init switches it to visible in the taskbar
        /// only when it is opened from the menu.
        /// </summary>
        public frmPricesConsole()
        {
            
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Translation runs after InitializeComponent because it needs the controls to exist.
            GUI.CApp.TraducirForm(this);
        
        }

        /// <summary>
        /// Este metodo se activa cuando se da clic a la opcion de consulta de precios, en el menu.
        /// </summary>
        public override void Init(object[] pArgs)
        {
            // Every table is cleared on each Init so that data from a previous product is not
            // shown when the form is reused.
            dsPDV1.WMS_SKUS.Clear();
            dsPDV1.CONTENIDO_SKUS.Clear();
            dsPDV1.TMP_ARBOL_SKU.Clear();
            dsPDV1.EXISTENCIA_TIENDAS.Clear();
            dsPDV1.SKUS_EQUIVALENTES.Clear();
            dsPDV1.SKUS_COMPLEMENTARIOS.Clear();
            dsPDV1.ClasificacionesSkus.Clear();
            // The hidden price row is reset too, so no value is left over from a previous product.
            rowPrecio.Properties.Value = null;
            rowSkuAlterno.Properties.Value=null;
            rowDescripcion.Properties.Value=null;
            rowDescripcionLarga.Properties.Value = null;
            // Both price cells are emptied before their captions are rebuilt.
            mrowPrecios.PropertiesCollection[0].Value = null;
            mrowPrecios.PropertiesCollection[1].Value = null;
            // Focus goes to the code row so the user can type straight away. The Focus call
            // further down gives the grid keyboard focus.
            this.vGridControl1.FocusedRow = this.rowSkuAlterno;
            // Captions are reset on every Init before the currency symbol is appended, so the
            // symbol never accumulates. For example, with symbol "$" the caption becomes "Precio
            // $.".
            mrowPrecios.PropertiesCollection[0].Caption=GUI.CApp.TraducirPalabra("Precio ");
            mrowPrecios.PropertiesCollection[1].Caption = GUI.CApp.TraducirPalabra("Precio ");
            
            vGridControl1.Focus();
            //Se agregan a los precios el simbolo de la moneda correspondiente.
            string SimboloMbase = GUI.CApp.bll.GetSingleValue("SimboloMonedaBase", "General").ToString();
           string SimboloMAlterna = GUI.CApp.bll.GetSingleValue("SimboloMonedaAlterna", "General").ToString();
            mrowPrecios.PropertiesCollection[0].Caption = mrowPrecios.PropertiesCollection[0].Caption+ SimboloMbase+".";
            mrowPrecios.PropertiesCollection[1].Caption = mrowPrecios.PropertiesCollection[1].Caption + SimboloMAlterna + ".";
            // With no arguments the screen was opened from the menu and shows in the taskbar. With
            // arguments it comes from a sale: pArgs[0] is the add-to-sale flag and pArgs[1] is the
            // code to look up immediately.
            if (pArgs != null)
            {
                // An exception raised by the conversion, by a missing second argument, or by the
                // first lookup is caught here. The form then stays open with whatever had already
                // been set.
                try
                {
                    // Example: with pArgs = {1, "A100"}, Agregarsku becomes 1 and "A100" is looked
                    // up at once.
                    Agregarsku = Convert.ToInt32(pArgs[0]);
                    this.Sku = pArgs[1].ToString();
                    if (this.Sku != null)
                    {
                        this.rowSkuAlterno.Properties.Value = this.Sku;
                        // A null sender makes GetSku read the code from rowSkuAlterno, which was
                        // filled just above.
                        GetSku(null);
                    }
                }
                catch { }
            }
            else
                this.ShowInTaskbar = true;

            // The base Init runs last, after the fields and the optional initial lookup are
            // prepared.
            base.Init(pArgs);
          

        }


        /// <summary>
        /// Este metodo se activa desde la captura del codigo en la consola de precios
        /// </summary>
        public bool FindSku(string pSkuAlterno, decimal pSocio, string pUsuario)
        {
            // The parameter set is reused: it is cleared and refilled for the stock query below.
            QueryParams pars = new QueryParams();
            pars.AddReplaceParam("SOCIO", pSocio.ToString());
            pars.AddReplaceParam("USUARIO", pUsuario);
            // DOCUMENTO is sent as the text "NULL", not as a null value.
            pars.AddReplaceParam("DOCUMENTO", "NULL");

            // When parameter HBMM is "X" the code is sent upper-cased. Any other value sends it
            // exactly as typed.
            if (GUI.CApp.GetParam("HBMM").ToString() == "X")
                pars.AddReplaceParam("SKU_ALTERNO", pSkuAlterno.ToUpper());
            else
            pars.AddReplaceParam("SKU_ALTERNO", pSkuAlterno );
            // WMS_SKUS is cleared before the merge so that index 0 always refers to this lookup's
            // result and not to a previous product.
            dsPDV1.WMS_SKUS.Clear();
            // The product query runs under the name "GetSkus", and its result is merged into the
            // shared dataset.
            Helpers.Merge(GUI.CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_SKUS.TableName, pars, "GetSkus"), dsPDV1);

            // Every step below reads only WMS_SKUS[0]. Any further matching rows are ignored.
            if (dsPDV1.WMS_SKUS.Rows.Count > 0)
            {
                pars.Clear();
                // Stock per store is looked up by the internal SKU of the first matching row, not
                // by the code the user typed.
                pars.AddReplaceParam("SKU", dsPDV1.WMS_SKUS[0].SKU.ToString());
                dsPDV1.EXISTENCIA_TIENDAS.Clear();
                // This query is sent with no query name, unlike the product query above.
                Helpers.Merge(GUI.CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.EXISTENCIA_TIENDAS.TableName, pars), dsPDV1);

                // After the stock table is refilled, focus returns to the first node of the store
                // tree.
                treeList2.MoveFirst();

                // A null URL becomes an empty string, which the image block below treats as "no
                // file".
                string strRutaImagen = RallaTor.Utils.Helpers.Nvl( dsPDV1.WMS_SKUS[0]["URL"],"").ToString();


                string strOpcionImagen = RallaTor.Utils.Helpers.Nvl(GUI.CApp.GetParam("MOIM"), "BL").ToString();

                // The image is loaded from the row's file path only when parameter MOIM is "PA".
                // When MOIM is null it falls back to "BL", and then pictureEdit1 shows whatever
                // the data binding on WMS_SKUS.IMAGEN supplies.
                if (strOpcionImagen == "PA")
                {
                    // An empty path is skipped, so a product without URL just keeps the bound
                    // image.
                    if (strRutaImagen != String.Empty)
                    {
                        // Image.FromFile throws when the file is missing or is not a valid image.
                        // Nothing here catches that, so the exception reaches whoever called
                        // FindSku.
                        Image imagen = Image.FromFile(strRutaImagen);

                        // Se extrae el valor de HasChanges para guadar el parametro y evitar que se ensucien los datos del datatable
                        // cuando en el form de imagenes se toma el valor original desde la BD.
                        bool cambios = false;
                        // The pending-changes state is read before IMAGEN is written. This way the
                        // image set here does not leave an otherwise clean dataset marked as
                        // changed.
                        cambios = dsPDV1.HasChanges();
                        // The file is stored as JPEG bytes in IMAGEN, the column pictureEdit1 is
                        // bound to.
                        dsPDV1.WMS_SKUS[0].IMAGEN = ByteImageConverter.ToByteArray(imagen, System.Drawing.Imaging.ImageFormat.Jpeg);
                        // The image is also assigned directly, so it shows at once without waiting
                        // for the binding to refresh.
                        pictureEdit1.Image = imagen;
                        // AcceptChanges runs only if nothing was pending before. If it ran when
                        // edits already existed, those earlier edits would be committed silently
                        // along with the image.
                        if (!cambios)
                            dsPDV1.WMS_SKUS.AcceptChanges();

                    }


                }

            }
            // The row is given the code exactly as it was passed in. Example: with HBMM "X",
            // typing "abc" queries "ABC", but the row keeps showing "abc".
            this.rowSkuAlterno.Properties.Value = pSkuAlterno;
            // The caller relies on this result. True means WMS_SKUS holds at least one row, so
            // WMS_SKUS[0] can be read.
            return dsPDV1.WMS_SKUS.Rows.Count > 0;
        }



        /// <summary>
        /// Only Enter starts a lookup. Every other key goes to the editor as usual.
        /// </summary>
        private void txtSku_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The sender here is the in-place text editor of the code row. GetSku casts it to
            // TextEdit to read the typed text.
            switch (e.KeyCode)
            {
                
                case Keys.Return:
                    GetSku(sender);
                    break;
            }
        }

        /// <summary>
        /// Este  metodo optiene informacion sobre el sku capturado.
        /// </summary>
        private void GetSku( object sender)
        {
            // The code comes either from the editor that raised the event or from the row value
            // when there is no sender.
            string skuAlterno=null;

            if (sender != null)
                skuAlterno = ((TextEdit)sender).Text;
            else
                skuAlterno = this.rowSkuAlterno.Properties.Value.ToString(); 

            // Parameter NSCF is passed as the partner number and must convert to decimal.
            if (this.FindSku(skuAlterno, Convert.ToDecimal(GUI.CApp.GetParam("NSCF")), GUI.CApp.usuario))
            {
                // The detail tabs are enabled only while a product is loaded. On a miss they are
                // disabled again, so the tab handler never runs without WMS_SKUS[0].
                xtraTabControl1.Enabled = true;
                // The row is set to the code as it was captured, overwriting the value FindSku
                // wrote.
                this.rowSkuAlterno.Properties.Value = skuAlterno;
                this.rowDescripcion.Properties.Value = dsPDV1.WMS_SKUS[0]["DESCRIPCION"];
                // The hidden rowPrecio and the first price cell both receive PRECIO_BASE.
                this.rowPrecio.Properties.Value = dsPDV1.WMS_SKUS[0]["PRECIO_BASE"];
                this.mrowPrecios.PropertiesCollection[0].Value = dsPDV1.WMS_SKUS[0]["PRECIO_BASE"];

                // The second price cell shows PRECIO_BASE_ALTERNA, labelled with the alternate
                // currency symbol added in Init.
                this.mrowPrecios.PropertiesCollection[1].Value = dsPDV1.WMS_SKUS[0]["PRECIO_BASE_ALTERNA"];
                this.rowDescripcionLarga.Properties.Value = dsPDV1.WMS_SKUS[0]["DESCRIPCION_LARGA"];
            }
            else
            {
                // The user is told the product was not found before the grid is emptied.
                GUI.CApp.ShowMessage("Producto no encontrado", "Consola de Precios", true);
                Program.ClearVerticalGrid(vGridControl1);
                // Disabling the tabs stops a tab from being selected while WMS_SKUS has no row 0.
                this.xtraTabControl1.Enabled = false;
            }
        }
        /// <summary>
        /// Also called with null arguments by the Escape key handler, so it must not use sender or
        /// e.
        /// </summary>
        private void btnCancelar_Click(object sender, System.EventArgs e)
        {
            // With Agregarsku equal to 1 the form was shown as a dialog. Setting DialogResult
            // closes it and returns control to the sale; otherwise the window is closed through
            // Program.
            if (this.Agregarsku == 1)
                this.DialogResult = DialogResult.Cancel;
            else
                Program.CloseWindow(this);
        }

        /// <summary>
        /// Copies the focused code of the equivalents or complements grid into the sale's code box,
        /// then closes. Index 2 is pgEquivalentes and index 3 is pgComplementarios. These numbers
        /// follow the order of TabPages.AddRange, so reordering the tabs changes which grid is
        /// read.
        /// </summary>
        private void AgregarP()
        {
            // Remains empty when the selected tab is neither equivalents nor complements.
            String sku="";
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 2:
                    // Antes de cerrar, tomar el codigo seleccionado y colocarselo al control de ctlAddSkus
                    sku = ((gridView5.GetFocusedRowCellValue("SKU_ALTERNO").ToString()));
                    // Writes into the code box of the sale screen reached through
                    // Program.FrmMainPos. The sale is expected to pick the code up after this form
                    // closes.
                    Program.FrmMainPos.pos.ctlAddSkus1.txtSku.EditValue = sku;
                    btnAgregarP.Visible = true;
                   
                    break;
                case 3:
                     // Antes de cerrar, tomar el codigo seleccionado y colocarselo al control de ctlAddSkus
                    sku = (( gridView7.GetFocusedRowCellValue("SKU_ALTERNO").ToString()));
                    Program.FrmMainPos.pos.ctlAddSkus1.txtSku.EditValue = sku;
                    break;
                // Any other tab only hides the button, and the form still closes below.
                default:
                    btnAgregarP.Visible = false;
                    break;
            }

            // The form closes in every case, including tabs where no code was copied.
            if(Agregarsku==1)
                this.DialogResult = DialogResult.OK;
            else
                Program.CloseWindow(this);

        }
        private void btnAgregarP_Click(object sender, EventArgs e)
        {
            // Because the button's DialogResult is OK, the form can close as a dialog even before
            // AgregarP sets DialogResult itself.
            AgregarP();
        }

        /// <summary>
        /// Each tab loads its data when it is selected, not when the product is found. Switching
        /// tabs again reloads it.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            

            // A new parameter set is built for each tab switch, so values from an earlier query
            // are never carried over.
            RallaTor.Utils.QueryParams pars = new RallaTor.Utils.QueryParams();
            // Nothing is queried until a code has been entered.
            if (this.rowSkuAlterno.Properties.Value != null)
            {
                if (GUI.CApp.GetParam("HBMM").ToString() == "X")
                    pars.AddReplaceParam("SKU_ALTERNO", this.rowSkuAlterno.Properties.Value.ToString());
                else
                  pars.AddReplaceParam("SKU_ALTERNO", this.rowSkuAlterno.Properties.Value.ToString());

                // SKU is read from WMS_SKUS[0], so this depends on a successful lookup having
                // filled that table.
                pars.AddReplaceParam("SKU", dsPDV1.WMS_SKUS[0].SKU.ToString());  
                // The switch uses tab indexes. Index 0, the stock tab, falls to the default branch
                // because FindSku has already loaded its table.
                switch (xtraTabControl1.SelectedTabPageIndex)
                {
                    case 1:
                        // FillSkuTree receives the whole dataset and fills TMP_ARBOL_SKU.
                        // AcceptChanges then marks those rows as unchanged.
                        dsPDV1.TMP_ARBOL_SKU.Clear();
                        // The server routine receives the dataset together with the internal SKU,
                        // and it fills TMP_ARBOL_SKU inside that dataset.
                        object[] pargumentos = { dsPDV1, dsPDV1.WMS_SKUS[0].SKU.ToString()};
                        GUI.CApp.bll.RemoteExecute("PDV", "FillSkuTree", pargumentos);
                        dsPDV1.TMP_ARBOL_SKU.AcceptChanges();

                        break;
                    case 2:
                        dsPDV1.SKUS_EQUIVALENTES.Clear();
                        // Equivalents use the shared parameters: SKU_ALTERNO and SKU.
                        Helpers.Merge(GUI.CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.SKUS_EQUIVALENTES.TableName, pars), dsPDV1);
                        // The Add button is offered only when there is something to pick and the
                        // form was opened from a sale.
                        btnAgregarP.Visible = gridView5.RowCount > 0 && Agregarsku != 0;
                        break;
                    case 3:
                        // Complements also send USUARIO, SOCIO and DOCUMENTO, so their results can
                        // depend on the open order.
                        dsPDV1.SKUS_COMPLEMENTARIOS.Clear();
                        pars.AddReplaceParam("USUARIO", GUI.CApp.usuario);
                         // From the menu the partner is NSCF. From a sale the partner of the open
                         // order is used when one exists, and otherwise it falls back to NSCF.
                         if(Agregarsku==0)
                         {
                          // Helpers.ObjToStr converts the NSCF parameter to text for the query.
                          pars.AddReplaceParam("SOCIO", Helpers.ObjToStr(GUI.CApp.GetParam("NSCF")));
                      }else
                      {
                          if(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count>0)
                              pars.AddReplaceParam("SOCIO", Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString()));
                          else
                              pars.AddReplaceParam("SOCIO", Helpers.ObjToStr(GUI.CApp.GetParam("NSCF")));
                      }
                        // The current order number is sent when there is one. Otherwise the
                        // literal "NULL" is sent, the same value FindSku uses.
                        if (Program.FrmMainPos != null && Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0)
                            pars.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                        else
                            pars.AddReplaceParam("DOCUMENTO", "NULL");
                        // The query uses the table's name as the query, like the stock and
                        // equivalents queries.
                        Helpers.Merge(GUI.CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.SKUS_COMPLEMENTARIOS.TableName, pars), dsPDV1);
                        btnAgregarP.Visible = gridView7.RowCount > 0  && Agregarsku != 0;
                        break;
                    // Classifications use the query name "ClasificacionesSkus" and never show the
                    // Add button.
                    case 4:
                        dsPDV1.ClasificacionesSkus.Clear();
                        Helpers.Merge(GUI.CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.ClasificacionesSkus.TableName, pars, "ClasificacionesSkus"), dsPDV1);
                        break;
                    // Hides the Add button on the stock and contents tabs, where no code can be
                    // picked.
                    default:
                        btnAgregarP.Visible = false;
                        break;


                }
            }
        }

        /// <summary>
        /// Used by both the F2 key and the Consulta button.
        /// </summary>
        private void ConsultaP()
        {
            // Opens the search dialog. Only an OK result loads the chosen code.
            frmFindSku f = new frmFindSku();
            // The search form is initialised with no arguments before it is shown.
            f.Init(null);
            // ShowDialog blocks until the search form is closed. Its DialogResult is checked only
            // after that.
            f.ShowDialog();
            if (f != null)
                if (f.DialogResult == DialogResult.OK)
                {
                    
                    // The code chosen in the search form goes into the row, then GetSku runs the
                    // same lookup that Enter runs.
                    this.rowSkuAlterno.Properties.Value = f.SkuAlterno;
                    GetSku(null);
                }
        }
        private void btnConsultaP_Click(object sender, EventArgs e)
        {
          // Same path as the F2 key.
          ConsultaP();
        }

        /// <summary>
        /// KeyPreview lets these keys work from any control. F3 to F7 select tabs 0 to 4 in the
        /// order they were added.
        /// </summary>
        private void frmPricesConsole_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Because the form's KeyPreview is true, these keys arrive here before the focused
            // control handles them.
            switch (e.KeyCode)
            {

                case Keys.F2:
                   ConsultaP();
                    break;
                case Keys.F3:
                    // Changing SelectedTabPageIndex raises SelectedPageChanged when the page
                    // actually changes, so the tab's data loads before focus moves to its control.
                    this.xtraTabControl1.SelectedTabPageIndex = 0;
                    this.treeList2.Focus();
                    break;
                case Keys.F4:
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                    this.treeList1.Focus();
                    break;
                case Keys.F5:
                    this.xtraTabControl1.SelectedTabPageIndex = 2;
                    // Equivalents tab. Giving focus to its grid lets the arrow keys pick a row for
                    // F9.
                    this.gridControl3.Focus();
                    break;
                case Keys.F6:
                    this.xtraTabControl1.SelectedTabPageIndex = 3;
                    // Complements tab. Focus goes to gridControl4, whose main view gridView7 is
                    // the one AgregarP reads.
                    this.gridControl4.Focus();
                    break;
                case Keys.F7:
                    this.xtraTabControl1.SelectedTabPageIndex = 4;
                    // Classifications tab, index 4, loaded with the "ClasificacionesSkus" query.
                    this.gridControl5.Focus();
                    break;
              
                case Keys.F9:
                    // F9 works only while the Add button is visible, which means a pickable row
                    // exists and the form came from a sale.
                    if (btnAgregarP.Visible) AgregarP();
                    break;
                // Escape takes the same path as the Salir button, including the dialog or window
                // close decision.
                case Keys.Escape:
                    btnCancelar_Click(null, null);
                    break;
                // F8 is accepted and does nothing.
                case Keys.F8:
                    break;
               
            }
            // Alt+P returns focus to the code row for a new lookup.
            if (e.Modifiers == Keys.Alt)
            { switch (e.KeyCode)
                    {
                // Alt+P is checked separately from the switch above, so it is handled no matter
                // how that switch treated the key.
                case Keys.P:
                        this.vGridControl1.FocusedRow = this.rowSkuAlterno;
                        this.vGridControl1.Focus(); 
                  break;
                    }
            }
        }

     #region Windows Controls User
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed components held in the container are released when disposing is true.
            // The base class then does its own cleanup.
            if( disposing )
			{
                if (components != null) 
                {
                    components.Dispose();
                }
			}
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the layout. The tab order in TabPages.AddRange gives the indexes 0 to 4 that the
        /// handlers and F3 to F7 depend on. The tab control starts disabled, btnAgregarP starts
        /// hidden, KeyPreview is on, and pictureEdit1 is bound to WMS_SKUS.IMAGEN. Every tree and
        /// grid takes its data from a table of dsPDV1 through DataMember.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPricesConsole));
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.repPrecioMb = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repPrecioMa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.peImagen = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.txtSku = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtDescripcionL = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowSkuAlterno = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDescripcion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.mrowPrecios = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowPrecio = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowExistencia = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDescripcionLarga = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.dsPDV1 = new RallaTor.Model.PDV.DsPDV();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarP = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultaP = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pgExistencia = new DevExpress.XtraTab.XtraTabPage();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.colNOMBRE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEXISTENCIA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colINGRESOS = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colEGRESOS = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDISPONIBLE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pgContenido = new DevExpress.XtraTab.XtraTabPage();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colCOPIA_DE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNIVEL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colATOMICO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCANTIDAD = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTOTAL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colINVENTARIO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCOSTO_PROMEDIO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCANTIDAD_PRODUCCIONA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSKU = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSKU_PADRE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSKU_ALTERNO = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDESCRIPCION = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pgEquivalentes = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSKU_ALTERNO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPCION1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPORCENTAJE_EQUIVALENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgComplementarios = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSKU_ALTERNO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPCION2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIPO1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPORCENTAJE_EQUIVALENCIA1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRECIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pgClasificaciones = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl5 = new DevExpress.XtraGrid.GridControl();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCLASIFICACION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPCION3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecioMb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecioMa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peImagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pgExistencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            this.pgContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.pgEquivalentes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            this.pgComplementarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            this.pgClasificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            this.SuspendLayout();
            // 
            // repPrecioMb
            // 
            this.repPrecioMb.AutoHeight = false;
            this.repPrecioMb.Mask.EditMask = "n2";
            this.repPrecioMb.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repPrecioMb.Mask.UseMaskAsDisplayFormat = true;
            this.repPrecioMb.Name = "repPrecioMb";
            // 
            // repPrecioMa
            // 
            this.repPrecioMa.AutoHeight = false;
            this.repPrecioMa.Mask.EditMask = "n2";
            this.repPrecioMa.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repPrecioMa.Mask.UseMaskAsDisplayFormat = true;
            this.repPrecioMa.Name = "repPrecioMa";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(988, 40);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Text = "panelControl1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(984, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "Consulta de Productos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.BandBorder.Options.UseFont = true;
            this.vGridControl1.Appearance.Category.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.Category.Options.UseFont = true;
            this.vGridControl1.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.vGridControl1.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.vGridControl1.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.DisabledRow.Options.UseFont = true;
            this.vGridControl1.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.Empty.Options.UseFont = true;
            this.vGridControl1.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.ExpandButton.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.FocusedCell.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.FocusedRecord.Options.UseFont = true;
            this.vGridControl1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.FocusedRow.Options.UseFont = true;
            this.vGridControl1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.vGridControl1.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.HorzLine.Options.UseFont = true;
            this.vGridControl1.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.PressedRow.Options.UseFont = true;
            this.vGridControl1.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControl1.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vGridControl1.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.vGridControl1.Appearance.VertLine.Options.UseFont = true;
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.MultiRecord;
            this.vGridControl1.Location = new System.Drawing.Point(0, 40);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.vGridControl1.OptionsView.AutoScaleBands = true;
            this.vGridControl1.RecordWidth = 133;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.peImagen,
            this.txtSku,
            this.txtDescripcionL,
            this.repPrecioMb,
            this.repPrecioMa});
            this.vGridControl1.RowHeaderWidth = 67;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSkuAlterno,
            this.rowDescripcion,
            this.mrowPrecios,
            this.rowPrecio,
            this.rowExistencia,
            this.rowDescripcionLarga});
            this.vGridControl1.ScrollVisibility = DevExpress.XtraVerticalGrid.ScrollVisibility.Vertical;
            this.vGridControl1.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.vGridControl1.Size = new System.Drawing.Size(779, 189);
            this.vGridControl1.TabIndex = 1;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // peImagen
            // 
            this.peImagen.CustomHeight = 4;
            this.peImagen.Name = "peImagen";
            // 
            // txtSku
            // 
            this.txtSku.AutoHeight = false;
            this.txtSku.Name = "txtSku";
            this.txtSku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSku_KeyDown);
            // 
            // txtDescripcionL
            // 
            this.txtDescripcionL.Appearance.Options.UseTextOptions = true;
            this.txtDescripcionL.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtDescripcionL.LinesCount = 2;
            this.txtDescripcionL.Name = "txtDescripcionL";
            // 
            // rowSkuAlterno
            // 
            this.rowSkuAlterno.Appearance.ForeColor = System.Drawing.Color.PaleGreen;
            this.rowSkuAlterno.Appearance.Options.UseForeColor = true;
            this.rowSkuAlterno.Name = "rowSkuAlterno";
            this.rowSkuAlterno.Properties.Caption = "Producto";
            this.rowSkuAlterno.Properties.RowEdit = this.txtSku;
            // 
            // rowDescripcion
            // 
            this.rowDescripcion.Height = 24;
            this.rowDescripcion.Name = "rowDescripcion";
            this.rowDescripcion.Properties.Caption = "Descripción";
            this.rowDescripcion.Properties.ReadOnly = true;
            // 
            // mrowPrecios
            // 
            this.mrowPrecios.Name = "mrowPrecios";
            multiEditorRowProperties1.Caption = "Precio";
            multiEditorRowProperties1.Format.FormatString = "n2";
            multiEditorRowProperties1.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            multiEditorRowProperties1.ReadOnly = true;
            multiEditorRowProperties1.RowEdit = this.repPrecioMb;
            multiEditorRowProperties1.Width = 88;
            multiEditorRowProperties2.Caption = "Precio";
            multiEditorRowProperties2.Format.FormatString = "n2";
            multiEditorRowProperties2.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            multiEditorRowProperties2.ReadOnly = true;
            multiEditorRowProperties2.RowEdit = this.repPrecioMa;
            multiEditorRowProperties2.Width = 94;
            this.mrowPrecios.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties1,
            multiEditorRowProperties2});
            // 
            // rowPrecio
            // 
            this.rowPrecio.Name = "rowPrecio";
            this.rowPrecio.Properties.Caption = "Precio";
            this.rowPrecio.Properties.Format.FormatString = "n2";
            this.rowPrecio.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowPrecio.Properties.ReadOnly = true;
            this.rowPrecio.Visible = false;
            // 
            // rowExistencia
            // 
            this.rowExistencia.Name = "rowExistencia";
            this.rowExistencia.Properties.Caption = "Existencia";
            this.rowExistencia.Properties.ReadOnly = true;
            this.rowExistencia.Visible = false;
            // 
            // rowDescripcionLarga
            // 
            this.rowDescripcionLarga.Appearance.Options.UseTextOptions = true;
            this.rowDescripcionLarga.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.rowDescripcionLarga.Height = 83;
            this.rowDescripcionLarga.Name = "rowDescripcionLarga";
            this.rowDescripcionLarga.Properties.Caption = "Descripcion Larga";
            this.rowDescripcionLarga.Properties.ReadOnly = true;
            this.rowDescripcionLarga.Properties.RowEdit = this.txtDescripcionL;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsPDV1, "WMS_SKUS.IMAGEN", true));
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit1.Location = new System.Drawing.Point(779, 40);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(209, 189);
            this.pictureEdit1.TabIndex = 3;
            // 
            // dsPDV1
            // 
            this.dsPDV1.DataSetName = "DsPDV";
            this.dsPDV1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema; 
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnAgregarP);
            this.panelControl2.Controls.Add(this.btnCancelar);
            this.panelControl2.Controls.Add(this.btnConsultaP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 568);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(988, 69);
            this.panelControl2.TabIndex = 4;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnAgregarP
            // 
            this.btnAgregarP.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnAgregarP.Appearance.Options.UseFont = true;
            this.btnAgregarP.Appearance.Options.UseTextOptions = true;
            this.btnAgregarP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAgregarP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAgregarP.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAgregarP.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAgregarP.Image = global::RallaTor.Tienda.Properties.Resources.ni0043_36_verde;
            this.btnAgregarP.Location = new System.Drawing.Point(152, 2);
            this.btnAgregarP.Name = "btnAgregarP";
            this.btnAgregarP.Size = new System.Drawing.Size(150, 65);
            this.btnAgregarP.TabIndex = 6;
            this.btnAgregarP.Text = "[F9]                                                Agregar";
            this.btnAgregarP.Visible = false;
            this.btnAgregarP.Click += new System.EventHandler(this.btnAgregarP_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(836, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(150, 65);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "[Esc]                                                                                                                         Salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnConsultaP
            // 
            this.btnConsultaP.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnConsultaP.Appearance.Options.UseFont = true;
            this.btnConsultaP.Appearance.Options.UseTextOptions = true;
            this.btnConsultaP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnConsultaP.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConsultaP.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultaP.Image = global::RallaTor.Tienda.Properties.Resources.ec0046_24;
            this.btnConsultaP.Location = new System.Drawing.Point(2, 2);
            this.btnConsultaP.Name = "btnConsultaP";
            this.btnConsultaP.Size = new System.Drawing.Size(150, 65);
            this.btnConsultaP.TabIndex = 7;
            this.btnConsultaP.Text = "[F2]                         Consulta";
            this.btnConsultaP.Click += new System.EventHandler(this.btnConsultaP_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Arial", 14.25F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl1.Enabled = false;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 229);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pgExistencia;
            this.xtraTabControl1.Size = new System.Drawing.Size(988, 339);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pgExistencia,
            this.pgContenido,
            this.pgEquivalentes,
            this.pgComplementarios,
            this.pgClasificaciones});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // pgExistencia
            // 
            this.pgExistencia.Controls.Add(this.treeList2);
            this.pgExistencia.Image = ((System.Drawing.Image)(resources.GetObject("pgExistencia.Image")));
            this.pgExistencia.Name = "pgExistencia";
            this.pgExistencia.Size = new System.Drawing.Size(979, 290);
            this.pgExistencia.Text = "[F3] Existencia";
            // 
            // treeList2
            // 
            this.treeList2.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.Empty.Options.UseFont = true;
            this.treeList2.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.EvenRow.Options.UseFont = true;
            this.treeList2.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.FixedLine.Options.UseFont = true;
            this.treeList2.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList2.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.FocusedRow.Options.UseFont = true;
            this.treeList2.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.FooterPanel.Options.UseFont = true;
            this.treeList2.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.GroupButton.Options.UseFont = true;
            this.treeList2.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.GroupFooter.Options.UseFont = true;
            this.treeList2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList2.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.HideSelectionRow.Options.UseFont = true;
            this.treeList2.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.HorzLine.Options.UseFont = true;
            this.treeList2.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.OddRow.Options.UseFont = true;
            this.treeList2.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.Preview.Options.UseFont = true;
            this.treeList2.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.Row.Options.UseFont = true;
            this.treeList2.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList2.Appearance.TreeLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.TreeLine.Options.UseFont = true;
            this.treeList2.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList2.Appearance.VertLine.Options.UseFont = true;
            this.treeList2.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNOMBRE,
            this.colEXISTENCIA,
            this.colINGRESOS,
            this.colEGRESOS,
            this.colDISPONIBLE});
            this.treeList2.DataMember = "EXISTENCIA_TIENDAS";
            this.treeList2.DataSource = this.dsPDV1;
            this.treeList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList2.KeyFieldName = "BODEGA";
            this.treeList2.Location = new System.Drawing.Point(0, 0);
            this.treeList2.Name = "treeList2";
            this.treeList2.OptionsView.ShowSummaryFooter = true;
            this.treeList2.ParentFieldName = "BODEGA_PADRE";
            this.treeList2.PreviewFieldName = "NOMBRE";
            this.treeList2.Size = new System.Drawing.Size(979, 290);
            this.treeList2.TabIndex = 0;
            // 
            // colNOMBRE
            // 
            this.colNOMBRE.Caption = "Nombre";
            this.colNOMBRE.FieldName = "NOMBRE";
            this.colNOMBRE.Name = "colNOMBRE";
            this.colNOMBRE.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colNOMBRE.Visible = true;
            this.colNOMBRE.VisibleIndex = 0;
            this.colNOMBRE.Width = 240;
            // 
            // colEXISTENCIA
            // 
            this.colEXISTENCIA.Caption = "Existencia";
            this.colEXISTENCIA.FieldName = "EXISTENCIA";
            this.colEXISTENCIA.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colEXISTENCIA.Name = "colEXISTENCIA";
            this.colEXISTENCIA.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colEXISTENCIA.Visible = true;
            this.colEXISTENCIA.VisibleIndex = 1;
            this.colEXISTENCIA.Width = 239;
            // 
            // colINGRESOS
            // 
            this.colINGRESOS.Caption = "Ingresos";
            this.colINGRESOS.FieldName = "INGRESOS";
            this.colINGRESOS.Name = "colINGRESOS";
            this.colINGRESOS.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colINGRESOS.Visible = true;
            this.colINGRESOS.VisibleIndex = 2;
            // 
            // colEGRESOS
            // 
            this.colEGRESOS.Caption = "Egresos";
            this.colEGRESOS.FieldName = "EGRESOS";
            this.colEGRESOS.Name = "colEGRESOS";
            this.colEGRESOS.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colEGRESOS.Visible = true;
            this.colEGRESOS.VisibleIndex = 3;
            // 
            // colDISPONIBLE
            // 
            this.colDISPONIBLE.Caption = "Disponible";
            this.colDISPONIBLE.FieldName = "DISPONIBLE";
            this.colDISPONIBLE.Name = "colDISPONIBLE";
            this.colDISPONIBLE.SummaryFooter = DevExpress.XtraTreeList.SummaryItemType.Sum;
            this.colDISPONIBLE.Visible = true;
            this.colDISPONIBLE.VisibleIndex = 4;
            // 
            // pgContenido
            // 
            this.pgContenido.Controls.Add(this.treeList1);
            this.pgContenido.Image = ((System.Drawing.Image)(resources.GetObject("pgContenido.Image")));
            this.pgContenido.Name = "pgContenido";
            this.pgContenido.Size = new System.Drawing.Size(979, 290);
            this.pgContenido.Text = "[F4] Contenido";
            // 
            // treeList1
            // 
            this.treeList1.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.Empty.Options.UseFont = true;
            this.treeList1.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.EvenRow.Options.UseFont = true;
            this.treeList1.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.FixedLine.Options.UseFont = true;
            this.treeList1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.FocusedCell.Options.UseFont = true;
            this.treeList1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.FocusedRow.Options.UseFont = true;
            this.treeList1.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.FooterPanel.Options.UseFont = true;
            this.treeList1.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.GroupButton.Options.UseFont = true;
            this.treeList1.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.GroupFooter.Options.UseFont = true;
            this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.treeList1.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.HorzLine.Options.UseFont = true;
            this.treeList1.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.OddRow.Options.UseFont = true;
            this.treeList1.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.Preview.Options.UseFont = true;
            this.treeList1.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.Row.Options.UseFont = true;
            this.treeList1.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.SelectedRow.Options.UseFont = true;
            this.treeList1.Appearance.TreeLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.TreeLine.Options.UseFont = true;
            this.treeList1.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.Appearance.VertLine.Options.UseFont = true;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCOPIA_DE,
            this.colNIVEL,
            this.colATOMICO,
            this.colCANTIDAD,
            this.colTOTAL,
            this.colINVENTARIO,
            this.colCOSTO_PROMEDIO,
            this.colCANTIDAD_PRODUCCIONA,
            this.colSKU,
            this.colSKU_PADRE,
            this.colSKU_ALTERNO,
            this.colDESCRIPCION});
            this.treeList1.DataMember = "TMP_ARBOL_SKU";
            this.treeList1.DataSource = this.dsPDV1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.treeList1.KeyFieldName = "SKU";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.ParentFieldName = "SKU_PADRE";
            this.treeList1.PreviewFieldName = "SKU_ALTERNO";
            this.treeList1.Size = new System.Drawing.Size(979, 290);
            this.treeList1.TabIndex = 0;

            // 
            // colCOPIA_DE
            // 
            this.colCOPIA_DE.Caption = "COPIA_DE";
            this.colCOPIA_DE.FieldName = "COPIA_DE";
            this.colCOPIA_DE.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCOPIA_DE.Name = "colCOPIA_DE";
            this.colCOPIA_DE.Width = 96;
            // 
            // colNIVEL
            // 
            this.colNIVEL.Caption = "NIVEL";
            this.colNIVEL.FieldName = "NIVEL";
            this.colNIVEL.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNIVEL.Name = "colNIVEL";
            this.colNIVEL.Width = 96;
            // 
            // colATOMICO
            // 
            this.colATOMICO.Caption = "ATOMICO";
            this.colATOMICO.FieldName = "ATOMICO";
            this.colATOMICO.Name = "colATOMICO";
            this.colATOMICO.Width = 96;
            // 
            // colCANTIDAD
            // 
            this.colCANTIDAD.Caption = "CANTIDAD";
            this.colCANTIDAD.FieldName = "CANTIDAD";
            this.colCANTIDAD.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCANTIDAD.Name = "colCANTIDAD";
            this.colCANTIDAD.Width = 96;
            // 
            // colTOTAL
            // 
            this.colTOTAL.Caption = "TOTAL";
            this.colTOTAL.FieldName = "TOTAL";
            this.colTOTAL.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTOTAL.Name = "colTOTAL";
            this.colTOTAL.Width = 96;
            // 
            // colINVENTARIO
            // 
            this.colINVENTARIO.Caption = "INVENTARIO";
            this.colINVENTARIO.FieldName = "INVENTARIO";
            this.colINVENTARIO.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colINVENTARIO.Name = "colINVENTARIO";
            this.colINVENTARIO.Width = 96;
            // 
            // colCOSTO_PROMEDIO
            // 
            this.colCOSTO_PROMEDIO.Caption = "COSTO_PROMEDIO";
            this.colCOSTO_PROMEDIO.FieldName = "COSTO_PROMEDIO";
            this.colCOSTO_PROMEDIO.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCOSTO_PROMEDIO.Name = "colCOSTO_PROMEDIO";
            this.colCOSTO_PROMEDIO.Width = 95;
            // 
            // colCANTIDAD_PRODUCCIONA
            // 
            this.colCANTIDAD_PRODUCCIONA.Caption = "CANTIDAD_PRODUCCIONA";
            this.colCANTIDAD_PRODUCCIONA.FieldName = "CANTIDAD_PRODUCCIONA";
            this.colCANTIDAD_PRODUCCIONA.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCANTIDAD_PRODUCCIONA.Name = "colCANTIDAD_PRODUCCIONA";
            this.colCANTIDAD_PRODUCCIONA.Width = 95;
            // 
            // colSKU
            // 
            this.colSKU.Caption = "SKU";
            this.colSKU.FieldName = "SKU";
            this.colSKU.Name = "colSKU";
            // 
            // colSKU_PADRE
            // 
            this.colSKU_PADRE.Caption = "SKU_PADRE";
            this.colSKU_PADRE.FieldName = "SKU_PADRE";
            this.colSKU_PADRE.Name = "colSKU_PADRE";
            // 
            // colSKU_ALTERNO
            // 
            this.colSKU_ALTERNO.Caption = "Producto";
            this.colSKU_ALTERNO.FieldName = "SKU_ALTERNO";
            this.colSKU_ALTERNO.Name = "colSKU_ALTERNO";
            this.colSKU_ALTERNO.Visible = true;
            this.colSKU_ALTERNO.VisibleIndex = 0;
            // 
            // colDESCRIPCION
            // 
            this.colDESCRIPCION.Caption = "Descripcion";
            this.colDESCRIPCION.FieldName = "DESCRIPCION";
            this.colDESCRIPCION.Name = "colDESCRIPCION";
            this.colDESCRIPCION.Visible = true;
            this.colDESCRIPCION.VisibleIndex = 1;
            // 
            // pgEquivalentes
            // 
            this.pgEquivalentes.Controls.Add(this.gridControl3);
            this.pgEquivalentes.Image = ((System.Drawing.Image)(resources.GetObject("pgEquivalentes.Image")));
            this.pgEquivalentes.Name = "pgEquivalentes";
            this.pgEquivalentes.Size = new System.Drawing.Size(979, 290);
            this.pgEquivalentes.Text = "[F5] Equivalentes";
            // 
            // gridControl3
            // 
            this.gridControl3.DataMember = "SKUS_EQUIVALENTES";
            this.gridControl3.DataSource = this.dsPDV1;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Name = "";
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.gridView5;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(979, 290);
            this.gridControl3.TabIndex = 1;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5,
            this.gridView6});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView5.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.DetailTip.Options.UseFont = true;
            this.gridView5.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.Empty.Options.UseFont = true;
            this.gridView5.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.EvenRow.Options.UseFont = true;
            this.gridView5.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView5.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView5.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.FixedLine.Options.UseFont = true;
            this.gridView5.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView5.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView5.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView5.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.GroupButton.Options.UseFont = true;
            this.gridView5.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView5.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView5.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.GroupRow.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView5.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.HorzLine.Options.UseFont = true;
            this.gridView5.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.OddRow.Options.UseFont = true;
            this.gridView5.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.Preview.Options.UseFont = true;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView5.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView5.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView5.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView5.Appearance.VertLine.Options.UseFont = true;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSKU_ALTERNO1,
            this.colDESCRIPCION1,
            this.colTIPO,
            this.colPORCENTAJE_EQUIVALENCIA});
            this.gridView5.GridControl = this.gridControl3;
            this.gridView5.GroupPanelText = "Arrastre un encabezado de columna aquí para agrupar por esa columna";
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // colSKU_ALTERNO1
            // 
            this.colSKU_ALTERNO1.Caption = "Código";
            this.colSKU_ALTERNO1.FieldName = "SKU_ALTERNO";
            this.colSKU_ALTERNO1.Name = "colSKU_ALTERNO1";
            this.colSKU_ALTERNO1.Visible = true;
            this.colSKU_ALTERNO1.VisibleIndex = 0;
            // 
            // colDESCRIPCION1
            // 
            this.colDESCRIPCION1.Caption = "Producto";
            this.colDESCRIPCION1.FieldName = "DESCRIPCION";
            this.colDESCRIPCION1.Name = "colDESCRIPCION1";
            this.colDESCRIPCION1.Visible = true;
            this.colDESCRIPCION1.VisibleIndex = 1;
            // 
            // colTIPO
            // 
            this.colTIPO.Caption = "Tipo";
            this.colTIPO.FieldName = "TIPO";
            this.colTIPO.Name = "colTIPO";
            this.colTIPO.Visible = true;
            this.colTIPO.VisibleIndex = 2;
            // 
            // colPORCENTAJE_EQUIVALENCIA
            // 
            this.colPORCENTAJE_EQUIVALENCIA.Caption = "% Equivalencia";
            this.colPORCENTAJE_EQUIVALENCIA.FieldName = "PORCENTAJE_EQUIVALENCIA";
            this.colPORCENTAJE_EQUIVALENCIA.Name = "colPORCENTAJE_EQUIVALENCIA";
            this.colPORCENTAJE_EQUIVALENCIA.Visible = true;
            this.colPORCENTAJE_EQUIVALENCIA.VisibleIndex = 3;
            // 
            // gridView6
            // 
            this.gridView6.GridControl = this.gridControl3;
            this.gridView6.Name = "gridView6";
            // 
            // pgComplementarios
            // 
            this.pgComplementarios.Controls.Add(this.gridControl4);
            this.pgComplementarios.Image = ((System.Drawing.Image)(resources.GetObject("pgComplementarios.Image")));
            this.pgComplementarios.Name = "pgComplementarios";
            this.pgComplementarios.Size = new System.Drawing.Size(979, 290);
            this.pgComplementarios.Text = "[F6] Complementarios";
            // 
            // gridControl4
            // 
            this.gridControl4.DataMember = "SKUS_COMPLEMENTARIOS";
            this.gridControl4.DataSource = this.dsPDV1;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.EmbeddedNavigator.Name = "";
            this.gridControl4.Location = new System.Drawing.Point(0, 0);
            this.gridControl4.MainView = this.gridView7;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(979, 290);
            this.gridControl4.TabIndex = 1;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7,
            this.gridView8});
            // 
            // gridView7
            // 
            this.gridView7.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView7.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView7.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.DetailTip.Options.UseFont = true;
            this.gridView7.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.Empty.Options.UseFont = true;
            this.gridView7.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.EvenRow.Options.UseFont = true;
            this.gridView7.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView7.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView7.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.FixedLine.Options.UseFont = true;
            this.gridView7.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView7.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView7.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView7.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.GroupButton.Options.UseFont = true;
            this.gridView7.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView7.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView7.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.GroupRow.Options.UseFont = true;
            this.gridView7.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView7.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView7.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.HorzLine.Options.UseFont = true;
            this.gridView7.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.OddRow.Options.UseFont = true;
            this.gridView7.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.Preview.Options.UseFont = true;
            this.gridView7.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.Row.Options.UseFont = true;
            this.gridView7.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView7.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView7.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView7.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView7.Appearance.VertLine.Options.UseFont = true;
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSKU_ALTERNO2,
            this.colDESCRIPCION2,
            this.colTIPO1,
            this.colPORCENTAJE_EQUIVALENCIA1,
            this.colPRECIO});
            this.gridView7.CustomizationFormBounds = new System.Drawing.Rectangle(934, 536, 208, 233);
            this.gridView7.GridControl = this.gridControl4;
            this.gridView7.GroupPanelText = "Arrastre un encabezado de columna aquí para agrupar por esa columna";
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // colSKU_ALTERNO2
            // 
            this.colSKU_ALTERNO2.Caption = "Codigo";
            this.colSKU_ALTERNO2.FieldName = "SKU_ALTERNO";
            this.colSKU_ALTERNO2.Name = "colSKU_ALTERNO2";
            this.colSKU_ALTERNO2.Visible = true;
            this.colSKU_ALTERNO2.VisibleIndex = 0;
            // 
            // colDESCRIPCION2
            // 
            this.colDESCRIPCION2.Caption = "Producto";
            this.colDESCRIPCION2.FieldName = "DESCRIPCION";
            this.colDESCRIPCION2.Name = "colDESCRIPCION2";
            this.colDESCRIPCION2.Visible = true;
            this.colDESCRIPCION2.VisibleIndex = 1;
            // 
            // colTIPO1
            // 
            this.colTIPO1.Caption = "Tipo";
            this.colTIPO1.FieldName = "TIPO";
            this.colTIPO1.Name = "colTIPO1";
            this.colTIPO1.Visible = true;
            this.colTIPO1.VisibleIndex = 2;
            // 
            // colPORCENTAJE_EQUIVALENCIA1
            // 
            this.colPORCENTAJE_EQUIVALENCIA1.Caption = "% Equivalencia";
            this.colPORCENTAJE_EQUIVALENCIA1.FieldName = "PORCENTAJE_EQUIVALENCIA";
            this.colPORCENTAJE_EQUIVALENCIA1.Name = "colPORCENTAJE_EQUIVALENCIA1";
            // 
            // colPRECIO
            // 
            this.colPRECIO.Caption = "Precio";
            this.colPRECIO.DisplayFormat.FormatString = "n2";
            this.colPRECIO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRECIO.FieldName = "PRECIO";
            this.colPRECIO.GroupFormat.FormatString = "n2";
            this.colPRECIO.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRECIO.Name = "colPRECIO";
            this.colPRECIO.Visible = true;
            this.colPRECIO.VisibleIndex = 3;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gridControl4;
            this.gridView8.Name = "gridView8";
            // 
            // pgClasificaciones
            // 
            this.pgClasificaciones.Controls.Add(this.gridControl5);
            this.pgClasificaciones.Name = "pgClasificaciones";
            this.pgClasificaciones.Size = new System.Drawing.Size(979, 290);
            this.pgClasificaciones.Text = "[F7] Clasificaciones";
            // 
            // gridControl5
            // 
            this.gridControl5.DataMember = "ClasificacionesSkus";
            this.gridControl5.DataSource = this.dsPDV1;
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.EmbeddedNavigator.Name = "";
            this.gridControl5.Location = new System.Drawing.Point(0, 0);
            this.gridControl5.MainView = this.gridView9;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(979, 290);
            this.gridControl5.TabIndex = 2;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9,
            this.gridView10});
            // 
            // gridView9
            // 
            this.gridView9.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView9.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView9.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.DetailTip.Options.UseFont = true;
            this.gridView9.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.Empty.Options.UseFont = true;
            this.gridView9.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.EvenRow.Options.UseFont = true;
            this.gridView9.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView9.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView9.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.FixedLine.Options.UseFont = true;
            this.gridView9.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView9.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView9.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView9.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.GroupButton.Options.UseFont = true;
            this.gridView9.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView9.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView9.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.GroupRow.Options.UseFont = true;
            this.gridView9.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView9.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView9.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.HorzLine.Options.UseFont = true;
            this.gridView9.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.OddRow.Options.UseFont = true;
            this.gridView9.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.Preview.Options.UseFont = true;
            this.gridView9.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.Row.Options.UseFont = true;
            this.gridView9.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView9.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView9.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView9.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F);
            this.gridView9.Appearance.VertLine.Options.UseFont = true;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCLASIFICACION,
            this.colDESCRIPCION3});
            this.gridView9.GridControl = this.gridControl5;
            this.gridView9.GroupPanelText = "Arrastre un encabezado de columna aquí para agrupar por esa columna";
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            // 
            // colCLASIFICACION
            // 
            this.colCLASIFICACION.Caption = "Clasificacion";
            this.colCLASIFICACION.FieldName = "CLASIFICACION";
            this.colCLASIFICACION.Name = "colCLASIFICACION";
            this.colCLASIFICACION.Visible = true;
            this.colCLASIFICACION.VisibleIndex = 0;
            // 
            // colDESCRIPCION3
            // 
            this.colDESCRIPCION3.Caption = "Descripcion";
            this.colDESCRIPCION3.FieldName = "DESCRIPCION";
            this.colDESCRIPCION3.Name = "colDESCRIPCION3";
            this.colDESCRIPCION3.Visible = true;
            this.colDESCRIPCION3.VisibleIndex = 1;
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControl5;
            this.gridView10.Name = "gridView10";
            // 
            // frmPricesConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(988, 637);
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPricesConsole";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Retail 8.0.0";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPricesConsole_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.repPrecioMb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repPrecioMa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peImagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcionL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pgExistencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            this.pgContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.pgEquivalentes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.pgComplementarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.pgClasificaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.ResumeLayout(false);

        }
         #endregion


    }
		

}
