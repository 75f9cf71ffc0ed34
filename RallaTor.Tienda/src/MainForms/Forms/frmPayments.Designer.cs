using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments
    {
        /// <summary>
        /// Form layout: caption on top; on the left the document header, the totals (total, paid,
        /// change) and the payments grid; in the middle the panel that hosts the payment control
        /// (panelControl3) over the add/invoice/cancel bar; on the right the numeric keypad; at the
        /// bottom the payment-method buttons. Button texts are "[key]" padded to 12 characters and
        /// the caption (the payment controls take Text.Substring(12) as their title).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components) { Form = this };
            ilIcons = new ImageList(components);
            DsFactura = new DsPDV(); DsRecibo = new DsPDV(); DsVale = new DsPDV(); dsNotaCredito = new DsPDV(); DsPedido = new DsPDV();
            dsGeneral1 = new DsGeneral();
            dsRepPreimpresos1 = new RallaTor.Model.Reports.DsRepPreimpresos();
            dsDespachos1 = new RallaTor.Model.Reports.DsDespachos();
            dsRepGarantia1 = new RallaTor.Model.Reports.DsRepGarantia();

            // Caption bar
            panelControl5 = new PanelControl { Dock = DockStyle.Top, Height = 44, Name = "panelControl5" };
            lbCaption = new Label { Dock = DockStyle.Fill, Name = "lbCaption", Text = "Cobros y Facturación", TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Arial", 18F, FontStyle.Bold) };
            panelControl5.Controls.Add(lbCaption);

            // Left: header, totals, change donation, payments grid
            panelControl1 = new PanelControl { Dock = DockStyle.Left, Width = 430, Name = "panelControl1" };
            ctlMaster1 = new RallaTor.Tienda.MainForms.Controls.ctlMaster { Dock = DockStyle.Top, Height = 170, Name = "ctlMaster1" };
            vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl { Dock = DockStyle.Top, Height = 140, Name = "vGridControl1", Font = new Font("Arial", 18F) };
            categoryRow1 = new CategoryRow("Totales") { Name = "categoryRow1" };
            rowTotal = TotalRow("rowTotal", "Total");
            rowAbonado = TotalRow("rowAbonado", "Abonado");
            rowVuelto = TotalRow("rowVuelto", "Vuelto");
            categoryRow1.ChildRows.AddRange(new BaseRow[] { rowTotal, rowAbonado, rowVuelto });
            vGridControl1.Rows.AddRange(new BaseRow[] { categoryRow1 });
            chkDonarVuelto = new CheckEdit { Dock = DockStyle.Top, Height = 30, Name = "chkDonarVuelto", Text = "[Alt+V]     Donar vuelto" };
            gridControl1 = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, Name = "gridControl1" };
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView { Name = "gridView1" };
            lueTipo = new RepositoryItemLookUpEdit { Name = "lueTipo", DataSource = dsGeneral1.CG_REF_CODES, DisplayMember = "RV_MEANING", ValueMember = "RV_LOW_VALUE", NullText = "" };
            lueMoneda = new RepositoryItemLookUpEdit { Name = "lueMoneda", DataSource = DsRecibo.TDA_V_MONEDAS, DisplayMember = "DESCRIPCION", ValueMember = "MONEDA", NullText = "" };
            colTIPO_PAGO = new GridColumn { Name = "colTIPO_PAGO", FieldName = "TIPO_PAGO", Caption = "Forma de pago", ColumnEdit = lueTipo, VisibleIndex = 0, Width = 140 };
            colVALOR = new GridColumn { Name = "colVALOR", FieldName = "VALOR", Caption = "Valor", VisibleIndex = 1 };
            colMONEDA = new GridColumn { Name = "colMONEDA", FieldName = "MONEDA", Caption = "Moneda", ColumnEdit = lueMoneda, VisibleIndex = 2 };
            colVALOR_MONEDA = new GridColumn { Name = "colVALOR_MONEDA", FieldName = "VALOR_MONEDA", Caption = "Valor moneda", VisibleIndex = 3 };
            colVALOR.DisplayFormat.FormatType = colVALOR_MONEDA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colVALOR.DisplayFormat.FormatString = colVALOR_MONEDA.DisplayFormat.FormatString = "n2";
            gridView1.Columns.AddRange(new[] { colTIPO_PAGO, colVALOR, colMONEDA, colVALOR_MONEDA });
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { lueTipo, lueMoneda });
            gridControl1.MainView = gridView1;
            panelControl1.Controls.AddRange(new Control[] { gridControl1, chkDonarVuelto, vGridControl1, ctlMaster1 });

            // Middle: payment control host over the action bar
            panelControl2 = new PanelControl { Dock = DockStyle.Fill, Name = "panelControl2" };
            panelControl3 = new PanelControl { Dock = DockStyle.Fill, Name = "panelControl3" };
            panelControl3.Paint += panelControl3_Paint;
            panelControl4 = new PanelControl { Dock = DockStyle.Bottom, Height = 64, Name = "panelControl4" };
            btnAgregarPago = Boton("btnAgregarPago", "[F11]", "Agregar pago", btnAgregarPago_Click);
            btnFacturar = Boton("btnFacturar", "[F12]", "Facturar", btnFacturar_Click);
            btnCancelar = Boton("btnCancelar", "[Esc]", "Cancelar", btnCancelar_Click);
            Control[] acciones = { btnAgregarPago, btnFacturar, btnCancelar };
            for (int i = 0; i < acciones.Length; i++)
            {
                acciones[i].SetBounds(6 + i * 186, 6, 180, 52);
                panelControl4.Controls.Add(acciones[i]);
            }
            panelControl2.Controls.AddRange(new Control[] { panelControl3, panelControl4 });

            // Right: numeric keypad
            dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel { Dock = DockStyle.Right, Width = 240, Name = "dockPanel1", Text = "Teclado" };
            dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer { Dock = DockStyle.Fill, Name = "dockPanel1_Container" };
            numericKeyboard1 = new NumericKeyboard { Dock = DockStyle.Bottom, Name = "numericKeyboard1", TabStop = false };
            dockPanel1_Container.Controls.Add(numericKeyboard1);
            dockPanel1.Controls.Add(dockPanel1_Container);

            // Bottom: payment-method buttons, 7 per row
            panel1 = new Panel { Dock = DockStyle.Bottom, Height = 196, Name = "panel1" };
            pnButtons = new PanelControl { Dock = DockStyle.Fill, Name = "pnButtons" };
            btnCash = Boton("btnCash", "[F3]", "Efectivo", btnCobrar_Click);
            btnCreditCard = Boton("btnCreditCard", "[F2]", "Tarjeta", btnCreditCard_Click);
            btnAnticipos = Boton("btnAnticipos", "[F4]", "Anticipos", btnAnticipos_Click);
            btnCredit = Boton("btnCredit", "[F5]", "Crédito", btnCredit_Click);
            btnCheck = Boton("btnCheck", "[F6]", "Cheque", btnCheck_Click);
            btnExencion = Boton("btnExencion", "[F7]", "Exención", btnExencion_Click);
            btnVale = Boton("btnVale", "[F8]", "Vales", btnValeTercero_Click);
            btnTasaCambio = Boton("btnTasaCambio", "[F9]", "Tasa de cambio", btnTasaCambio_Click);
            btnFactManual = Boton("btnFactManual", "[F10]", "Factura manual", btnFactManual_Click);
            btnDepositos = Boton("btnDepositos", "[Alt+F6]", "Depósitos", btnDepositos_Click);
            btnEnganche = Boton("btnEnganche", "[Alt+F7]", "Enganche", btnEnganche_Click);
            btnProntoPago = Boton("btnProntoPago", "[Alt+F8]", "Pronto pago", btnProntoPago_Click);
            btnTransferencia = Boton("btnTransferencia", "[Alt+F9]", "Transferencia", btnTransferencia_Click);
            btnObservacion = Boton("btnObservacion", "[Alt+F10]", "Observación", btnObservacion_Click);
            btnApartado = Boton("btnApartado", "[Alt+P]", "Apartado", btnApartado_Click);
            btnPoints = Boton("btnPoints", "[Alt+O]", "Mis Puntos", btnPoints_Click);
            btnAsociaciones = Boton("btnAsociaciones", "[Alt+A]", "Asociaciones", btnAsociaciones_Click);
            btnGiftCard = Boton("btnGiftCard", "[Alt+G]", "Gift Card", btnGiftCard_Click);
            btnCredix = Boton("btnCredix", "[Alt+C]", "Credix", btnCredix_Click);
            btnMonederoAlo = Boton("btnMonederoAlo", "[Alt+M]", "Monedero Aló", btnMonederoAlo_Click);
            btnCredCuotsEk = Boton("btnCredCuotsEk", "[Alt+E]", "Credi-E", btnCredCuotsEk_Click);
            Control[] pagos = { btnCash, btnCreditCard, btnAnticipos, btnCredit, btnCheck, btnExencion, btnVale,
                btnTasaCambio, btnFactManual, btnDepositos, btnEnganche, btnProntoPago, btnTransferencia, btnObservacion,
                btnApartado, btnPoints, btnAsociaciones, btnGiftCard, btnCredix, btnMonederoAlo, btnCredCuotsEk };
            for (int i = 0; i < pagos.Length; i++)
            {
                pagos[i].SetBounds(6 + (i % 7) * 144, 6 + (i / 7) * 62, 140, 58);
                pnButtons.Controls.Add(pagos[i]);
            }
            panel1.Controls.Add(pnButtons);

            // Form
            Controls.AddRange(new Control[] { panelControl2, dockPanel1, panelControl1, panel1, panelControl5 });
            Name = "frmPayments";
            Text = "Cobros y Facturación";
            ClientSize = new Size(1024, 740);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            KeyDown += frmPayments_KeyDown;
            Activated += frmPayments_Activated;
            FormClosing += frmPayments_FormClosing;
        }

        private static EditorRow TotalRow(string name, string caption)
        {
            EditorRow row = new EditorRow { Name = name };
            row.Properties.Caption = caption;
            row.Properties.ReadOnly = true;
            row.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            row.Properties.Format.FormatString = "{0:n}";
            return row;
        }

        private static SimpleButton Boton(string name, string key, string caption, System.EventHandler click)
        {
            SimpleButton b = new SimpleButton { Name = name, Text = key.PadRight(12) + caption, TabStop = false };
            b.Click += click;
            return b;
        }
    }
}
