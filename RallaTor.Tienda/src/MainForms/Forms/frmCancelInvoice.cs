using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Anulaciones (login F3, access CancelInvoice, with an open shift): the invoices of the shift; the one chosen is
    /// voided with a reason (domain TIPO ANULACION) by WMS_P_ANULAR_FACTURA in one transaction: the invoice and its
    /// receipts marked void, the stock put back, the payments and vouchers undone. The login caches the screen and
    /// calls Clear when it opens it again.
    /// </summary>
    public class frmCancelInvoice : frmBase
    {
        private LabelControl lbJornada = new LabelControl();
        private GridControl gcFacturas = new GridControl();
        private GridView gvFacturas = new GridView();
        private LookUpEdit cmbMotivo = new LookUpEdit();
        /// <summary>Invoices of the shift (query FacturasJornada).</summary>
        public DataTable Facturas;

        public frmCancelInvoice()
        {
            Name = "frmCancelInvoice";
            Text = "Anulaciones";
            ClientSize = new System.Drawing.Size(760, 480);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            Add(this, lbJornada, "lbJornada", null, 12, 12, 500, 20);
            Add(this, gcFacturas, "gcFacturas", null, 12, 40, 736, 360);
            gcFacturas.MainView = gvFacturas;
            gvFacturas.GridControl = gcFacturas;
            gvFacturas.OptionsBehavior.Editable = false;
            Col(gvFacturas, new GridColumn(), "colSerie", "Serie", "SERIE");
            Col(gvFacturas, new GridColumn(), "colFactura", "Factura", "NO_DOCUMENTO");
            Col(gvFacturas, new GridColumn(), "colFecha", "Fecha", "FECHA_EMISION");
            Col(gvFacturas, new GridColumn(), "colCliente", "Cliente", "NOMBRE");
            Col(gvFacturas, new GridColumn(), "colTotal", "Total", "TOTAL");
            Col(gvFacturas, new GridColumn(), "colAnulada", "Anulada el", "ANULADA_EL");
            Col(gvFacturas, new GridColumn(), "colMotivo", "Motivo", "MOTIVO");
            foreach (GridColumn c in gvFacturas.Columns)
                if (c.FieldName == "TOTAL")
                { c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; c.DisplayFormat.FormatString = "n2"; }
            Controls.Add(new LabelControl { Text = "Motivo:", Location = new System.Drawing.Point(12, 415) });
            Add(this, cmbMotivo, "cmbMotivo", null, 70, 412, 250, 20);
            cmbMotivo.Properties.DisplayMember = "RV_MEANING";
            cmbMotivo.Properties.ValueMember = "RV_LOW_VALUE";
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("RV_DOMAIN", "TIPO ANULACION");
            cmbMotivo.Properties.DataSource = CApp.bll.getDataSet("PDV", "DsGeneral.CG_REF_CODES", qp).Tables[0];
            SimpleButton btnAnular = Add(this, new SimpleButton(), "btnAnular", "[F12] Anular", 520, 440, 110, 28);
            btnAnular.Click += delegate { Anular(); };
            SimpleButton btnSalir = Add(this, new SimpleButton(), "btnSalir", "[Esc] Salir", 638, 440, 110, 28);
            btnSalir.DialogResult = DialogResult.Cancel;
            btnSalir.Click += delegate { if (!Modal) Hide(); };  // the login shows the cached screen again without a dialog
            CancelButton = btnSalir;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F12) Anular(); };
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs) { Clear(); }

        /// <summary>Reloads the invoices of the open shift and clears the reason.</summary>
        public void Clear()
        {
            lbJornada.Text = CApp.TraducirPalabra("Facturas de la jornada") + " " + Program.Jornada;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Helpers.ObjToStr(Helpers.Nvl(Program.Jornada, "NULL")));
            Facturas = CApp.bll.getDataSet("PDV", "FacturasJornada", qp).Tables[0];
            gcFacturas.DataSource = Facturas;
            cmbMotivo.EditValue = null;
        }

        /// <summary>Voids the invoice chosen with the reason chosen, after the cashier confirms.</summary>
        public void Anular()
        {
            DataRow factura = gvFacturas.FocusedRowHandle >= 0 && gvFacturas.FocusedRowHandle < gvFacturas.RowCount
                ? Facturas.DefaultView[gvFacturas.FocusedRowHandle].Row : null;
            if (factura == null)
            {
                CApp.ShowMessage("Debe seleccionar la factura a anular", Text, true);
                return;
            }
            if (cmbMotivo.EditValue == null)
            {
                CApp.ShowMessage("Debe indicar el motivo de la anulación", Text, true);
                return;
            }
            if (factura["ANULADA_EL"] != DBNull.Value)
            {
                CApp.ShowMessage("La factura ya está anulada", Text, true);
                return;
            }
            if (CApp.ShowMessage(CApp.TraducirPalabra("¿Anular la factura") + " " + factura["SERIE"] + "-" + factura["NO_DOCUMENTO"] + "?", Text, false, true) != DialogResult.OK)
                return;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", factura["DOCUMENTO"].ToString());
            qp.AddReplaceParam("TIPO_ANULACION", cmbMotivo.EditValue.ToString());
            qp.AddReplaceParam("USUARIO", CApp.usuario);
            try
            {
                CApp.bll.ExecuteSql("AnularFactura", qp, "PDV");
                CApp.ShowMessage("Factura anulada", Text, true);
                if (Convert.ToInt32(factura["VOUCHERS_BCR"]) > 0)  // its BCR card sales are voided at the terminal
                    using (FrmBCROpcs bcr = new FrmBCROpcs("A")) bcr.ShowDialog();
                PagosExternos(factura["DOCUMENTO"].ToString(), "A");
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, Text, false);
            }
            Clear();
        }

        /// <summary>Opens the void ("A") or reprint ("R") screen of the invoice's Credix and Monedero Aló payments.</summary>
        internal static void PagosExternos(string documento, string modo)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", documento);
            foreach (DataRow pago in CApp.bll.getDataSet("PDV", "PagosExternosFactura", qp).Tables[0].Rows)
                using (Form f = Convert.ToInt32(pago[0]) == 32 ? (Form)new Credix.FrmAnulrCdx(modo) : new Monedero.FrmAnulrMnd(modo))
                    f.ShowDialog();
        }
    }
}
