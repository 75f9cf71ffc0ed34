using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Finders;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Sale entry of the order tab: the cashier types a quantity and a product code and presses
    /// Enter; the line is added to the current order (created first when there is none) and the
    /// POS reloads the order. OnAdding may cancel the line or fill the line data below (refunds do);
    /// that data is used for the next line only. In refund mode (SetNegative) quantities go negative.
    /// </summary>
    public class ctlAddSkus : UserControl
    {
        public TextEdit txtSku = new TextEdit();
        public TextEdit txtCantidad = new TextEdit();
        private readonly LabelControl lblTotal = new LabelControl { Font = new Font("Arial", 20F, FontStyle.Bold), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly LabelControl lblModo = new LabelControl { Text = "DEVOLUCIÓN", ForeColor = Color.Red, Location = new Point(96, 56), Visible = false };
        private decimal signo = 1;

        public event CancelEventHandler OnAdding;
        public event EventHandler OnAdded;

        #region line data for the next line
        public decimal? Documento { get; set; }
        public decimal? Linea { get; set; }
        public decimal? LineaPadre { get; set; }
        public decimal? PrecioUnitario { get; set; }
        public decimal? Impuesto { get; set; }
        public decimal? Descuento { get; set; }
        public string Usuario { get; set; }
        public decimal? Vale { get; set; }
        public DateTime? Entrega { get; set; }
        public string Direccion { get; set; }
        public decimal? Region { get; set; }
        public decimal? Bodega { get; set; }
        public decimal? Bodega2 { get; set; }
        public string Usuario1 { get; set; }
        public string Usuario2 { get; set; }
        public string Usuario3 { get; set; }
        public decimal? Porcentaje1 { get; set; }
        public decimal? Porcentaje2 { get; set; }
        public decimal? Porcentaje3 { get; set; }
        public decimal? MotivoDevolucion { get; set; }
        #endregion

        /// <summary>Document of the invoice a returned line comes from (loyalty points of the refund).</summary>
        public decimal DocumentoPTS { get; set; }

        /// <summary>Total of the order, shown with two decimals when it is a number.</summary>
        public string Total
        {
            get { return lblTotal.Text; }
            set
            {
                decimal total;
                lblTotal.Text = decimal.TryParse(value, out total) ? total.ToString("n2") : value;
                lblTotal.Left = Width - lblTotal.Width - 12;
            }
        }

        public ctlAddSkus()
        {
            Size = new Size(769, 78);
            txtCantidad.Properties.Mask.MaskType = MaskType.Numeric;
            txtCantidad.Bounds = new Rectangle(8, 26, 80, 24);
            txtSku.Bounds = new Rectangle(96, 26, 300, 24);
            txtCantidad.TabIndex = 1;
            txtSku.TabIndex = 0;
            lblTotal.Location = new Point(Width - 150, 20);
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "Cantidad", Location = new Point(8, 8) }, txtCantidad,
                new LabelControl { Text = "Código", Location = new Point(96, 8) }, txtSku,
                new LabelControl { Text = "Total", Location = new Point(Width - 150, 4), Anchor = AnchorStyles.Top | AnchorStyles.Right }, lblTotal, lblModo });
            txtSku.KeyPress += txtSku_KeyPress;
            txtCantidad.KeyPress += delegate (object s, KeyPressEventArgs e)
            {
                if (e.KeyChar != (char)Keys.Return) return;
                e.Handled = true;
                txtSku.Focus();
                txtSku.SelectAll();
            };
            Clear();
        }

        /// <summary>Enter in the code box adds the line.</summary>
        public void txtSku_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Return) return;
            e.Handled = true;
            if (txtSku.Text.Trim() == "") return;
            decimal cantidad;
            if (!decimal.TryParse(txtCantidad.Text, out cantidad) || cantidad <= 0)
            {
                CApp.ShowMessage("La cantidad no es válida", "Productos", true);
                ShowCalcQty();
                return;
            }
            CancelEventArgs ce = new CancelEventArgs();
            OnAdding?.Invoke(this, ce);
            if (!ce.Cancel) AddLine(txtSku.Text.Trim(), cantidad * signo);
            LimpiarLinea();
            txtSku.Focus();
            txtSku.SelectAll();
        }

        private void AddLine(string skuAlterno, decimal cantidad)
        {
            frmMainPOS pos = Program.FrmMainPos;
            bool hayPedido = pos.DsPedido.WMS_DOCUMENTOS.Count > 0;

            // The product and its price for the order's customer (the final consumer, NSCF, while
            // there is no order yet), as the price console looks it up.
            DsPDV ds = new DsPDV();
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", hayPedido ? pos.DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString() : Helpers.ObjToStr(CApp.GetParam("NSCF")));
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            qp.AddReplaceParam("DOCUMENTO", hayPedido ? pos.Order.ToString() : "NULL");
            qp.AddReplaceParam("SKU_ALTERNO", Helpers.ObjToStr(CApp.GetParam("HBMM")) == "X" ? skuAlterno.ToUpper() : skuAlterno);
            Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), ds.WMS_SKUS.TableName, qp, "GetSkus"), ds);
            if (ds.WMS_SKUS.Count == 0)
            {
                CApp.ShowMessage("Producto no encontrado", "Productos", true);
                return;
            }
            DsPDV.WMS_SKUSRow sku = ds.WMS_SKUS[0];

            if (!hayPedido)
                CreateOrder(Convert.ToDecimal(CApp.GetParam("NSCF")), null);

            // Next line number after every line of the order, voided ones included.
            decimal linea = 1;
            foreach (DsPDV.WMS_SKUS_X_DOCUMENTORow r in pos.DsPedido.WMS_SKUS_X_DOCUMENTO)
                if (r.LINEA >= linea) linea = r.LINEA + 1;

            DsPDV.WMS_SKUS_X_DOCUMENTORow l = ds.WMS_SKUS_X_DOCUMENTO.NewWMS_SKUS_X_DOCUMENTORow();
            l.DOCUMENTO = pos.Order;
            l.LINEA = linea;
            l.SKU = sku.SKU;
            l.CANTIDAD = cantidad;
            l.CREADO_POR = CApp.usuario;
            l["DESCRIPCION"] = sku["DESCRIPCION"];
            l["PRECIO_BASE"] = sku["PRECIO_BASE"];
            l["PRECIO_UNITARIO"] = PrecioUnitario ?? (sku["PRECIO_BASE"] == DBNull.Value ? 0m : sku.PRECIO_BASE);
            l["SITUACION_SKU"] = Helpers.Nvl(CApp.GetParam("TDDF"), DBNull.Value);
            l["USUARIO"] = Usuario1 ?? Usuario ?? pos.DsPedido.WMS_DOCUMENTOS[0]["USUARIO1"];
            Set(l, "DOCUMENTO_PADRE3", Documento); Set(l, "LINEA_PADRE3", Linea); Set(l, "LINEA_PADRE", LineaPadre);
            Set(l, "IMPUESTO", Impuesto); Set(l, "DESCUENTO", Descuento); Set(l, "VALE", Vale);
            Set(l, "FECHA_ENTREGA", Entrega); Set(l, "DIRECCION", Direccion); Set(l, "REGION", Region);
            Set(l, "BODEGA", Bodega); Set(l, "BODEGA2", Bodega2); Set(l, "USUARIO2", Usuario2); Set(l, "USUARIO3", Usuario3);
            Set(l, "PORCENTAJE1", Porcentaje1); Set(l, "PORCENTAJE2", Porcentaje2); Set(l, "PORCENTAJE3", Porcentaje3);
            Set(l, "MOTIVO_DEVOLUCION", MotivoDevolucion);
            ds.WMS_SKUS_X_DOCUMENTO.AddWMS_SKUS_X_DOCUMENTORow(l);
            CApp.bll.updateDataSet(ds, ds.WMS_SKUS_X_DOCUMENTO.TableName);

            try
            {
                // A kit gets its component lines under the new line (BLL PDV.InsertKits: document,
                // parent line, SKU, quantity).
                DataSet kit = new DataSet();
                DataTable t = kit.Tables.Add();
                t.Columns.Add(); t.Columns.Add(); t.Columns.Add(); t.Columns.Add();
                t.Rows.Add(l.DOCUMENTO, l.LINEA, l.SKU, Math.Abs(cantidad));
                CApp.bll.RemoteExecute("PDV", "InsertKits", kit);
            }
            finally
            {
                pos.RefreshData();
            }
            OnAdded?.Invoke(this, EventArgs.Empty);
        }

        private static void Set(DataRow r, string columna, object valor) { r[columna] = valor ?? DBNull.Value; }

        /// <summary>
        /// Creates the current order (type P) in the POS's DsPedido for the customer and
        /// salesperson (the cashier when none) and saves it.
        /// </summary>
        public void CreateOrder(decimal socio, string vendedor)
        {
            DsPDV p = Program.FrmMainPos.DsPedido;
            DsPDV.WMS_DOCUMENTOSRow d = p.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();
            d.DOCUMENTO = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
            d.TIPO_DOCUMENTO = "P";
            d.SITUACION = 3;
            d.SOCIO = socio;
            d.USUARIO1 = string.IsNullOrEmpty(vendedor) ? CApp.usuario : vendedor;
            d.CREADO_POR = CApp.usuario;
            d.CREADO_EL = d.FECHA_EMISION = DateTime.Now;
            d.TOTAL = 0;
            if (Program.Caja != null) d.CAJA = Program.Caja.Value;
            decimal? jornada = Program.Jornada;
            if (jornada != null) d.JORNADA = jornada.Value;
            p.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(d);
            CApp.bll.updateDataSet(p, p.WMS_DOCUMENTOS.TableName);
            p.WMS_DOCUMENTOS.AcceptChanges();
        }

        /// <summary>F2: find a product and put its code in the code box.</summary>
        public void ShowFindSku()
        {
            using (frmFindSku f = new frmFindSku())
            {
                f.Init(null);
                if (f.ShowDialog() == DialogResult.OK) txtSku.Text = f.SkuAlterno;
            }
            txtSku.Focus();
        }

        /// <summary>Alt+F2: go to the quantity.</summary>
        public void ShowCalcQty()
        {
            txtCantidad.Focus();
            txtCantidad.SelectAll();
        }

        /// <summary>Refund mode: the lines added go in with negative quantities.</summary>
        public void SetNegative() { signo = -1; lblModo.Visible = true; }

        public void SetPositive() { signo = 1; lblModo.Visible = false; }

        /// <summary>Empties the entry for a new order.</summary>
        public void Clear()
        {
            Total = string.Empty;
            DocumentoPTS = 0;
            LimpiarLinea();
        }

        private void LimpiarLinea()
        {
            txtSku.Text = "";
            txtCantidad.EditValue = 1m;
            Documento = Linea = LineaPadre = PrecioUnitario = Impuesto = Descuento = Vale = Region = Bodega = Bodega2 = null;
            Porcentaje1 = Porcentaje2 = Porcentaje3 = MotivoDevolucion = null;
            Usuario = Direccion = Usuario1 = Usuario2 = Usuario3 = null;
            Entrega = null;
        }
    }
}
