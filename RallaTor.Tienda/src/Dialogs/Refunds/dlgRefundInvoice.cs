/*
 * Collects the invoice line, price and pickup data for returning one product, and exposes them
 * through properties that the caller reads once DialogResult is OK. On load it fills the
 * reception-type, return-reason and warehouse lookups. The user then picks an invoice by series
 * and number, typed or found with F2, and getInvoiceData fills dsPDV1.TDA_V_DATOS_FACTURA, which
 * gridView1 shows. Accepting runs ValidarDevolucion, checks the focused line's available quantity
 * and dispatch situation, and copies that line and the vertical grid's choices into the output
 * fields. F3 accepts with no invoice, F6 hands the return to another dialog, and F5 sets
 * precioModificado, which the accept path reads later.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Finders;
using RallaTor.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>
    /// Return dialog for one product line. The caller sets Producto and Cantidad, shows the dialog,
    /// and reads the public properties after DialogResult.OK.
    /// </summary>
    public class dlgRefundInvoice : frmBase
    {
        public RallaTor.Tienda.MainForms.Controls.ctlDetail ctlDetail1;
        public RallaTor.Tienda.MainForms.Controls.ctlAddSkus ctlAddSkus1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private RallaTor.Tienda.MainForms.Controls.ctlMaster_ ctlMaster1;
        /// <summary>
        /// Backing field for Producto. It is passed uppercased as SKU_ALTERNO to the combo, invoice
        /// and tax queries.
        /// </summary>
        private string producto;
        /// <summary>
        /// Voucher number of the accepted line. ValidarDevolucion and the other-store path are the
        /// only code that writes it.
        /// </summary>
        private decimal? vale;
        /// <summary>
        /// Line number inside the invoice. It stays 0 after a no-invoice acceptance unless an
        /// earlier path in the same dialog set it.
        /// </summary>
        private decimal linea;
        private decimal cantidad;
        /// <summary>
        /// Invoice document of the accepted line. Like linea, it is written only on the invoice
        /// path and the other-store path.
        /// </summary>
        private decimal documento;
        /// <summary>
        /// Net unit price. It is written by the F5 tax split, by the accepted grid row, or by the
        /// other-store dialog, whichever ran last.
        /// </summary>
        private decimal? precioUnitario;
        /// <summary>
        /// Gross price from the F5 editor. While it holds a value, btnAceptar_Click skips copying
        /// price, tax and discount from the row.
        /// </summary>
        private decimal? precioModificado;
        private decimal? impuesto;
        private decimal? descuento;
        private string vendedor;
        /// <summary>
        /// Receipt date. DatosGeneralesDevolucion copies it from rowFechaEntrega, and it is null
        /// when that cell is empty.
        /// </summary>
        private DateTime? entrega;
        /// <summary>
        /// Destination warehouse code from lueBodega, whose ValueMember is BODEGA.
        /// </summary>
        private decimal? bodega;
        private decimal? bodega2;
        private string direccion;
        private decimal? region;
        private string usuario1;
        private string usuario2;
        private string usuario3;
        private decimal? porcentaje1;
        private decimal? porcentaje2;
        private decimal? porcentaje3;
        /// <summary>
        /// Return reason code. It is converted to decimal from the RV_LOW_VALUE text in rowMotivo,
        /// so the default "1" becomes 1.
        /// </summary>
        private decimal? motivoDevolucion;
        /// <summary>
        /// True when ValidaCombo found an exploded combo. Callers check it before showing the
        /// dialog.
        /// </summary>
        public bool isInvalid = false;
        /// <summary>
        /// Connection name for the consolidated schema, read from NDEC on load.
        /// </summary>
        private string EsquemaC;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label lbCaption;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl pnButtons;
        private DevExpress.XtraBars.Docking.DockManager dmMain;
        private DevExpress.XtraEditors.PanelControl pnMain;
        private DevExpress.XtraEditors.PanelControl pnClientArea;
        private DevExpress.XtraVerticalGrid.VGridControl vgcGeneral;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtFactura;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCliente;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCLIENTE;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFECHA_EMISION;
        private DevExpress.XtraEditors.SimpleButton btnSinFactura;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Holds TDA_V_DATOS_FACTURA, which gridControl1 binds, and WMS_BODEGAS, which both
        /// destination lookups bind.
        /// </summary>
        private DsPDV dsPDV1;
        /// <summary>
        /// Cell 0 holds the series (txtSerie, forced to uppercase) and cell 1 holds the invoice
        /// number (txtFactura, with an F9 button).
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowFACTURA;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDIAS_FACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCUMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colSERIE;
        private DevExpress.XtraGrid.Columns.GridColumn colNO_DOCUMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colSOCIO;
        private DevExpress.XtraGrid.Columns.GridColumn colSOCIO_ALTERNO;
        private DevExpress.XtraGrid.Columns.GridColumn colNOMBRE;
        private DevExpress.XtraGrid.Columns.GridColumn colNIT;
        private DevExpress.XtraGrid.Columns.GridColumn colFECHA_EMISION;
        private DevExpress.XtraGrid.Columns.GridColumn colDIAS_FACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colSKU;
        private DevExpress.XtraGrid.Columns.GridColumn colSKU_ALTERNO;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCRIPCION;
        private DevExpress.XtraGrid.Columns.GridColumn colCANTIDAD;
        private DevExpress.XtraGrid.Columns.GridColumn colPRECIO_BASE;
        private DevExpress.XtraGrid.Columns.GridColumn colPRECIO_FACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colLINEA;
        private DevExpress.XtraGrid.Columns.GridColumn colPRECIO_UNITARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colIMPUESTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDESCUENTO;
        /// <summary>
        /// Quantity that can still be returned on the invoice line. btnAceptar_Click compares it
        /// with Cantidad.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDISPONIBLE;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtSerie;
        private DevExpress.XtraGrid.Columns.GridColumn colVENDEDOR;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDireccion;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTipoRecepcion;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBodega;
        /// <summary>
        /// Cell 0 holds the region code edited through btnRegion, and the read-only cell 1 holds
        /// the description that the code fills in.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.MultiEditorRow rowRegion;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBodega2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueBodega;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueBodega2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRegion;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTipoDevolucion;
        /// <summary>
        /// Reception-type codes for domain "TIPO RECEPCION". They are loaded on form load and bound
        /// to lueTipoDevolucion by RV_LOW_VALUE.
        /// </summary>
        private RallaTor.Model.General.CgRefCodes dsTipoRecepcion;
        /// <summary>
        /// Situation of the invoice line. The values "3" and "8" trigger the dispatch check against
        /// the consolidated schema.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSITUACION_SKU;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit datFechaEntrega;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFechaEntrega;
        /// <summary>
        /// Voucher or certificate on the invoice line. ValidarDevolucion checks its status when the
        /// column is not null or DBNull.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVALE;
        private DevExpress.XtraEditors.SimpleButton btnPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colUSUARIO;
        private DevExpress.XtraGrid.Columns.GridColumn colUSUARIO2;
        private DevExpress.XtraGrid.Columns.GridColumn colUSUARIO3;
        private DevExpress.XtraGrid.Columns.GridColumn colPORCENTAJE1;
        private DevExpress.XtraGrid.Columns.GridColumn colPORCENTAJE2;
        private DevExpress.XtraGrid.Columns.GridColumn colPORCENTAJE3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMotivo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMotivo;
        /// <summary>
        /// Return-reason codes for domain "MOTIVO DEVOLUCION POS", bound to lueMotivo.
        /// </summary>
        private RallaTor.Model.General.CgRefCodes dsMotivo;
        private DevExpress.XtraEditors.SimpleButton sbtnOtraTiend;

        /// <summary>
        /// Product code used by every lookup. It must be non-null, because it is uppercased before
        /// each query.
        /// </summary>
        public string Producto
        {
            get { return producto; }
            set { producto = value; }
        }

        /// <summary>
        /// Voucher of the accepted line. It is null until ValidarDevolucion finds a voucher on the
        /// focused row or the other-store path copies one.
        /// </summary>
        public decimal? Vale
        {
            get { return vale; }
        }

        /// <summary>
        /// Invoice line number of the accepted return. Together with Documento it identifies the
        /// line.
        /// </summary>
        public decimal Linea
        {
            get { return linea; }
        }

        /// <summary>
        /// Quantity requested for return, compared against the available quantity when the line is
        /// accepted.
        /// </summary>
        public decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        /// <summary>
        /// Invoice document of the accepted return. It stays 0 for a no-invoice acceptance unless
        /// it was set earlier.
        /// </summary>
        public decimal Documento
        {
            get { return documento; }
        }

        /// <summary>
        /// Net price without tax. When F5 was used it is the entered gross price divided by (1 +
        /// rate/100).
        /// </summary>
        public decimal? PrecioUnitario
        {
            get { return precioUnitario; }
            set { precioUnitario = value; }
        }

        /// <summary>
        /// Gross price entered with F5. Once it has a value, the invoice line's price, tax and
        /// discount are no longer copied.
        /// </summary>
        public decimal? PrecioModificado
        {
            get { return precioModificado; }
            set { precioModificado = value; }
        }

        /// <summary>
        /// Tax amount, not a rate. It is copied from the invoice row or computed by F5 as gross
        /// minus net.
        /// </summary>
        public decimal? Impuesto
        {
            get { return impuesto; }
            set { impuesto = value; }
        }

        /// <summary>
        /// Discount from the invoice row. The F5 path does not compute it.
        /// </summary>
        public decimal? Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }

        /// <summary>
        /// Seller of the invoice line. It is an empty string when the row's VENDEDOR is DBNull,
        /// because DBNull.ToString() returns "".
        /// </summary>
        public string Vendedor
        {
            get { return vendedor; }
            set { vendedor = value; }
        }

        /// <summary>
        /// Receipt date from the vertical grid. It defaults to today on load.
        /// </summary>
        public DateTime? Entrega
        {
            get { return entrega; }
            set { entrega = value; }
        }

        /// <summary>
        /// First destination warehouse, or null when none was chosen.
        /// </summary>
        public decimal? Bodega
        {
            get { return bodega; }
            set { bodega = value; }
        }

        public decimal? Bodega2
        {
            get { return bodega2; }
            set { bodega2 = value; }
        }

        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        /// <summary>
        /// Region code from cell 0 of rowRegion, or null.
        /// </summary>
        public decimal? Region
        {
            get { return region; }
            set { region = value; }
        }

        /// <summary>
        /// The first of three user and percentage pairs. Each one is copied from the invoice row
        /// and set to null when the row has no value.
        /// </summary>
        public string Usuario1
        {
            get { return usuario1; }
            set { usuario1 = value; }
        }

        public string Usuario2
        {
            get { return usuario2; }
            set { usuario2 = value; }
        }

        public string Usuario3
        {
            get { return usuario3; }
            set { usuario3 = value; }
        }

        /// <summary>
        /// Percentage paired with Usuario1. It is null when the row has none.
        /// </summary>
        public decimal? Porcentaje1
        {
            get { return porcentaje1; }
            set { porcentaje1 = value; }
        }

        public decimal? Porcentaje2
        {
            get { return porcentaje2; }
            set { porcentaje2 = value; }
        }

        public decimal? Porcentaje3
        {
            get { return porcentaje3; }
            set { porcentaje3 = value; }
        }

        /// <summary>
        /// Return reason code from rowMotivo, or null when the cell is empty.
        /// </summary>
        public decimal? MotivoDevolucion
        {
            get { return motivoDevolucion; }
            set { motivoDevolucion = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The translation pass runs after InitializeComponent, because it works on controls and
        /// captions that must already exist.
        /// </summary>
        public dlgRefundInvoice()
        {
            InitializeComponent();

            RallaTor.GUI.CApp.TraducirForm(this);
        }


        /// <summary>
        /// Passes the arguments to the base form without reading any of them here.
        /// </summary>
        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
        }

        /// <summary>
        /// Sets the public isInvalid flag that callers read. The flag is true only when the product
        /// is an exploded combo ("D"), which must be returned item by item. Producto must be set
        /// before this call, because it is uppercased here.
        /// </summary>
        public void ValidaCombo()
        {
            // A fresh parameter set whose only entry is the uppercased product code.
            QueryParams param = new QueryParams();
            param.AddReplaceParam("SKU_ALTERNO", Producto.ToUpper());

            // Runs the "EsComboExplotado" query against the PDV source and reads one value as
            // text.
            string esCombo = Helpers.ObjToStr(CApp.bll.GetSingleValue("EsComboExplotado", param, "PDV"));

            isInvalid = esCombo == "D";

            if (isInvalid) RallaTor.GUI.CApp.ShowMessage("No puede hacer una devolución de un combo, debe ingresar el contenido", "Devoluciones", true);
        }

        /// <summary>
        /// The lookup tables are filled before the defaults are assigned, so the preset codes
        /// resolve to their display text. The defaults are normal reception, today's date and
        /// reason "1".
        /// </summary>
        private void dlgRefundInvoice_Load(object sender, EventArgs e)
        {
            // Read before any invoice lookup. Any value other than an empty string makes
            // getInvoiceData and btnAceptar_Click use the consolidated connection.
            EsquemaC = Helpers.ObjToStr(CApp.GetParam("NDEC"));


            QueryParams Parms = new QueryParams();
            Parms.AddReplaceParam("RV_DOMAIN", "TIPO RECEPCION");
            // Merges into the designer-created dataset, so lueTipoDevolucion, which is already
            // bound to it, sees the new rows.
            Helpers.Merge(CApp.bll.getTypedDataSet(dsTipoRecepcion.GetType(), dsTipoRecepcion.DOMAINS.TableName, Parms), dsTipoRecepcion);

            QueryParams Parms2 = new QueryParams();
            Parms2.AddReplaceParam("RV_DOMAIN", "MOTIVO DEVOLUCION POS");
            Helpers.Merge(CApp.bll.getTypedDataSet(dsMotivo.GetType(), dsMotivo.DOMAINS.TableName, Parms2), dsMotivo);

            // The warehouse list is loaded with no filter and feeds both destination lookups.
            Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_BODEGAS.TableName), this.dsPDV1);

            // The address and region rows start disabled in the designer, which matches this
            // normal-reception default.
            rowTipoRecepcion.Properties.Value = "1";  //NORMAL
            rowFechaEntrega.Properties.Value = DateTime.Today;  //FECHA DE HOY
            // Reason code "1" is the initial return reason.
            rowMotivo.Properties.Value = "1";
        }

        private void btnSinFactura_Click(object sender, EventArgs e)
        {
            // pFactCredito is set to "1" before validation and the access check, so it keeps that
            // value even when either of them stops the return.
            Helpers.pFactCredito = "1"; //No hay factura

            // Validation runs before the access check, so missing reception data is reported
            // before any permission prompt.
            if (!ValidarDevolucion()) return;

            // No-invoice returns need their own permission. If it is refused, the dialog stays
            // open.
            if (RallaTor.GUI.CApp.ValidateAccess("DevolucionSinFactura", "Devolución sin Factura"))
            {
                // Only the vertical grid values are copied. Documento, Linea and the prices keep
                // whatever they held, so a price entered with F5 is carried through.
                DatosGeneralesDevolucion();

                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Enter or Tab loads the invoice from the series cell and the typed number. Marking the
        /// key handled keeps Tab from moving focus away first.
        /// </summary>
        private void txtFactura_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys reach the editor as usual.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // The number is read from the editor passed as sender rather than from cell 1, and
                // the series comes from cell 0.
                getInvoiceData(Helpers.ObjToStr(rowFACTURA.PropertiesCollection[0].Value), Helpers.ObjToStr(((DevExpress.XtraEditors.ButtonEdit)sender).EditValue));

                e.Handled = true;
            }
        }
        /// <summary>
        /// Clears the previous result first, so a rejected or missing invoice leaves the grid
        /// empty. An empty grid makes btnAceptar report that no invoice was entered.
        /// </summary>
        private void getInvoiceData(string sSerie, string sFactura)
        {
            // Because this runs first, a rejected lookup also removes rows that an earlier lookup
            // loaded.
            dsPDV1.TDA_V_DATOS_FACTURA.Clear();
            // The same parameters feed the consolidated query, the age query and the local query,
            // so all three see one series, number and product.
            QueryParams Parms = new QueryParams();
            Parms.AddReplaceParam("SERIE", sSerie);
            Parms.AddReplaceParam("NO_DOCUMENTO", sFactura);
            Parms.AddReplaceParam("SKU_ALTERNO", Producto.ToUpper());

            // The accept button is enabled on every lookup, whatever its outcome.
            btnAceptar.Enabled = true;
            // Row count from the source that answered. 0 means nothing was found yet.
            int iRow = 0;
            // When a consolidated schema is configured, the invoice is looked up there first. Any
            // failure is swallowed and leaves iRow at 0, so the local query further down runs as
            // the fallback.
            if (this.EsquemaC != string.Empty)
            {
                try
                {
                    Helpers.Merge(CApp.bll.getConnTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_DATOS_FACTURA.TableName, this.EsquemaC, Parms, "FillInvoice"), dsPDV1);
                    // A successful consolidated query that returns nothing also leaves iRow at 0.
                    iRow = dsPDV1.TDA_V_DATOS_FACTURA.Rows.Count;
                }
                catch
                {

                }
            }

            // The deadline check runs before the local lookup and whether or not the invoice was
            // found. Days since issue are compared with the DVFD parameter, and a value equal to
            // the limit is still accepted.
            int termino = Convert.ToInt32(CApp.bll.GetSingleValue("TiempodeEmitida", Parms, "PDV"));
            // Day limit from the DVFD parameter. For example, with DVFD 30 an invoice 30 days old
            // passes and one 31 days old is rejected.
            int topedias = Convert.ToInt32(CApp.GetParam("DVFD"));
            if (termino > topedias)
            {
                // The message names the series and number as typed. The grid is then emptied so
                // the old invoice cannot be accepted.
                CApp.ShowMessage("La Fecha de la Factura " + sSerie + " " + sFactura + " sobre pasa el Tiempo para Devoluciones", "Devoluciones", false);
                dsPDV1.TDA_V_DATOS_FACTURA.Clear();
            }
            else
            {
                // The local source is queried only if the consolidated lookup returned nothing or
                // was skipped.
                if (iRow == 0)
                {
                    // Same typed query and fill method as the consolidated call, but on the
                    // default connection.
                    Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_DATOS_FACTURA.TableName, Parms, "FillInvoice"), dsPDV1);
                    iRow = dsPDV1.TDA_V_DATOS_FACTURA.Rows.Count;
                }

                // Only the first row is read for the header fields, because all rows come from the
                // same invoice.
                if (iRow > 0)
                {
                    // A null APARTADO counts as "N", so rows without the flag load normally.
                    if (Helpers.Nvl(dsPDV1.TDA_V_DATOS_FACTURA[0].APARTADO, "N").ToString() == "N")
                    {
                        //Si es un apartado no la carga
                        rowFACTURA.PropertiesCollection[1].Value = sFactura;
                        // The header cells show the client, days since issue and issue date of the
                        // loaded invoice.
                        rowCLIENTE.Properties.Value = dsPDV1.TDA_V_DATOS_FACTURA[0].NOMBRE;
                        rowDIAS_FACTURA.Properties.Value = dsPDV1.TDA_V_DATOS_FACTURA[0].DIAS_FACTURA;
                        rowFECHA_EMISION.Properties.Value = dsPDV1.TDA_V_DATOS_FACTURA[0].FECHA_EMISION;

                        // Resizes the grid columns to fit the freshly loaded rows.
                        gridView1.BestFitColumns();
                    }
                    else
                    {
                        // The loaded rows are removed so a layaway line cannot be accepted with
                        // F12 or Enter.
                        CApp.ShowMessage(CApp.TraducirPalabra("La factura ") + sSerie + " " + sFactura + CApp.TraducirPalabra(" es sobre un Apartado, no es posible Hacer Devoluciones sobre Apartados"), CApp.TraducirPalabra("Devoluciones"), false);

                        //Limpiar datos
                        dsPDV1.TDA_V_DATOS_FACTURA.Clear();
                    }
                }
                else
                {
                    // This is reached both when the invoice does not exist and when it lacks the
                    // product, because the query is filtered by SKU_ALTERNO.
                    CApp.ShowMessage(CApp.TraducirPalabra("La factura ") + sSerie + " " + sFactura + CApp.TraducirPalabra(" no existe o no contiene al producto que desea devolver"), CApp.TraducirPalabra("Devoluciones"), false);
                }
            }
        }


        /// <summary>
        /// Enter on an invoice line accepts it, the same as F12.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Passing nulls is enough, because btnAceptar_Click does not use sender or e.
            if (e.KeyCode == Keys.Return)
                btnAceptar_Click(null, null);
        }

        /// <summary>
        /// Returns false after showing its own message, so callers just stop. Address and region
        /// are required only for reception type "2".
        /// </summary>
        private bool ValidarDevolucion()
        {
            //RECEPCION: Si es aviso, tiene que poner la direccion y la region
            if (Helpers.ObjToStr(rowTipoRecepcion.Properties.Value) == "2")  //AVISO
            {
                // Whitespace alone counts as empty, because the text is trimmed first.
                if (Helpers.ObjToStr(rowDireccion.Properties.Value).Trim() == String.Empty)
                {
                    CApp.ShowMessage("Ingrese la dirección", "Devoluciones", true);
                    return false;
                }

                // Only the code in cell 0 is checked. The description cell is not.
                if (Helpers.ObjToStr(rowRegion.PropertiesCollection[0].Value).Trim() == String.Empty)
                {
                    CApp.ShowMessage("Ingrese la región", "Devoluciones", true);
                    return false;
                }
            }

            // The date is checked for every reception type, including normal.
            if (Helpers.ObjToStr(rowFechaEntrega.Properties.Value).Trim() == String.Empty)
            {
                CApp.ShowMessage("Ingrese la fecha de recibo de la mercadería", "Devoluciones", true);
                return false;
            }

            // Only the focused invoice row's voucher is checked. An empty result, "A" and "C"
            // block the return, and any other status passes. When the row has no voucher,
            // this.vale keeps whatever value it held before.
            Object Vale = gridView1.GetFocusedRowCellValue(colVALE);
            // Both null and DBNull mean the row has no voucher, and then the voucher check is
            // skipped.
            if (Vale != null && Vale != DBNull.Value)
            {
                QueryParams Params = new QueryParams();
                Params.AddReplaceParam("VALE", Vale.ToString());
                // The status comes back as text. A missing row yields "", which the first case
                // rejects.
                string estado = Helpers.ObjToStr(CApp.bll.GetSingleValue("EstadoVale", Params, "PDV"));

                switch (estado)
                {
                    case "": //--No hay filas en el query
                        CApp.ShowMessage(String.Format(CApp.TraducirPalabra("No se encontró el vale o certificado {0}"), Vale), CApp.TraducirPalabra("Devolución de Vales"), false);
                        return false;
                    case "A": //--Estado anulado
                        CApp.ShowMessage(String.Format(CApp.TraducirPalabra("El vale o certificado {0} está anulado"), Vale), CApp.TraducirPalabra("Devolución de Vales"), false);
                        return false;
                    case "C": //--Estado canjeado
                        CApp.ShowMessage(String.Format(CApp.TraducirPalabra("El vale o certificado {0} ya fue canjeado"), Vale), CApp.TraducirPalabra("Devolución de Vales"), false);
                        return false;
                }

                // Stored only after the status passed, so a rejected voucher never reaches the
                // Vale output.
                this.vale = Convert.ToDecimal(Vale);
                return true;
            }

            // Reached when no voucher was on the focused row, or when the grid has no rows at all.
            return true;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Runs before the row check, so a missing address is reported even when no invoice was
            // loaded.
            if (!ValidarDevolucion()) return;

            // A grid with no rows means no invoice was loaded, or the one loaded was rejected.
            if (gridView1.RowCount > 0)
            {
                // DOCUMENTO and LINEA from the focused row. These are reused by the credit,
                // already-returned and dispatch queries.
                QueryParams Params = new QueryParams();

                //ASIGNAR VALORES
                Params.AddReplaceParam("DOCUMENTO", gridView1.GetFocusedRowCellValue(colDOCUMENTO).ToString());
                // LINEA is read with ToString, so the focused row must have a value in that
                // column.
                Params.AddReplaceParam("LINEA", gridView1.GetFocusedRowCellValue(colLINEA).ToString());

                // This replaces any pFactCredito value left by an earlier no-invoice attempt with
                // the value for the focused invoice line.
                Helpers.pFactCredito = CApp.bll.GetSingleValue("EsFacturaCredito", Params, "PDV").ToString();
                // Starts at 0, so an empty current order subtracts nothing from the available
                // quantity.
                decimal devolucionXFactura = 0;

                // Quantities of this invoice line already returned in the current order count
                // against what is available. For example, with DISPONIBLE 5 and 2 already in the
                // order, 3 units pass and 4 are rejected, because the check is (5 - 2) >=
                // Cantidad.
                if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
                {
                    // The current order number is added only when the order has detail lines.
                    Params.AddReplaceParam("PEDIDO", Program.FrmMainPos.Order.ToString());
                    // Units of this invoice line that the current order has already returned.
                    devolucionXFactura = Convert.ToDecimal(CApp.bll.GetSingleValue("DevueltoEnPedido", Params, "PDV"));
                }

                /*Verifica que la cantidad sea la autorizada*/
                if (((Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colDISPONIBLE)) - devolucionXFactura) >= Cantidad))
                {
                    #region Situacion Pedido-5927
                    // Line situations "3" and "8" get the same rule: the return is allowed only
                    // when the consolidated schema reports delivery situation "14". With no schema
                    // configured the check is skipped. If the connection fails, staff may confirm
                    // and continue, or cancel and stay in the dialog.
                    if (Helpers.ObjToStr(gridView1.GetFocusedRowCellValue(colSITUACION_SKU)) == "3")
                    {
                        // Situation "3": the dispatch check runs inside a try, so a connection
                        // failure is handled by the catch below.
                        try
                        {

                            // With no consolidated schema configured, this block does nothing and
                            // the return goes on.
                            if (this.EsquemaC != string.Empty)
                            {
                                // The query runs on the consolidated connection with the same
                                // DOCUMENTO, LINEA and possibly PEDIDO parameters.
                                string Situacion = Helpers.ObjToStr(CApp.bll.GetConnSingleValue("ValidarSituacionEntrega", Params, "PDV", this.EsquemaC));

                                // Any situation other than "14", including an empty result, blocks
                                // the return and leaves the dialog open.
                                if (Situacion != "14")
                                {
                                    CApp.ShowMessage("No se puede efectuar la devolución porque el producto no ha sido despachado", "Devoluciones", true);
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            // The four-argument ShowMessage returns the user's choice. Anything
                            // other than Cancel falls through and the return continues.
                            if (CApp.ShowMessage("No se pudo conectar a Consolidado, desea continuar con la devolución", "Devoluciones", true, true) == DialogResult.Cancel) return;
                        }
                    }
                    else if (Helpers.ObjToStr(gridView1.GetFocusedRowCellValue(colSITUACION_SKU)) == "8")
                    {
                        // Situation "8" repeats the situation "3" rule exactly.
                        try
                        {
                            if (this.EsquemaC != string.Empty)
                            {
                                // Same consolidated query and parameters as in the situation "3"
                                // branch.
                                string Situacion = Helpers.ObjToStr(CApp.bll.GetConnSingleValue("ValidarSituacionEntrega", Params, "PDV", this.EsquemaC));

                                if (Situacion != "14")
                                {
                                    CApp.ShowMessage("No se puede efectuar la devolución porque el producto no ha sido despachado", "Devoluciones", true);
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            // As above, Cancel stays in the dialog and any other answer goes on.
                            if (CApp.ShowMessage("No se pudo conectar a Consolidado, desea continuar con la devolución", "Devoluciones", true, true) == DialogResult.Cancel) return;
                        }

                    }

                    #endregion
                    // Document and line identify the invoice line being returned. They are read
                    // only after every check has passed.
                    documento = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colDOCUMENTO));
                    // Together with documento, this identifies the returned invoice line for the
                    // caller.
                    linea = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colLINEA));

                    // A price set with F5 (btnPrecio) wins. When precioModificado has a value, the
                    // invoice row's unit price, tax and discount are not copied, so the entered
                    // price is not overwritten. Descuento then keeps whatever value it already
                    // had.
                    if (!precioModificado.HasValue)
                    {
                        // A DBNull cell leaves the field unchanged rather than clearing it.
                        if (gridView1.GetFocusedRowCellValue(colPRECIO_UNITARIO) != DBNull.Value)
                            precioUnitario = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colPRECIO_UNITARIO));

                        if (gridView1.GetFocusedRowCellValue(colIMPUESTO) != DBNull.Value)
                            impuesto = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colIMPUESTO));

                        if (gridView1.GetFocusedRowCellValue(colDESCUENTO) != DBNull.Value)
                            descuento = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colDESCUENTO));
                    }

                    // Each of these fields is reset to null when the row has no value, so values
                    // from an earlier acceptance in the same dialog are not carried over.
                    if (gridView1.GetFocusedRowCellValue(colUSUARIO) != DBNull.Value)
                        Usuario1 = gridView1.GetFocusedRowCellValue(colUSUARIO).ToString();
                    else
                        Usuario1 = null;

                    if (gridView1.GetFocusedRowCellValue(colUSUARIO2) != DBNull.Value)
                        Usuario2 = gridView1.GetFocusedRowCellValue(colUSUARIO2).ToString();
                    else
                        Usuario2 = null;

                    if (gridView1.GetFocusedRowCellValue(colUSUARIO3) != DBNull.Value)
                        Usuario3 = gridView1.GetFocusedRowCellValue(colUSUARIO3).ToString();
                    else
                        Usuario3 = null;

                    if (gridView1.GetFocusedRowCellValue(colPORCENTAJE1) != DBNull.Value)
                        Porcentaje1 = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colPORCENTAJE1));
                    else
                        Porcentaje1 = null;

                    if (gridView1.GetFocusedRowCellValue(colPORCENTAJE2) != DBNull.Value)
                        Porcentaje2 = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colPORCENTAJE2));
                    else
                        Porcentaje2 = null;

                    if (gridView1.GetFocusedRowCellValue(colPORCENTAJE3) != DBNull.Value)
                        Porcentaje3 = Convert.ToDecimal(gridView1.GetFocusedRowCellValue(colPORCENTAJE3));
                    else
                        Porcentaje3 = null;

                    // Unlike the user fields, a DBNull vendor becomes "" and not null.
                    vendedor = gridView1.GetFocusedRowCellValue(colVENDEDOR).ToString();


                    // Adds the receipt date, address, region, destinations and reason from the
                    // vertical grid.
                    DatosGeneralesDevolucion();

                    // Closes the modal dialog with OK so the caller reads the properties.
                    this.DialogResult = DialogResult.OK;
                }
                else
                    CApp.ShowMessage("La cantidad disponible es insuficiente para efectuar la devolución", "Devoluciones", true);
            }
            else
            {
                // Reached when no invoice was loaded or the loaded one was cleared as too old,
                // layaway or missing.
                CApp.ShowMessage("No ha ingresado una factura para la devolución", "Devoluciones", true);
                // Returns focus to the vertical grid so the series and number can be entered.
                vgcGeneral.Focus();
            }
        }

        /// <summary>
        /// Copies the pickup and destination choices from the vertical grid into the output fields.
        /// A null or DBNull cell becomes null. This runs on every successful path that stays in
        /// this dialog, so the outputs always match what is on screen.
        /// </summary>
        private void DatosGeneralesDevolucion()
        {
            // The receipt date cell holds a DateTime from datFechaEntrega or the load default.
            if (rowFechaEntrega.Properties.Value != null && rowFechaEntrega.Properties.Value != DBNull.Value)
                entrega = Convert.ToDateTime(rowFechaEntrega.Properties.Value);
            else
                entrega = null;

            if (rowDireccion.Properties.Value != null && rowDireccion.Properties.Value != DBNull.Value)
                direccion = rowDireccion.Properties.Value.ToString();
            else
                direccion = null;

            if (rowRegion.PropertiesCollection[0].Value != null && rowRegion.PropertiesCollection[0].Value != DBNull.Value)
                region = Convert.ToDecimal(rowRegion.Properties.Value);
            else
                region = null;

            // An empty lookup shows NullText "" and leaves the value null, so bodega becomes null.
            if (rowBodega.Properties.Value != null && rowBodega.Properties.Value != DBNull.Value)
                bodega = Convert.ToDecimal(rowBodega.Properties.Value);
            else
                bodega = null;

            if (rowBodega2.Properties.Value != null && rowBodega2.Properties.Value != DBNull.Value)
                bodega2 = Convert.ToDecimal(rowBodega2.Properties.Value);
            else
                bodega2 = null;

            // Example: reason code "1" from RV_LOW_VALUE becomes 1.
            if (rowMotivo.Properties.Value != null && rowMotivo.Properties.Value != DBNull.Value)
                motivoDevolucion = Convert.ToDecimal(rowMotivo.Properties.Value);
            else
                motivoDevolucion = null;
        }

        /// <summary>
        /// The invoice finder's result is read as soon as CreateForm returns. The chosen series and
        /// number go into the row cells and then through the same load path as typed input.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Invoice search needs the FindInvoice permission. Without it nothing happens.
            if (RallaTor.GUI.CApp.ValidateAccess("FindInvoice","Búscar Facturas"))
            {
                // The second argument to CreateForm is true, and the result is read right after it
                // returns.
                frmFindInvoice frmFindInvoice1 = (frmFindInvoice)RallaTor.GUI.CApp.CreateForm(typeof(frmFindInvoice), true);

                // A null result means no finder form came back, so nothing is loaded.
                if (frmFindInvoice1 != null)
                {
                    if (frmFindInvoice1.DialogResult == DialogResult.OK)
                    {
                        rowFACTURA.PropertiesCollection[0].Value = frmFindInvoice1.Serie;
                        rowFACTURA.PropertiesCollection[1].Value = frmFindInvoice1.Factura;
                        // The values are read back from the cells just written, and ToString needs
                        // both to be non-null.
                        getInvoiceData(rowFACTURA.PropertiesCollection[0].Value.ToString(), rowFACTURA.PropertiesCollection[1].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control. Alt+D switches focus between
        /// the header grid and the invoice lines, and moving to the lines focuses the first one.
        /// </summary>
        private void dlgRefundInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the exact Alt modifier is matched. Ctrl+Alt+D does not switch focus.
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.D:
                        // From the header grid, Alt+D moves to the invoice lines and focuses the
                        // first row.
                        if (vgcGeneral.Focused)
                        {
                            gridControl1.Focus();
                            gridView1.MoveFirst();
                        }
                        else
                        {
                            // From anywhere else, Alt+D returns to the header grid.
                            vgcGeneral.Focus();
                            break;
                        }
                        break;
                }
            }
            // This switch reads KeyCode, which carries no modifiers, so for example Alt+F2 also
            // opens the invoice finder.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape cancels through the same handler as the Salir button.
                    btnCancelar_Click(null, null);
                    break;
                // F2 opens the invoice finder.
                case Keys.F2:
                    btnBuscar_Click(null, null);
                    break;
                case Keys.F3:
                    // F3 runs the no-invoice path.
                    btnSinFactura_Click(null, null);
                    break;
                // F5 is the only key marked handled here, so it is not passed on to the focused
                // control.
                case Keys.F5:
                    btnPrecio_Click(null, null);
                    e.Handled = true;
                    break;
                // F6 runs the other-store path.
                case Keys.F6:
                    sbtnOtraTiend_Click(null, null);
                    break;
                // F12 accepts the focused invoice line.
                case Keys.F12:
                    btnAceptar_Click(null, null);
                    break;
                // F4 is not handled here. The region editor's button carries F4 as its own
                // shortcut.
                case Keys.F4:
                    // Listed so F4 does nothing at form level.
                    break;
            }
        }

        /// <summary>
        /// The designer also sets btnCancelar as CancelButton with DialogResult Cancel, so Esc and
        /// the button both end here.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fills column 0 with the region code and column 1 with its description, but only when the
        /// finder returns OK.
        /// </summary>
        private void btnRegion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A new region finder is created on each press and shown modally over this dialog.
            RallaTor.Tienda.MainForms.Finders.frmRegionGeografica frmRegionGeografica1 = new RallaTor.Tienda.MainForms.Finders.frmRegionGeografica();
            frmRegionGeografica1.ShowDialog(this);

            // On any other result, both region cells keep their previous values.
            if (frmRegionGeografica1.DialogResult == DialogResult.OK)
            {
                rowRegion.PropertiesCollection[0].Value = frmRegionGeografica1.Clasificacion;
                rowRegion.PropertiesCollection[1].Value = frmRegionGeografica1.DescRegion;
            }
        }

        private void vgcGeneral_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// The row names come from the designer, so renaming a row breaks these cases.
        /// </summary>
        private void vgcGeneral_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Row.Name)
            {
                // Normal reception ("1") clears and locks the address and both region cells. Any
                // other type unlocks them, and ValidarDevolucion demands them only for type "2".
                case "rowTipoRecepcion":
                    // The reception type comes back as the RV_LOW_VALUE text from
                    // lueTipoDevolucion.
                    if (Helpers.ObjToStr(e.Value) == "1")  //NORMAL
                    {
                        rowDireccion.Enabled = false;
                        rowRegion.Enabled = false;
                        rowDireccion.Properties.Value = null;
                        rowRegion.PropertiesCollection[0].Value = null;
                        rowRegion.PropertiesCollection[1].Value = null;
                    }
                    else
                    {
                        rowDireccion.Enabled = true;
                        rowRegion.Enabled = true;
                    }
                    break;

                case "rowRegion":
                    // A cleared region code also clears the description.
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        QueryParams Params = new QueryParams();
                        // A blank or whitespace-only region code is sent as 0. For example, "  "
                        // trims to "", NullIf turns that into null, and Nvl gives 0.
                        Params.AddReplaceParam("REGION", Helpers.Nvl(Helpers.NullIf(e.Value.ToString().Trim(), String.Empty), 0).ToString());
                        // The description cell shows whatever ObtenerRegion returns, null
                        // included.
                        rowRegion.PropertiesCollection[1].Value = CApp.bll.GetSingleValue("ObtenerRegion", Params, "PDV");
                    }
                    else
                        rowRegion.PropertiesCollection[1].Value = null;
                    break;
            }
        }

        private void btnPrecio_Click(object sender, EventArgs e)
        {
            // This local is the tax rate in percent, not the Impuesto amount property.
            decimal Impuesto;
            // The product code is always sent. The partner is added below.
            QueryParams Params = new QueryParams();
            Params.AddReplaceParam("SKU_ALTERNO", Producto.ToUpper());

            // The tax lookup needs a partner. It takes the focused invoice row's partner when an
            // invoice is loaded, otherwise the first document of the current order. If the order
            // has no document either, it uses the NSCF parameter.
            if (gridView1.RowCount > 0)
                Params.AddReplaceParam("SOCIO", gridView1.GetFocusedRowCellValue(colSOCIO).ToString());
            else
            {
                // With no invoice loaded and an empty order, the NSCF parameter is used as the
                // partner.
                if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Rows.Count == 0)
                    Params.AddReplaceParam("SOCIO", CApp.GetParam("NSCF").ToString());
                else
                    Params.AddReplaceParam("SOCIO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["SOCIO"].ToString());
            }
            // Tax rate lookup for this product and partner.
            object oImpuesto = CApp.bll.GetSingleValue("GetTaxesByCode", Params, "PDV");

            // Without a tax rate for the product nothing can be split, so the price editor is not
            // offered.
            if (oImpuesto != null && oImpuesto != DBNull.Value)
            {
                // For example, a result of 12 means 12 percent.
                Impuesto = Convert.ToDecimal(oImpuesto);

                // Changing the return price needs the PrecioDevolucion permission.
                if (RallaTor.GUI.CApp.ValidateAccess("PrecioDevolucion","Modificar Precio en Devoluciones"))
                {
                    // A new price editor is created each time. Its Init receives the starting
                    // price.
                    RallaTor.Tienda.Dialogs.Refunds.frmAsignarPrecio frmAsignarPrecio = new RallaTor.Tienda.Dialogs.Refunds.frmAsignarPrecio();
                    // The price editor starts at the invoice price, or at 0 when no invoice is
                    // loaded.
                    if (gridView1.RowCount > 0)
                        frmAsignarPrecio.Init(new object[] { gridView1.GetFocusedRowCellValue(colPRECIO_FACTURA) });
                    else
                        frmAsignarPrecio.Init(new object[] { 0 });
                    // Shown modally without an owner, and read after it closes.
                    frmAsignarPrecio.ShowDialog();

                    // On cancel, none of the price fields change.
                    if (frmAsignarPrecio.DialogResult == DialogResult.OK)
                    {
                        // The gross price is kept, so the later accept skips the row's price, tax
                        // and discount.
                        precioModificado = frmAsignarPrecio.Precio.Value;
                        // Back out the tax from the entered gross price. Net = gross / (1 +
                        // rate/100), and the tax is the difference. For example, a price of 112 at
                        // a rate of 12 gives 112 / 1.12 = 100 net and 12 tax.
                        precioUnitario = frmAsignarPrecio.Precio.Value / ((Impuesto / 100) + 1);
                        // Tax amount as the difference, so net plus tax equals the entered price
                        // exactly.
                        impuesto = frmAsignarPrecio.Precio.Value - precioUnitario;
                    }
                }
            }
            else
                CApp.ShowMessage("El producto no fue encontrado", "Devoluciones", true);
        }


        private void vgcGeneral_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Delegates to the other-store dialog. It passes Producto and Cantidad, and hides this
        /// form while that dialog is open. Cancel there cancels this dialog too. Any other result
        /// closes this one with OK and copies the other dialog's outputs into the fields read by
        /// the caller.
        /// </summary>
        private void sbtnOtraTiend_Click(object sender, EventArgs e)
        {
            // The other-store path needs the DevolETiendas permission.
            if (RallaTor.GUI.CApp.ValidateAccess("DevolETiendas", "Devoluciones entre tiendas"))
            {
                // A new other-store dialog is created for each press.
                RallaTor.Tienda.Dialogs.Refunds.dlgRefundInvoiceOT objRefund = new RallaTor.Tienda.Dialogs.Refunds.dlgRefundInvoiceOT();
                if (objRefund != null)
                {
                    // Product and quantity are handed over, so that dialog works on the same
                    // return.
                    objRefund.Producto = this.producto;
                    objRefund.Cantidad = this.cantidad;
                    // isInvalid is read directly here, and no combo check is run before it.
                    if (objRefund.isInvalid == false)
                    {
                        // This dialog is hidden, not closed, while the other one is open modally.
                        this.Hide();
                        objRefund.ShowDialog();

                        // Cancel there ends this dialog with Cancel as well.
                        if (objRefund.DialogResult == DialogResult.Cancel)
                        {
                            btnCancelar_Click(null, null);
                            return;
                        }
                        else
                        {
                            // Set before the copy. The form closes only after this handler
                            // returns, so the caller sees the copied values.
                            this.DialogResult = DialogResult.OK;

                            if (objRefund.Documento == 0)
                                documento = 0;
                            else
                                documento = objRefund.Documento;

                            if (objRefund.Linea == 0)
                                linea = 0;
                            else
                                linea = objRefund.Linea;

                            // Every output is copied, nulls included, so values set earlier here,
                            // such as an F5 price, are replaced.
                            precioUnitario = objRefund.PrecioUnitario;
                            impuesto = objRefund.Impuesto;
                            descuento = objRefund.Descuento;
                            vendedor = objRefund.Vendedor;
                            vale = objRefund.Vale;
                            entrega = objRefund.Entrega;
                            direccion = objRefund.Direccion;
                            region = objRefund.Region;

                            bodega = objRefund.Bodega;
                            bodega2 = objRefund.Bodega2;
                            usuario1 = objRefund.Usuario1;
                            usuario2 = objRefund.Usuario2;
                            usuario3 = objRefund.Usuario3;
                            porcentaje1 = objRefund.Porcentaje1;
                            porcentaje2 = objRefund.Porcentaje2;
                            porcentaje3 = objRefund.Porcentaje3;
                            motivoDevolucion = objRefund.MotivoDevolucion;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It binds gridControl1 to TDA_V_DATOS_FACTURA, binds the lookups to the
        /// datasets filled on load, sets KeyPreview so the form-level shortcuts work, and starts
        /// the address and region rows disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRefundInvoice));
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties1 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties2 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties3 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties multiEditorRowProperties4 = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties();
            this.txtSerie = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtFactura = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnRegion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.lbCaption = new System.Windows.Forms.Label();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.pnButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbtnOtraTiend = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrecio = new DevExpress.XtraEditors.SimpleButton();
            this.btnSinFactura = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.dmMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.pnMain = new DevExpress.XtraEditors.PanelControl();
            this.pnClientArea = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dsPDV1 = new RallaTor.Model.PDV.DsPDV();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDOCUMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSERIE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNO_DOCUMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOCIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSOCIO_ALTERNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOMBRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFECHA_EMISION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDIAS_FACTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSKU_ALTERNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCRIPCION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCANTIDAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRECIO_BASE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRECIO_FACTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLINEA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPRECIO_UNITARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMPUESTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESCUENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDISPONIBLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVENDEDOR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSITUACION_SKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSUARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSUARIO2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSUARIO3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPORCENTAJE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPORCENTAJE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPORCENTAJE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vgcGeneral = new DevExpress.XtraVerticalGrid.VGridControl();
            this.txtCliente = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lueBodega = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueBodega2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lueTipoDevolucion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsTipoRecepcion = new RallaTor.Model.General.CgRefCodes();
            this.datFechaEntrega = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.lueMotivo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dsMotivo = new RallaTor.Model.General.CgRefCodes();
            this.rowFACTURA = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowCLIENTE = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFECHA_EMISION = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDIAS_FACTURA = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMotivo = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTipoRecepcion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFechaEntrega = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDireccion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRegion = new DevExpress.XtraVerticalGrid.Rows.MultiEditorRow();
            this.rowBodega = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBodega2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).BeginInit();
            this.pnButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).BeginInit();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).BeginInit();
            this.pnClientArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgcGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBodega2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDevolucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTipoRecepcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFechaEntrega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFechaEntrega.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMotivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMotivo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSerie
            // 
            this.txtSerie.AutoHeight = false;
            this.txtSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerie.Name = "txtSerie";
            // 
            // txtFactura
            // 
            this.txtFactura.AutoHeight = false;
            this.txtFactura.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F9))});
            this.txtFactura.Name = "txtFactura";
            this.txtFactura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFactura_KeyDown);
            // 
            // btnRegion
            // 
            this.btnRegion.AutoHeight = false;
            this.btnRegion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4))});
            this.btnRegion.Name = "btnRegion";
            this.btnRegion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRegion_ButtonClick);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAceptar.Appearance.Options.UseFont = true;
            this.btnAceptar.Appearance.Options.UseTextOptions = true;
            this.btnAceptar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAceptar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAceptar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAceptar.Image = RallaTor.Tienda.Properties.Resources.ni0043_36_verde;
            this.btnAceptar.Location = new System.Drawing.Point(589, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(150, 65);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Text = "[F12]                                           Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.lbCaption);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(2, 2);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(891, 40);
            this.pnCaption.TabIndex = 3;
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption.Location = new System.Drawing.Point(2, 2);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(887, 36);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Datos de la Factura";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnCancelar.Location = new System.Drawing.Point(739, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(150, 65);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "[Esc]                                                          Salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.sbtnOtraTiend);
            this.pnButtons.Controls.Add(this.btnPrecio);
            this.pnButtons.Controls.Add(this.btnSinFactura);
            this.pnButtons.Controls.Add(this.btnAceptar);
            this.pnButtons.Controls.Add(this.btnCancelar);
            this.pnButtons.Controls.Add(this.btnBuscar);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(2, 529);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(891, 69);
            this.pnButtons.TabIndex = 5;
            // 
            // sbtnOtraTiend
            // 
            this.sbtnOtraTiend.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbtnOtraTiend.Appearance.Options.UseFont = true;
            this.sbtnOtraTiend.Appearance.Options.UseTextOptions = true;
            this.sbtnOtraTiend.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnOtraTiend.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnOtraTiend.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnOtraTiend.Image = RallaTor.Tienda.Properties.Resources.ac0009_32;
            this.sbtnOtraTiend.Location = new System.Drawing.Point(289, 2);
            this.sbtnOtraTiend.Name = "sbtnOtraTiend";
            this.sbtnOtraTiend.Size = new System.Drawing.Size(150, 65);
            this.sbtnOtraTiend.TabIndex = 5;
            this.sbtnOtraTiend.Text = "[F6]                                           Otra Tienda";
            this.sbtnOtraTiend.Click += new System.EventHandler(this.sbtnOtraTiend_Click);
            // 
            // btnPrecio
            // 
            this.btnPrecio.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrecio.Appearance.Options.UseFont = true;
            this.btnPrecio.Appearance.Options.UseTextOptions = true;
            this.btnPrecio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnPrecio.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrecio.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrecio.Image = ((System.Drawing.Image)(resources.GetObject("btnPrecio.Image")));
            this.btnPrecio.Location = new System.Drawing.Point(439, 2);
            this.btnPrecio.Name = "btnPrecio";
            this.btnPrecio.Size = new System.Drawing.Size(150, 65);
            this.btnPrecio.TabIndex = 4;
            this.btnPrecio.Text = "[F5]                   Precio";
            this.btnPrecio.Click += new System.EventHandler(this.btnPrecio_Click);
            // 
            // btnSinFactura
            // 
            this.btnSinFactura.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSinFactura.Appearance.Options.UseFont = true;
            this.btnSinFactura.Appearance.Options.UseTextOptions = true;
            this.btnSinFactura.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSinFactura.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSinFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSinFactura.Image = ((System.Drawing.Image)(resources.GetObject("btnSinFactura.Image")));
            this.btnSinFactura.Location = new System.Drawing.Point(152, 2);
            this.btnSinFactura.Name = "btnSinFactura";
            this.btnSinFactura.Size = new System.Drawing.Size(150, 65);
            this.btnSinFactura.TabIndex = 2;
            this.btnSinFactura.Text = "[F3]                                                                                        Sin Factura";
            this.btnSinFactura.Click += new System.EventHandler(this.btnSinFactura_Click);
            // 
            // btnBuscar
            // 
            this.btnBuscar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.Appearance.Options.UseFont = true;
            this.btnBuscar.Appearance.Options.UseTextOptions = true;
            this.btnBuscar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnBuscar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBuscar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
            this.btnBuscar.Location = new System.Drawing.Point(2, 2);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(150, 65);
            this.btnBuscar.TabIndex = 3;
            this.btnBuscar.Text = "[F2]                                                                                        Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dmMain
            // 
            this.dmMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnClientArea);
            this.pnMain.Controls.Add(this.pnCaption);
            this.pnMain.Controls.Add(this.pnButtons);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(895, 600);
            this.pnMain.TabIndex = 4;
            // 
            // pnClientArea
            // 
            this.pnClientArea.Controls.Add(this.gridControl1);
            this.pnClientArea.Controls.Add(this.vgcGeneral);
            this.pnClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClientArea.Location = new System.Drawing.Point(2, 42);
            this.pnClientArea.Name = "pnClientArea";
            this.pnClientArea.Size = new System.Drawing.Size(891, 487);
            this.pnClientArea.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "TDA_V_DATOS_FACTURA";
            this.gridControl1.DataSource = this.dsPDV1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 295);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(887, 190);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dsPDV1
            // 
            this.dsPDV1.DataSetName = "DsPDV";
            this.dsPDV1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView1.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.DetailTip.Options.UseFont = true;
            this.gridView1.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Empty.Options.UseFont = true;
            this.gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.EvenRow.Options.UseFont = true;
            this.gridView1.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView1.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView1.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FixedLine.Options.UseFont = true;
            this.gridView1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupButton.Options.UseFont = true;
            this.gridView1.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView1.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.HorzLine.Options.UseFont = true;
            this.gridView1.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.OddRow.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView1.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView1.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.VertLine.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDOCUMENTO,
            this.colSERIE,
            this.colNO_DOCUMENTO,
            this.colSOCIO,
            this.colSOCIO_ALTERNO,
            this.colNOMBRE,
            this.colNIT,
            this.colFECHA_EMISION,
            this.colDIAS_FACTURA,
            this.colSKU,
            this.colSKU_ALTERNO,
            this.colDESCRIPCION,
            this.colCANTIDAD,
            this.colPRECIO_BASE,
            this.colPRECIO_FACTURA,
            this.colLINEA,
            this.colPRECIO_UNITARIO,
            this.colIMPUESTO,
            this.colDESCUENTO,
            this.colDISPONIBLE,
            this.colVENDEDOR,
            this.colSITUACION_SKU,
            this.colVALE,
            this.colUSUARIO,
            this.colUSUARIO2,
            this.colUSUARIO3,
            this.colPORCENTAJE1,
            this.colPORCENTAJE2,
            this.colPORCENTAJE3});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorzLines = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVertLines = false;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // colDOCUMENTO
            // 
            this.colDOCUMENTO.Caption = "DOCUMENTO";
            this.colDOCUMENTO.FieldName = "DOCUMENTO";
            this.colDOCUMENTO.Name = "colDOCUMENTO";
            this.colDOCUMENTO.OptionsColumn.AllowEdit = false;
            this.colDOCUMENTO.OptionsColumn.AllowFocus = false;
            this.colDOCUMENTO.OptionsColumn.ReadOnly = true;
            this.colDOCUMENTO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSERIE
            // 
            this.colSERIE.Caption = "SERIE";
            this.colSERIE.FieldName = "SERIE";
            this.colSERIE.Name = "colSERIE";
            this.colSERIE.OptionsColumn.AllowEdit = false;
            this.colSERIE.OptionsColumn.AllowFocus = false;
            this.colSERIE.OptionsColumn.ReadOnly = true;
            this.colSERIE.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNO_DOCUMENTO
            // 
            this.colNO_DOCUMENTO.Caption = "NO_DOCUMENTO";
            this.colNO_DOCUMENTO.FieldName = "NO_DOCUMENTO";
            this.colNO_DOCUMENTO.Name = "colNO_DOCUMENTO";
            this.colNO_DOCUMENTO.OptionsColumn.AllowEdit = false;
            this.colNO_DOCUMENTO.OptionsColumn.AllowFocus = false;
            this.colNO_DOCUMENTO.OptionsColumn.ReadOnly = true;
            this.colNO_DOCUMENTO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSOCIO
            // 
            this.colSOCIO.Caption = "SOCIO";
            this.colSOCIO.FieldName = "SOCIO";
            this.colSOCIO.Name = "colSOCIO";
            this.colSOCIO.OptionsColumn.AllowEdit = false;
            this.colSOCIO.OptionsColumn.AllowFocus = false;
            this.colSOCIO.OptionsColumn.ReadOnly = true;
            this.colSOCIO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSOCIO_ALTERNO
            // 
            this.colSOCIO_ALTERNO.Caption = "SOCIO_ALTERNO";
            this.colSOCIO_ALTERNO.FieldName = "SOCIO_ALTERNO";
            this.colSOCIO_ALTERNO.Name = "colSOCIO_ALTERNO";
            this.colSOCIO_ALTERNO.OptionsColumn.AllowEdit = false;
            this.colSOCIO_ALTERNO.OptionsColumn.AllowFocus = false;
            this.colSOCIO_ALTERNO.OptionsColumn.ReadOnly = true;
            this.colSOCIO_ALTERNO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNOMBRE
            // 
            this.colNOMBRE.Caption = "NOMBRE";
            this.colNOMBRE.FieldName = "NOMBRE";
            this.colNOMBRE.Name = "colNOMBRE";
            this.colNOMBRE.OptionsColumn.AllowEdit = false;
            this.colNOMBRE.OptionsColumn.AllowFocus = false;
            this.colNOMBRE.OptionsColumn.ReadOnly = true;
            this.colNOMBRE.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colNIT
            // 
            this.colNIT.Caption = "NIT";
            this.colNIT.FieldName = "NIT";
            this.colNIT.Name = "colNIT";
            this.colNIT.OptionsColumn.AllowEdit = false;
            this.colNIT.OptionsColumn.AllowFocus = false;
            this.colNIT.OptionsColumn.ReadOnly = true;
            this.colNIT.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colFECHA_EMISION
            // 
            this.colFECHA_EMISION.Caption = "FECHA_EMISION";
            this.colFECHA_EMISION.FieldName = "FECHA_EMISION";
            this.colFECHA_EMISION.Name = "colFECHA_EMISION";
            this.colFECHA_EMISION.OptionsColumn.AllowEdit = false;
            this.colFECHA_EMISION.OptionsColumn.AllowFocus = false;
            this.colFECHA_EMISION.OptionsColumn.ReadOnly = true;
            this.colFECHA_EMISION.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDIAS_FACTURA
            // 
            this.colDIAS_FACTURA.Caption = "DIAS_FACTURA";
            this.colDIAS_FACTURA.FieldName = "DIAS_FACTURA";
            this.colDIAS_FACTURA.Name = "colDIAS_FACTURA";
            this.colDIAS_FACTURA.OptionsColumn.AllowEdit = false;
            this.colDIAS_FACTURA.OptionsColumn.AllowFocus = false;
            this.colDIAS_FACTURA.OptionsColumn.ReadOnly = true;
            this.colDIAS_FACTURA.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSKU
            // 
            this.colSKU.Caption = "SKU";
            this.colSKU.FieldName = "SKU";
            this.colSKU.Name = "colSKU";
            this.colSKU.OptionsColumn.AllowEdit = false;
            this.colSKU.OptionsColumn.AllowFocus = false;
            this.colSKU.OptionsColumn.ReadOnly = true;
            this.colSKU.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colSKU_ALTERNO
            // 
            this.colSKU_ALTERNO.Caption = "Código";
            this.colSKU_ALTERNO.FieldName = "SKU_ALTERNO";
            this.colSKU_ALTERNO.Name = "colSKU_ALTERNO";
            this.colSKU_ALTERNO.OptionsColumn.AllowEdit = false;
            this.colSKU_ALTERNO.OptionsColumn.AllowFocus = false;
            this.colSKU_ALTERNO.OptionsColumn.ReadOnly = true;
            this.colSKU_ALTERNO.Visible = true;
            this.colSKU_ALTERNO.VisibleIndex = 0;
            // 
            // colDESCRIPCION
            // 
            this.colDESCRIPCION.Caption = "Producto";
            this.colDESCRIPCION.FieldName = "DESCRIPCION";
            this.colDESCRIPCION.Name = "colDESCRIPCION";
            this.colDESCRIPCION.OptionsColumn.AllowEdit = false;
            this.colDESCRIPCION.OptionsColumn.AllowFocus = false;
            this.colDESCRIPCION.OptionsColumn.ReadOnly = true;
            this.colDESCRIPCION.Visible = true;
            this.colDESCRIPCION.VisibleIndex = 1;
            // 
            // colCANTIDAD
            // 
            this.colCANTIDAD.Caption = "Cantidad";
            this.colCANTIDAD.FieldName = "CANTIDAD";
            this.colCANTIDAD.Name = "colCANTIDAD";
            this.colCANTIDAD.OptionsColumn.AllowEdit = false;
            this.colCANTIDAD.OptionsColumn.AllowFocus = false;
            this.colCANTIDAD.OptionsColumn.ReadOnly = true;
            this.colCANTIDAD.Visible = true;
            this.colCANTIDAD.VisibleIndex = 2;
            // 
            // colPRECIO_BASE
            // 
            this.colPRECIO_BASE.Caption = "Precio Actual";
            this.colPRECIO_BASE.DisplayFormat.FormatString = "n2";
            this.colPRECIO_BASE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRECIO_BASE.FieldName = "PRECIO_BASE";
            this.colPRECIO_BASE.Name = "colPRECIO_BASE";
            this.colPRECIO_BASE.OptionsColumn.AllowEdit = false;
            this.colPRECIO_BASE.OptionsColumn.AllowFocus = false;
            this.colPRECIO_BASE.OptionsColumn.ReadOnly = true;
            this.colPRECIO_BASE.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPRECIO_FACTURA
            // 
            this.colPRECIO_FACTURA.Caption = "Precio";
            this.colPRECIO_FACTURA.DisplayFormat.FormatString = "n2";
            this.colPRECIO_FACTURA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPRECIO_FACTURA.FieldName = "PRECIO_FACTURA";
            this.colPRECIO_FACTURA.Name = "colPRECIO_FACTURA";
            this.colPRECIO_FACTURA.OptionsColumn.AllowEdit = false;
            this.colPRECIO_FACTURA.OptionsColumn.AllowFocus = false;
            this.colPRECIO_FACTURA.OptionsColumn.ReadOnly = true;
            this.colPRECIO_FACTURA.Visible = true;
            this.colPRECIO_FACTURA.VisibleIndex = 3;
            // 
            // colLINEA
            // 
            this.colLINEA.Caption = "LINEA";
            this.colLINEA.FieldName = "LINEA";
            this.colLINEA.Name = "colLINEA";
            this.colLINEA.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPRECIO_UNITARIO
            // 
            this.colPRECIO_UNITARIO.Caption = "PRECIO_UNITARIO";
            this.colPRECIO_UNITARIO.FieldName = "PRECIO_UNITARIO";
            this.colPRECIO_UNITARIO.Name = "colPRECIO_UNITARIO";
            this.colPRECIO_UNITARIO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colIMPUESTO
            // 
            this.colIMPUESTO.Caption = "IMPUESTO";
            this.colIMPUESTO.FieldName = "IMPUESTO";
            this.colIMPUESTO.Name = "colIMPUESTO";
            this.colIMPUESTO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDESCUENTO
            // 
            this.colDESCUENTO.Caption = "DESCUENTO";
            this.colDESCUENTO.FieldName = "DESCUENTO";
            this.colDESCUENTO.Name = "colDESCUENTO";
            this.colDESCUENTO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDISPONIBLE
            // 
            this.colDISPONIBLE.Caption = "Disponible";
            this.colDISPONIBLE.FieldName = "DISPONIBLE";
            this.colDISPONIBLE.Name = "colDISPONIBLE";
            this.colDISPONIBLE.OptionsColumn.AllowEdit = false;
            this.colDISPONIBLE.OptionsColumn.AllowFocus = false;
            this.colDISPONIBLE.OptionsColumn.ReadOnly = true;
            this.colDISPONIBLE.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVENDEDOR
            // 
            this.colVENDEDOR.Caption = "Vendedor";
            this.colVENDEDOR.FieldName = "VENDEDOR";
            this.colVENDEDOR.Name = "colVENDEDOR";
            this.colVENDEDOR.Visible = true;
            this.colVENDEDOR.VisibleIndex = 4;
            // 
            // colSITUACION_SKU
            // 
            this.colSITUACION_SKU.Caption = "SITUACION_SKU";
            this.colSITUACION_SKU.FieldName = "SITUACION_SKU";
            this.colSITUACION_SKU.Name = "colSITUACION_SKU";
            this.colSITUACION_SKU.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colVALE
            // 
            this.colVALE.Caption = "VALE";
            this.colVALE.FieldName = "VALE";
            this.colVALE.Name = "colVALE";
            this.colVALE.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colUSUARIO
            // 
            this.colUSUARIO.Caption = "USUARIO";
            this.colUSUARIO.FieldName = "USUARIO";
            this.colUSUARIO.Name = "colUSUARIO";
            this.colUSUARIO.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colUSUARIO2
            // 
            this.colUSUARIO2.Caption = "USUARIO2";
            this.colUSUARIO2.FieldName = "USUARIO2";
            this.colUSUARIO2.Name = "colUSUARIO2";
            this.colUSUARIO2.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colUSUARIO3
            // 
            this.colUSUARIO3.Caption = "USUARIO3";
            this.colUSUARIO3.FieldName = "USUARIO3";
            this.colUSUARIO3.Name = "colUSUARIO3";
            this.colUSUARIO3.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPORCENTAJE1
            // 
            this.colPORCENTAJE1.Caption = "PORCENTAJE1";
            this.colPORCENTAJE1.FieldName = "PORCENTAJE1";
            this.colPORCENTAJE1.Name = "colPORCENTAJE1";
            this.colPORCENTAJE1.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPORCENTAJE2
            // 
            this.colPORCENTAJE2.Caption = "PORCENTAJE2";
            this.colPORCENTAJE2.FieldName = "PORCENTAJE2";
            this.colPORCENTAJE2.Name = "colPORCENTAJE2";
            this.colPORCENTAJE2.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colPORCENTAJE3
            // 
            this.colPORCENTAJE3.Caption = "PORCENTAJE3";
            this.colPORCENTAJE3.FieldName = "PORCENTAJE3";
            this.colPORCENTAJE3.Name = "colPORCENTAJE3";
            this.colPORCENTAJE3.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // vgcGeneral
            // 
            this.vgcGeneral.Appearance.BandBorder.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.BandBorder.Options.UseFont = true;
            this.vgcGeneral.Appearance.Category.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.Category.Options.UseFont = true;
            this.vgcGeneral.Appearance.CategoryExpandButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.CategoryExpandButton.Options.UseFont = true;
            this.vgcGeneral.Appearance.DisabledRecordValue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.DisabledRecordValue.Options.UseFont = true;
            this.vgcGeneral.Appearance.DisabledRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.DisabledRow.Options.UseFont = true;
            this.vgcGeneral.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.Empty.Options.UseFont = true;
            this.vgcGeneral.Appearance.ExpandButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.ExpandButton.Options.UseFont = true;
            this.vgcGeneral.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.FocusedCell.Options.UseFont = true;
            this.vgcGeneral.Appearance.FocusedRecord.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.FocusedRecord.Options.UseFont = true;
            this.vgcGeneral.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.FocusedRow.Options.UseFont = true;
            this.vgcGeneral.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.HideSelectionRow.Options.UseFont = true;
            this.vgcGeneral.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.HorzLine.Options.UseFont = true;
            this.vgcGeneral.Appearance.PressedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.PressedRow.Options.UseFont = true;
            this.vgcGeneral.Appearance.RecordValue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.RecordValue.Options.UseFont = true;
            this.vgcGeneral.Appearance.RowHeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.RowHeaderPanel.Options.UseFont = true;
            this.vgcGeneral.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vgcGeneral.Appearance.VertLine.Options.UseFont = true;
            this.vgcGeneral.CustomizationFormBounds = new System.Drawing.Rectangle(941, 429, 208, 252);
            this.vgcGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.vgcGeneral.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vgcGeneral.Location = new System.Drawing.Point(2, 2);
            this.vgcGeneral.Name = "vgcGeneral";
            this.vgcGeneral.OptionsView.AutoScaleBands = true;
            this.vgcGeneral.RecordWidth = 125;
            this.vgcGeneral.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtFactura,
            this.txtCliente,
            this.txtSerie,
            this.lueBodega,
            this.lueBodega2,
            this.btnRegion,
            this.lueTipoDevolucion,
            this.datFechaEntrega,
            this.lueMotivo});
            this.vgcGeneral.RowHeaderWidth = 75;
            this.vgcGeneral.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFACTURA,
            this.rowCLIENTE,
            this.rowFECHA_EMISION,
            this.rowDIAS_FACTURA,
            this.rowMotivo,
            this.rowTipoRecepcion,
            this.rowFechaEntrega,
            this.categoryRow1});
            this.vgcGeneral.ShowButtonMode = DevExpress.XtraVerticalGrid.ShowButtonModeEnum.ShowAlways;
            this.vgcGeneral.Size = new System.Drawing.Size(887, 293);
            this.vgcGeneral.TabIndex = 0;
            this.vgcGeneral.Click += new System.EventHandler(this.vgcGeneral_Click);
            this.vgcGeneral.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vgcGeneral_CellValueChanged);
            this.vgcGeneral.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vgcGeneral_CellValueChanging);
            // 
            // txtCliente
            // 
            this.txtCliente.AutoHeight = false;
            this.txtCliente.Name = "txtCliente";
            // 
            // lueBodega
            // 
            this.lueBodega.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega.Appearance.Options.UseFont = true;
            this.lueBodega.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega.AppearanceDisabled.Options.UseFont = true;
            this.lueBodega.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega.AppearanceDropDown.Options.UseFont = true;
            this.lueBodega.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueBodega.AppearanceFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega.AppearanceFocused.Options.UseFont = true;
            this.lueBodega.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega.AppearanceReadOnly.Options.UseFont = true;
            this.lueBodega.AutoHeight = false;
            this.lueBodega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBodega.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BODEGA", "BODEGA", 141, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NOMBRE", "Destino 1", 129, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueBodega.DataSource = this.dsPDV1.WMS_BODEGAS;
            this.lueBodega.DisplayMember = "NOMBRE";
            this.lueBodega.Name = "lueBodega";
            this.lueBodega.NullText = "";
            this.lueBodega.ValueMember = "BODEGA";
            // 
            // lueBodega2
            // 
            this.lueBodega2.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueBodega2.Appearance.Options.UseFont = true;
            this.lueBodega2.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega2.AppearanceDisabled.Options.UseFont = true;
            this.lueBodega2.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega2.AppearanceDropDown.Options.UseFont = true;
            this.lueBodega2.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega2.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueBodega2.AppearanceFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega2.AppearanceFocused.Options.UseFont = true;
            this.lueBodega2.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueBodega2.AppearanceReadOnly.Options.UseFont = true;
            this.lueBodega2.AutoHeight = false;
            this.lueBodega2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBodega2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BODEGA", "BODEGA", 141, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NOMBRE", "Destino 2", 129, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueBodega2.DataSource = this.dsPDV1.WMS_BODEGAS;
            this.lueBodega2.DisplayMember = "NOMBRE";
            this.lueBodega2.Name = "lueBodega2";
            this.lueBodega2.NullText = "";
            this.lueBodega2.ValueMember = "BODEGA";
            // 
            // lueTipoDevolucion
            // 
            this.lueTipoDevolucion.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueTipoDevolucion.Appearance.Options.UseFont = true;
            this.lueTipoDevolucion.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueTipoDevolucion.AppearanceDisabled.Options.UseFont = true;
            this.lueTipoDevolucion.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueTipoDevolucion.AppearanceDropDown.Options.UseFont = true;
            this.lueTipoDevolucion.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueTipoDevolucion.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueTipoDevolucion.AppearanceFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueTipoDevolucion.AppearanceFocused.Options.UseFont = true;
            this.lueTipoDevolucion.AutoHeight = false;
            this.lueTipoDevolucion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTipoDevolucion.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DOMAIN", "RV_DOMAIN", 79, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 85, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_HIGH_VALUE", "RV_HIGH_VALUE", 87, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_ABBREVIATION", "RV_ABBREVIATION", 99, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Tipo Recepción", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPNC01", "RV_MPNC01", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPNC02", "RV_MPNC02", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPNC03", "RV_MPNC03", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC01", "RV_MPCC01", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC02", "RV_MPCC02", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC03", "RV_MPCC03", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPDC01", "RV_MPDC01", 65, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPDC02", "RV_MPDC02", 65, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPDC03", "RV_MPDC03", 65, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_CREATED_BY", "RV_CREATED_BY", 89, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DATE_CREATED", "RV_DATE_CREATED", 103, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_CHANGED_BY", "RV_CHANGED_BY", 91, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DATE_CHANGED", "RV_DATE_CHANGED", 105, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_TIMES_CHANGED", "RV_TIMES_CHANGED", 109, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_SEQUENCE", "RV_SEQUENCE", 78, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DESCRIPTION", "RV_DESCRIPTION", 93, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC00", "RV_MPCC00", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.lueTipoDevolucion.DataSource = this.dsTipoRecepcion.DOMAINS;
            this.lueTipoDevolucion.DisplayMember = "RV_MEANING";
            this.lueTipoDevolucion.Name = "lueTipoDevolucion";
            this.lueTipoDevolucion.NullText = "";
            this.lueTipoDevolucion.ValueMember = "RV_LOW_VALUE";
            // 
            // dsTipoRecepcion
            // 
            this.dsTipoRecepcion.DataSetName = "CgRefCodes";
            this.dsTipoRecepcion.Locale = new System.Globalization.CultureInfo("es-GT");
            this.dsTipoRecepcion.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // datFechaEntrega
            // 
            this.datFechaEntrega.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.Appearance.Options.UseFont = true;
            this.datFechaEntrega.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceDisabled.Options.UseFont = true;
            this.datFechaEntrega.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceDropDown.Options.UseFont = true;
            this.datFechaEntrega.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceDropDownHeader.Options.UseFont = true;
            this.datFechaEntrega.AppearanceDropDownHeaderHighlight.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceDropDownHeaderHighlight.Options.UseFont = true;
            this.datFechaEntrega.AppearanceDropDownHighlight.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceDropDownHighlight.Options.UseFont = true;
            this.datFechaEntrega.AppearanceFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceFocused.Options.UseFont = true;
            this.datFechaEntrega.AppearanceReadOnly.Font = new System.Drawing.Font("Arial", 14.25F);
            this.datFechaEntrega.AppearanceReadOnly.Options.UseFont = true;
            this.datFechaEntrega.AutoHeight = false;
            this.datFechaEntrega.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFechaEntrega.Name = "datFechaEntrega";
            this.datFechaEntrega.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // lueMotivo
            // 
            this.lueMotivo.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueMotivo.Appearance.Options.UseFont = true;
            this.lueMotivo.AppearanceDisabled.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueMotivo.AppearanceDisabled.Options.UseFont = true;
            this.lueMotivo.AppearanceDropDown.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueMotivo.AppearanceDropDown.Options.UseFont = true;
            this.lueMotivo.AppearanceDropDownHeader.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueMotivo.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueMotivo.AppearanceFocused.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lueMotivo.AppearanceFocused.Options.UseFont = true;
            this.lueMotivo.AutoHeight = false;
            this.lueMotivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMotivo.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DOMAIN", "RV_DOMAIN", 79, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_LOW_VALUE", "RV_LOW_VALUE", 85, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_HIGH_VALUE", "RV_HIGH_VALUE", 87, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_ABBREVIATION", "RV_ABBREVIATION", 99, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MEANING", "Motivo Devolucion POS", 71, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPNC01", "RV_MPNC01", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPNC02", "RV_MPNC02", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPNC03", "RV_MPNC03", 65, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC01", "RV_MPCC01", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC02", "RV_MPCC02", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC03", "RV_MPCC03", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPDC01", "RV_MPDC01", 65, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPDC02", "RV_MPDC02", 65, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPDC03", "RV_MPDC03", 65, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_CREATED_BY", "RV_CREATED_BY", 89, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DATE_CREATED", "RV_DATE_CREATED", 103, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_CHANGED_BY", "RV_CHANGED_BY", 91, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DATE_CHANGED", "RV_DATE_CHANGED", 105, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_TIMES_CHANGED", "RV_TIMES_CHANGED", 109, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_SEQUENCE", "RV_SEQUENCE", 78, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_DESCRIPTION", "RV_DESCRIPTION", 93, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RV_MPCC00", "RV_MPCC00", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None)});
            this.lueMotivo.DataSource = this.dsMotivo.DOMAINS;
            this.lueMotivo.DisplayMember = "RV_MEANING";
            this.lueMotivo.Name = "lueMotivo";
            this.lueMotivo.NullText = "";
            this.lueMotivo.ValueMember = "RV_LOW_VALUE";
            // 
            // dsMotivo
            // 
            this.dsMotivo.DataSetName = "CgRefCodes";
            this.dsMotivo.Locale = new System.Globalization.CultureInfo("es-GT");
            this.dsMotivo.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rowFACTURA
            // 
            this.rowFACTURA.Name = "rowFACTURA";
            multiEditorRowProperties1.Caption = "Serie";
            multiEditorRowProperties1.CellWidth = 106;
            multiEditorRowProperties1.RowEdit = this.txtSerie;
            multiEditorRowProperties1.Width = 70;
            multiEditorRowProperties2.Caption = "Factura";
            multiEditorRowProperties2.CellWidth = 369;
            multiEditorRowProperties2.RowEdit = this.txtFactura;
            multiEditorRowProperties2.Width = 203;
            this.rowFACTURA.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties1,
            multiEditorRowProperties2});
            // 
            // rowCLIENTE
            // 
            this.rowCLIENTE.Height = 24;
            this.rowCLIENTE.Name = "rowCLIENTE";
            this.rowCLIENTE.Properties.Caption = "Cliente";
            this.rowCLIENTE.Properties.ReadOnly = true;
            this.rowCLIENTE.Properties.RowEdit = this.txtCliente;
            // 
            // rowFECHA_EMISION
            // 
            this.rowFECHA_EMISION.Height = 24;
            this.rowFECHA_EMISION.Name = "rowFECHA_EMISION";
            this.rowFECHA_EMISION.Properties.Caption = "Fecha Emisión";
            this.rowFECHA_EMISION.Properties.ReadOnly = true;
            // 
            // rowDIAS_FACTURA
            // 
            this.rowDIAS_FACTURA.Name = "rowDIAS_FACTURA";
            this.rowDIAS_FACTURA.Properties.Caption = "Dias Factura";
            this.rowDIAS_FACTURA.Properties.ReadOnly = true;
            // 
            // rowMotivo
            // 
            this.rowMotivo.Name = "rowMotivo";
            this.rowMotivo.Properties.Caption = "Motivo Devolucion";
            this.rowMotivo.Properties.RowEdit = this.lueMotivo;
            // 
            // rowTipoRecepcion
            // 
            this.rowTipoRecepcion.Name = "rowTipoRecepcion";
            this.rowTipoRecepcion.Properties.Caption = "Tipo Recepción";
            this.rowTipoRecepcion.Properties.RowEdit = this.lueTipoDevolucion;
            // 
            // rowFechaEntrega
            // 
            this.rowFechaEntrega.Height = 24;
            this.rowFechaEntrega.Name = "rowFechaEntrega";
            this.rowFechaEntrega.Properties.Caption = "Fecha Recibo";
            this.rowFechaEntrega.Properties.RowEdit = this.datFechaEntrega;
            // 
            // categoryRow1
            // 
            this.categoryRow1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDireccion,
            this.rowRegion,
            this.rowBodega,
            this.rowBodega2});
            this.categoryRow1.Name = "categoryRow1";
            this.categoryRow1.Properties.Caption = "Recorrido";
            // 
            // rowDireccion
            // 
            this.rowDireccion.Enabled = false;
            this.rowDireccion.Name = "rowDireccion";
            this.rowDireccion.Properties.Caption = "Recoger en:";
            // 
            // rowRegion
            // 
            this.rowRegion.Enabled = false;
            this.rowRegion.Height = 24;
            this.rowRegion.Name = "rowRegion";
            multiEditorRowProperties3.Caption = "Región";
            multiEditorRowProperties3.CellWidth = 63;
            multiEditorRowProperties3.RowEdit = this.btnRegion;
            multiEditorRowProperties3.Width = 162;
            multiEditorRowProperties4.CellWidth = 257;
            multiEditorRowProperties4.ReadOnly = true;
            multiEditorRowProperties4.Width = 15;
            this.rowRegion.PropertiesCollection.AddRange(new DevExpress.XtraVerticalGrid.Rows.MultiEditorRowProperties[] {
            multiEditorRowProperties3,
            multiEditorRowProperties4});
            // 
            // rowBodega
            // 
            this.rowBodega.Name = "rowBodega";
            this.rowBodega.Properties.Caption = "Destino 1:";
            this.rowBodega.Properties.RowEdit = this.lueBodega;
            // 
            // rowBodega2
            // 
            this.rowBodega2.Name = "rowBodega2";
            this.rowBodega2.Properties.Caption = "Destino 2:";
            this.rowBodega2.Properties.RowEdit = this.lueBodega2;
            // 
            // dlgRefundInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(895, 600);
            this.ControlBox = false;
            this.Controls.Add(this.pnMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgRefundInvoice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datos de la Factura";
            this.Load += new System.EventHandler(this.dlgRefundInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgRefundInvoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).EndInit();
            this.pnButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).EndInit();
            this.pnMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).EndInit();
            this.pnClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgcGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBodega2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTipoDevolucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTipoRecepcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFechaEntrega.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFechaEntrega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMotivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMotivo)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
