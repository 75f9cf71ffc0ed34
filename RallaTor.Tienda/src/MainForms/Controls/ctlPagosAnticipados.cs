/*
 * Applies a customer's advance payment, meaning a document with a balance left, to the payment
 * being taken. Init loads the customer's advances into the lookup and preselects the first one.
 * Choosing another advance copies its balance into the read-only Saldo row. Enter in the amount
 * posts the editor and calls AgregarPago, which raises BeforePayWithPrepaid, validates and caps
 * the amount, calls the parent frmPayments's beforePay, then adds a PAGO_ANTICIPADO row and raises
 * PayWithPrepaid. The control has to sit on a frmPayments, because AgregarPago casts FindForm to
 * that type.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Controls
{
    /// <summary>
    /// Aplica un anticipo del cliente al pago: se elige el anticipo (documento con saldo) y el
    /// monto, que queda en DsRecibo.PAGO_ANTICIPADO (FACTURA = documento del anticipo) y lo cobra
    /// el BLL con "CobrarPagoAnticipado" al facturar. Se paga con Enter en el monto o F11.
    /// </summary>
    public class ctlPagosAnticipados : UserControl
    {
        public event CancelEventHandler BeforePayWithPrepaid;
        public event EventHandler PayWithPrepaid;

        /// <summary>Monto pendiente del documento al abrir el control.</summary>
        public decimal? OriginalValue;

        public VGridControl Vgc;
        public EditorRow rowMONTO;
        private EditorRow rowANTICIPO, rowSALDO;
        private CategoryRow catMain;
        private RepositoryItemLookUpEdit lueAnticipo;
        private RepositoryItemTextEdit txtMonto;
        /// <summary>
        /// Starts as an empty table so the lookup has a source before Init runs; Init replaces it
        /// with the query's first table, or with a new empty table when the query returns none.
        /// </summary>
        private DataTable anticipos = new DataTable();

        public ctlPagosAnticipados()
        {
            Vgc = new VGridControl { Name = "Vgc", Dock = DockStyle.Fill, Font = new System.Drawing.Font("Arial", 18F) };
            catMain = new CategoryRow("Anticipos") { Name = "catMain" };
            rowANTICIPO = new EditorRow { Name = "rowANTICIPO" };
            rowSALDO = new EditorRow { Name = "rowSALDO" };
            rowMONTO = new EditorRow { Name = "rowMONTO" };
            // DOCUMENTO is the value rowANTICIPO holds, which AgregarPago converts to decimal for
            // the new row; NO_DOCUMENTO is only what is displayed.
            lueAnticipo = new RepositoryItemLookUpEdit { Name = "lueAnticipo", DisplayMember = "NO_DOCUMENTO", ValueMember = "DOCUMENTO", NullText = "" };
            lueAnticipo.Columns.AddRange(new[] { Col("SERIE", "Serie"), Col("NO_DOCUMENTO", "Documento"),
                Col("FECHA_EMISION", "Fecha"), Col("SALDO", "Saldo") });
            // Keeps the shown balance in step with the chosen advance, so the balance check in
            // AgregarPago compares against the advance currently selected.
            lueAnticipo.EditValueChanged += (s, e) =>
                rowSALDO.Properties.Value = ((DevExpress.XtraEditors.LookUpEdit)s).GetColumnValue("SALDO");
            txtMonto = new RepositoryItemTextEdit { Name = "txtMonto" };
            txtMonto.Mask.EditMask = "n2";
            txtMonto.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtMonto.Mask.UseMaskAsDisplayFormat = true;
            txtMonto.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Return) return;
                // Commits the typed text to rowMONTO before it is read, so the amount used is the
                // one just entered; an empty amount becomes 0 and is then rejected as not greater
                // than zero.
                Vgc.PostEditor();
                AgregarPago(this, Convert.ToDecimal(Helpers.Nvl(rowMONTO.Properties.Value, 0)));
            };
            rowANTICIPO.Properties.Caption = "Anticipo";
            rowANTICIPO.Properties.RowEdit = lueAnticipo;
            rowSALDO.Properties.Caption = "Saldo";
            rowSALDO.Properties.ReadOnly = true;
            rowMONTO.Properties.Caption = "Monto";
            rowMONTO.Properties.RowEdit = txtMonto;
            catMain.ChildRows.AddRange(new BaseRow[] { rowANTICIPO, rowSALDO, rowMONTO });
            Vgc.RepositoryItems.AddRange(new RepositoryItem[] { lueAnticipo, txtMonto });
            Vgc.Rows.AddRange(new BaseRow[] { catMain });
            Controls.Add(Vgc);
            Name = "ctlPagosAnticipados";
            Size = new System.Drawing.Size(472, 286);
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// Carga los anticipos con saldo del socio (consulta "PagosAnticipados" del módulo PDV:
        /// SOCIO, DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, SALDO).
        /// </summary>
        public void Init(decimal pSocio)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("SOCIO", pSocio.ToString());
            DataSet ds = CApp.bll.getDataSet("PDV", "PagosAnticipados", qp);
            anticipos = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            lueAnticipo.DataSource = anticipos;
            // With no advances, both rows get DBNull, and AgregarPago then reports that the
            // customer has no advances with a balance.
            rowANTICIPO.Properties.Value = anticipos.Rows.Count > 0 ? anticipos.Rows[0]["DOCUMENTO"] : DBNull.Value;
            rowSALDO.Properties.Value = anticipos.Rows.Count > 0 ? anticipos.Rows[0]["SALDO"] : DBNull.Value;
            // Focus goes to the advance choice only when there is more than one to pick from; with
            // one or none it goes straight to the amount.
            Vgc.FocusedRow = anticipos.Rows.Count > 1 ? (BaseRow)rowANTICIPO : rowMONTO;
        }

        /// <summary>
        /// Aplica pMonto del anticipo elegido; no puede superar su saldo ni lo pendiente.
        /// </summary>
        public void AgregarPago(object sender, decimal pMonto)
        {
            CancelEventArgs ce = new CancelEventArgs();
            if (BeforePayWithPrepaid != null) BeforePayWithPrepaid(sender, ce);
            if (ce.Cancel) return;

            string caption = catMain.Properties.Caption;
            frmPayments frm = (frmPayments)FindForm();
            string error = null;
            // Only the first failing check is reported, in this order: no advance chosen, amount
            // not positive, amount above the balance, advance already applied.
            if (rowANTICIPO.Properties.Value == null || rowANTICIPO.Properties.Value == DBNull.Value)
                error = "El cliente no tiene anticipos con saldo";
            else if (pMonto <= 0)
                error = "El monto a abonar debe ser mayor a cero";
            else if (pMonto > Convert.ToDecimal(Helpers.Nvl(rowSALDO.Properties.Value, 0)))
                error = "El monto a abonar supera el saldo del anticipo";
            // The BLL charges one advance per invoice ("CobrarPagoAnticipado" reads the first row).
            else if (frm.DsRecibo.PAGO_ANTICIPADO.Count > 0)
                error = "Ya se aplicó un anticipo a este documento";
            if (error != null)
            {
                CApp.ShowMessage(CApp.TraducirPalabra(error), caption, false);
                Vgc.FocusedRow = rowMONTO;
                return;
            }
            // The cap comes after the balance check, so an amount above the balance is rejected
            // even when the pending amount is lower. For example, with balance 500 and pending
            // 300, an amount of 400 passes the check and is reduced to 300.
            if (OriginalValue.HasValue && pMonto > OriginalValue.Value) pMonto = OriginalValue.Value;
            // The receipt credits the invoice with what the advance pays, as every payment does.
            if (frm.beforePay(pMonto) == -1) return;
            frm.DsRecibo.PAGO_ANTICIPADO.AddPAGO_ANTICIPADORow(Convert.ToDecimal(rowANTICIPO.Properties.Value), pMonto);

            if (PayWithPrepaid != null) PayWithPrepaid(sender, EventArgs.Empty);
        }

        private static LookUpColumnInfo Col(string field, string caption)
        {
            return new LookUpColumnInfo(field, caption, 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near);
        }
    }
}
