/*
 * Card-payment editor shown inside frmPayments. The constructor loads the issuer codes and
 * currencies and selects the base currency. Picking a currency sets Rate and Currency and
 * recomputes the amount from OriginalValue. Enter in the authorization row calls AgregarPago,
 * which raises BeforePayWithCreditCard, validates the rows, asks frmPayments.beforePay and adds a
 * WMS_PAGO_DOCUMENTOS row to frmPayments.DsRecibo. It then raises PayWithCreditCard. The control
 * must sit on frmPayments, because AgregarPago casts FindForm to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Pago con tarjeta de crédito o débito (TIPO_PAGO 1): moneda, monto, emisor, tarjeta y
    /// autorización. frmPayments lo llena y oculta cuando los datos vienen de la terminal.
    /// </summary>
    public class ctlCreditCard : UserControl
    {
        /// <summary>Se lanza antes de agregar el pago; Cancel lo detiene.</summary>
        public event CancelEventHandler BeforePayWithCreditCard;
        /// <summary>Se lanza después de agregar el pago.</summary>
        public event EventHandler PayWithCreditCard;

        /// <summary>Monto pendiente sin conversión, para que el redondeo no lo supere.</summary>
        public decimal? OriginalValue;
        /// <summary>Moneda seleccionada.</summary>
        public decimal? Currency;
        /// <summary>Tasa de cambio de la moneda seleccionada.</summary>
        public decimal Rate = 1;

        public VGridControl Vgc;
        public EditorRow rowMONEDA, rowMONTO, rowEMISOR, rowTARJETA, rowAUTORIZACION;
        private CategoryRow catMain;
        private RepositoryItemLookUpEdit lueMoneda, lueEMISOR;
        private RepositoryItemTextEdit txtMonto, txtTarjeta, txtAutorizacion;
        /// <summary>
        /// Local datasets that feed the currency and issuer lookups.
        /// </summary>
        private DsPDV dsPDV1 = new DsPDV();
        private DsGeneral dsGeneral1 = new DsGeneral();

        /// <param name="ingManual">True when the cashier types the card data (manual entry); the
        /// rows are the same either way, frmPayments hides the control when the terminal filled them.</param>
        public ctlCreditCard(bool ingManual)
        {
            InitializeComponent();
            // Issuers come from the reference codes with RV_DOMAIN EMISOR, and currencies come
            // unfiltered; the currency row starts on MonedaBase.
            if (!DesignMode)
            {
                QueryParams qParams = new QueryParams();
                qParams.AddReplaceParam("RV_DOMAIN", "EMISOR");
                Helpers.Merge(CApp.bll.getTypedDataSet(dsGeneral1.GetType(), dsGeneral1.CG_REF_CODES.TableName, qParams), dsGeneral1);
                Helpers.Merge(CApp.bll.getTypedDataSet(dsPDV1.GetType(), dsPDV1.TDA_V_MONEDAS.TableName), dsPDV1);
                rowMONEDA.Properties.Value = CApp.bll.GetSingleValue("MonedaBase", "General");
            }
            // Translation runs after the grid is built so that the row captions are included.
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// Builds one category with five editor rows. The currency lookup shows FACTOR, whose value
        /// becomes Rate when a currency is picked. KeyDown on the authorization editor submits the
        /// payment. Each row change opens its editor so the cashier can keep typing.
        /// </summary>
        private void InitializeComponent()
        {
            Vgc = new VGridControl();
            catMain = new CategoryRow("Datos de la Tarjeta") { Name = "catMain" };
            rowMONEDA = new EditorRow { Name = "rowMONEDA" };
            rowMONTO = new EditorRow { Name = "rowMONTO" };
            rowEMISOR = new EditorRow { Name = "rowEMISOR" };
            rowTARJETA = new EditorRow { Name = "rowTARJETA" };
            rowAUTORIZACION = new EditorRow { Name = "rowAUTORIZACION" };
            lueMoneda = new RepositoryItemLookUpEdit { Name = "lueMoneda", DataSource = dsPDV1.TDA_V_MONEDAS, DisplayMember = "DESCRIPCION", ValueMember = "MONEDA", NullText = "" };
            lueMoneda.Columns.AddRange(new[] { Col("DESCRIPCION", "Moneda"), Col("FACTOR", "Tasa") });
            lueMoneda.EditValueChanged += lueMoneda_EditValueChanged;
            lueEMISOR = new RepositoryItemLookUpEdit { Name = "lueEMISOR", DataSource = dsGeneral1.CG_REF_CODES, DisplayMember = "RV_MEANING", ValueMember = "RV_LOW_VALUE", NullText = "" };
            lueEMISOR.Columns.AddRange(new[] { Col("RV_MEANING", "Emisor") });
            txtMonto = new RepositoryItemTextEdit { Name = "txtMonto" };
            txtMonto.Mask.EditMask = "n2";
            txtMonto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtMonto.Mask.UseMaskAsDisplayFormat = true;
            txtTarjeta = new RepositoryItemTextEdit { Name = "txtTarjeta" };
            txtAutorizacion = new RepositoryItemTextEdit { Name = "txtAutorizacion" };
            txtAutorizacion.KeyDown += txtAutorizacion_KeyDown;
            rowMONEDA.Properties.Caption = "Moneda"; rowMONEDA.Properties.RowEdit = lueMoneda;
            rowMONTO.Properties.Caption = "Monto"; rowMONTO.Properties.RowEdit = txtMonto;
            rowEMISOR.Properties.Caption = "Emisor"; rowEMISOR.Properties.RowEdit = lueEMISOR;
            rowTARJETA.Properties.Caption = "Tarjeta"; rowTARJETA.Properties.RowEdit = txtTarjeta;
            rowAUTORIZACION.Properties.Caption = "Autorización"; rowAUTORIZACION.Properties.RowEdit = txtAutorizacion;
            catMain.ChildRows.AddRange(new BaseRow[] { rowMONEDA, rowMONTO, rowEMISOR, rowTARJETA, rowAUTORIZACION });
            Vgc.RepositoryItems.AddRange(new RepositoryItem[] { lueMoneda, lueEMISOR, txtMonto, txtTarjeta, txtAutorizacion });
            Vgc.Rows.AddRange(new BaseRow[] { catMain });
            Vgc.Name = "Vgc";
            Vgc.Dock = DockStyle.Fill;
            Vgc.Font = new System.Drawing.Font("Arial", 18F);
            Vgc.FocusedRowChanged += (s, e) => Vgc.ShowEditor();
            Controls.Add(Vgc);
            Name = "ctlCreditCard";
            Size = new System.Drawing.Size(558, 320);
            Load += ctlCreditCard_Load;
        }

        private void ctlCreditCard_Load(object sender, EventArgs e)
        {
            // The caption is the card button's text without its 12-character key prefix.
            frmPayments frm = FindForm() as frmPayments;
            if (frm != null) catMain.Properties.Caption = frm.btnCreditCard.Text.Substring(12).Trim();
            // Load starts on the amount row with its editor open.
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
        }

        /// <summary>Prepara el control antes de que frmPayments lo muestre.</summary>
        public void BeginInit()
        {
            // Clears only the card-specific rows; currency and amount keep their values.
            rowEMISOR.Properties.Value = DBNull.Value;
            rowTARJETA.Properties.Value = DBNull.Value;
            rowAUTORIZACION.Properties.Value = DBNull.Value;
        }

        /// <summary>Primer pago del documento: vuelve a la moneda base.</summary>
        public void Init()
        {
            // Rate returns to 1, but Currency is not changed here; the row shows whatever it
            // holds, including null.
            Rate = 1;
            rowMONEDA.Properties.Value = Currency;
        }

        private void txtAutorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return submits, passing the active editor's value rather than the row's stored
            // value.
            if (e.KeyCode == Keys.Return)
                AgregarPago(Helpers.ObjToStr(((DevExpress.XtraEditors.TextEdit)sender).EditValue));
        }

        /// <summary>
        /// Agrega el pago con tarjeta al recibo de frmPayments.
        /// </summary>
        public void AgregarPago(string pAutorizacion)
        {
            CancelEventArgs ce = new CancelEventArgs();
            if (BeforePayWithCreditCard != null) BeforePayWithCreditCard(this, ce);
            // A handler that sets Cancel stops the payment before any validation.
            if (ce.Cancel) return;

            string caption = catMain.Properties.Caption;
            // A null amount counts as 0 and fails the first check.
            decimal monto = Convert.ToDecimal(Helpers.Nvl(rowMONTO.Properties.Value, 0));
            // Checks run in row order; the first one that fails shows its message and focuses its
            // row.
            if (monto <= 0) { Falta("El monto a abonar debe ser mayor a cero", rowMONTO); return; }
            if (Helpers.ObjToStr(rowEMISOR.Properties.Value) == string.Empty) { Falta("Debe seleccionar el emisor de la tarjeta", rowEMISOR); return; }
            if (Helpers.ObjToStr(rowTARJETA.Properties.Value).Trim() == string.Empty) { Falta("Debe ingresar el número de tarjeta", rowTARJETA); return; }
            if (Helpers.ObjToStr(pAutorizacion).Trim() == string.Empty) { Falta("Debe ingresar el número de autorización", rowAUTORIZACION); return; }

            frmPayments frm = (frmPayments)FindForm();
            // Pay is in the base currency, e.g. 10 at rate 36.5 gives 365.
            decimal pay = monto * Rate;
            // The system value never exceeds the unrounded amount due.
            decimal valor = OriginalValue.HasValue && OriginalValue.Value < pay ? OriginalValue.Value : pay;
            // Paid plus this payment above the total means change is due, and only that case asks
            // for confirmation; Cancel drops the payment. E.g. total 500, already paid 200 and pay
            // 365 give 565.
            if (Convert.ToDecimal(frm.rowTotal.Properties.Value) < Convert.ToDecimal(frm.rowAbonado.Properties.Value) + pay
                && CApp.ShowMessage("El monto ingresado genera vuelto, ¿está seguro de ingresar este pago?", "Cobros y Facturación", true, true) == DialogResult.Cancel)
                return;
            // frmPayments can veto with -1 after the checks above.
            if (frm.beforePay(valor) == -1) return;

            DsPDV.WMS_PAGO_DOCUMENTOSRow row = frm.DsRecibo.WMS_PAGO_DOCUMENTOS.NewWMS_PAGO_DOCUMENTOSRow();
            row.DOCUMENTO = frm.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
            row.TIPO_PAGO = 1;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", row.DOCUMENTO.ToString());
            // The next server line plus the rows already in this receipt keeps unsaved payments
            // distinct, e.g. 3 + 2 = 5.
            row.LINEA = Convert.ToDecimal(CApp.bll.GetSingleValue("SiguienteLineaPago", qp, "PDV")) + frm.DsRecibo.WMS_PAGO_DOCUMENTOS.Rows.Count;
            // VALOR is the amount capped at the amount due, e.g. 300 of 365, while PAGADO keeps
            // the full 365.
            row.VALOR = valor;
            row.PAGADO = pay;
            row.EMISOR = Convert.ToDecimal(rowEMISOR.Properties.Value);
            row.TARJETA = Helpers.ObjToStr(rowTARJETA.Properties.Value).Trim();
            row.AUTORIZACION = pAutorizacion.Trim();
            row.FECHA = DateTime.Now;
            row.TASA_CAMBIO = Rate;
            // MONEDA is left unset when no currency was chosen.
            if (Currency.HasValue) row.MONEDA = Currency.Value;
            // The amount as typed in the selected currency.
            row.VALOR_MONEDA = monto;
            frm.DsRecibo.WMS_PAGO_DOCUMENTOS.AddWMS_PAGO_DOCUMENTOSRow(row);

            if (PayWithCreditCard != null) PayWithCreditCard(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the translated message with the category caption as title, then moves focus to the
        /// row that needs fixing.
        /// </summary>
        private void Falta(string mensaje, BaseRow row)
        {
            CApp.ShowMessage(CApp.TraducirPalabra(mensaje), catMain.Properties.Caption, false);
            Vgc.FocusedRow = row;
        }

        private void lueMoneda_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit lu = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Clearing the lookup keeps the previous Rate and Currency.
            if (lu.EditValue == null || lu.EditValue == DBNull.Value) return;
            Rate = decimal.Parse(lu.GetColumnValue("FACTOR").ToString());
            Currency = decimal.Parse(lu.GetColumnValue("MONEDA").ToString());
            RecalcularMonto();
        }

        /// <summary>
        /// Convierte el monto pendiente a la moneda seleccionada (OriginalValue / Rate).
        /// </summary>
        public void RecalcularMonto()
        {
            // Converts the amount due into the chosen currency, e.g. 365 / 36.5 = 10; a null
            // OriginalValue leaves the amount empty.
            rowMONTO.Properties.Value = OriginalValue / Rate;
            rowMONEDA.Properties.Value = Currency;
            Vgc.FocusedRow = rowMONTO;
            Vgc.ShowEditor();
        }

        private static LookUpColumnInfo Col(string field, string caption)
        {
            return new LookUpColumnInfo(field, caption, 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
        }
    }
}
