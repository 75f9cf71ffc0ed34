/*
 * Collects a return of a product invoiced at another store and exposes it through the same
 * property set that dlgRefundInvoice offers to its caller. On Load it fills the store list and the
 * return reasons, then preselects a reason and today's date. Aceptar checks the required fields
 * and the DVFD day limit, then looks up the product's tax rate for the current order's customer.
 * Only after all checks pass does it set PrecioUnitario, Impuesto, Bodega, Entrega and
 * MotivoDevolucion. The caller must set Producto before accepting, because Aceptar reads it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>
    /// "Devoluciones entre tiendas": the return of a product invoiced in another store, whose invoice is not in this
    /// store's database. The cashier types the invoice (series, number), the store that sold it, its date and the
    /// price paid; within DVFD days of that date the line goes back with the surface of dlgRefundInvoice: no
    /// document or line (0), the price paid as the line's price with the tax it holds (GetTaxesByCode), the store as the stock's
    /// warehouse, the invoice's date as the goods' date, the reason chosen and the cashier as salesperson.
    /// </summary>
    public class dlgRefundInvoiceOT : frmBase
    {
        private readonly TextEdit txtSerie = new TextEdit(), txtFactura = new TextEdit(), txtPrecio = new TextEdit();
        private readonly LookUpEdit lueTienda = new LookUpEdit(), lueMotivo = new LookUpEdit();
        private readonly DateEdit datFecha = new DateEdit();
        /// <summary>
        /// Holds WMS_BODEGAS for the store list; dsMotivo holds the return reasons.
        /// </summary>
        private readonly DsPDV dsPDV1 = new DsPDV();
        private readonly RallaTor.Model.General.CgRefCodes dsMotivo = new RallaTor.Model.General.CgRefCodes();

        /// <summary>Set by the caller as on dlgRefundInvoice; nothing here makes a product invalid.</summary>
        public bool isInvalid = false;
        /// <summary>
        /// Read by Aceptar, which uppercases it and doubles its quotes; a null value would throw
        /// there.
        /// </summary>
        public string Producto { get; set; }
        /// <summary>
        /// Kept for the caller; nothing in this class reads it.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal Documento { get { return 0; } }
        public decimal Linea { get { return 0; } }
        /// <summary>
        /// Stays null until Aceptar succeeds, as do the other privately set properties.
        /// </summary>
        public decimal? PrecioUnitario { get; private set; }
        public decimal? Impuesto { get; private set; }
        /// <summary>
        /// The getters with fixed values leave those fields empty or zero for the returned line.
        /// </summary>
        public decimal? Descuento { get { return null; } }
        /// <summary>
        /// Read at access time, so it is always the user logged in at that moment.
        /// </summary>
        public string Vendedor { get { return CApp.usuario; } }
        public decimal? Vale { get { return null; } }
        public DateTime? Entrega { get; private set; }
        public string Direccion { get { return null; } }
        public decimal? Region { get { return null; } }
        public decimal? Bodega { get; private set; }
        public decimal? Bodega2 { get { return null; } }
        public string Usuario1 { get { return null; } }
        public string Usuario2 { get { return null; } }
        public string Usuario3 { get { return null; } }
        public decimal? Porcentaje1 { get { return null; } }
        public decimal? Porcentaje2 { get { return null; } }
        public decimal? Porcentaje3 { get { return null; } }
        public decimal? MotivoDevolucion { get; private set; }

        public dlgRefundInvoiceOT()
        {
            Name = "dlgRefundInvoiceOT";
            // The series is uppercased as it is typed; it is optional in Aceptar.
            txtSerie.Properties.CharacterCasing = CharacterCasing.Upper;
            txtPrecio.Properties.Mask.MaskType = MaskType.Numeric;
            txtPrecio.Properties.Mask.EditMask = "n2";
            // The store's BODEGA is the edit value, and Aceptar converts it into Bodega.
            lueTienda.Properties.DataSource = dsPDV1.WMS_BODEGAS;
            lueTienda.Properties.DisplayMember = "NOMBRE";
            lueTienda.Properties.ValueMember = "BODEGA";
            lueMotivo.Properties.DataSource = dsMotivo.DOMAINS;
            lueMotivo.Properties.DisplayMember = "RV_MEANING";
            lueMotivo.Properties.ValueMember = "RV_LOW_VALUE";
            Dialogos.Preparar(this, "Devoluciones entre tiendas", 420, 190, Aceptar);
            Dialogos.Campo(this, "Serie:", txtSerie, 12, 80);
            Dialogos.Campo(this, "Factura:", txtFactura, 42, 160);
            Dialogos.Campo(this, "Tienda:", lueTienda, 72, 270);
            Dialogos.Campo(this, "Fecha factura:", datFecha, 102, 160);
            Dialogos.Campo(this, "Precio:", txtPrecio, 132, 160);
            Dialogos.Campo(this, "Motivo:", lueMotivo, 162, 270);
            // Data is fetched at Load. The store list is unfiltered, and reasons are limited to
            // the "MOTIVO DEVOLUCION POS" domain.
            Load += delegate
            {
                Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.WMS_BODEGAS.TableName), dsPDV1);
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("RV_DOMAIN", "MOTIVO DEVOLUCION POS");
                Helpers.Merge(CApp.bll.getTypedDataSet(dsMotivo.GetType(), dsMotivo.DOMAINS.TableName, qp), dsMotivo);
                // Preselects the reason whose RV_LOW_VALUE is "1".
                lueMotivo.EditValue = "1";
                datFecha.EditValue = DateTime.Today;
            };
        }

        private bool Aceptar()
        {
            // An empty price becomes 0 so that it fails the check below.
            decimal precio = txtPrecio.EditValue == null || txtPrecio.EditValue == DBNull.Value ? 0 : Convert.ToDecimal(txtPrecio.EditValue);
            if (txtFactura.Text.Trim() == "" || lueTienda.EditValue == null || lueTienda.EditValue == DBNull.Value
                || datFecha.EditValue == null || datFecha.EditValue == DBNull.Value || precio <= 0)
            {
                CApp.ShowMessage("Ingrese la factura, la tienda, la fecha y el precio", "Devoluciones entre tiendas", true);
                return false;
            }
            // Only the date part counts in the day difference.
            DateTime fecha = Convert.ToDateTime(datFecha.EditValue).Date;
            // The number of days since the invoice is compared with the DVFD parameter. With DVFD
            // 30, an invoice 30 days old passes and one 31 days old is refused; future dates give
            // a negative count and pass.
            if ((DateTime.Today - fecha).TotalDays > Convert.ToInt32(CApp.GetParam("DVFD")))
            {
                CApp.ShowMessage("La Fecha de la Factura " + txtSerie.Text + " " + txtFactura.Text + " sobre pasa el Tiempo para Devoluciones", "Devoluciones", false);
                return false;
            }
            QueryParams qp = new QueryParams();
            // Single quotes are doubled before the code goes into the query parameter.
            qp.AddReplaceParam("SKU_ALTERNO", Producto.ToUpper().Replace("'", "''"));
            // The customer is the first document's SOCIO when the current order has one; otherwise
            // the NSCF parameter is used.
            qp.AddReplaceParam("SOCIO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count == 0 ? CApp.GetParam("NSCF").ToString()
                                                                                                : Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());
            object impuesto = CApp.bll.GetSingleValue("GetTaxesByCode", qp, "PDV");
            // A null or DBNull tax means the code matched no product, so nothing is set.
            if (impuesto == null || impuesto == DBNull.Value)
            {
                CApp.ShowMessage("El producto no fue encontrado", "Devoluciones", true);
                return false;
            }
            PrecioUnitario = precio;
            // The price includes tax, so the tax is backed out of it, e.g. price 115 at 15% gives
            // 115 − 115 / 1.15 = 15.
            Impuesto = precio - precio / (Convert.ToDecimal(impuesto) / 100 + 1);
            Bodega = Convert.ToDecimal(lueTienda.EditValue);
            Entrega = fecha;
            // The reason may stay null when none is chosen.
            MotivoDevolucion = lueMotivo.EditValue == null || lueMotivo.EditValue == DBNull.Value ? (decimal?)null : Convert.ToDecimal(lueMotivo.EditValue);
            return true;
        }
    }
}
