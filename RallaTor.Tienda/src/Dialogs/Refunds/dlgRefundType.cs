/*
 * Lets the cashier choose how a store return is refunded (cheque, cash, account credit or voucher)
 * for the order held in Program.FrmMainPos.DsPedido, or leave with Cancel. The constructor loads
 * the points web service settings, and the Load handler enables buttons from the credit-note book,
 * the refund amount, a cash block, user access and two checks on the original sale. The cheque,
 * cash and credit handlers each refuse an order already processed, then run CreateRefund with a
 * type code, PostData, a loyalty-points reversal over HTTP and printDocument, and finally close
 * the dialog and start a new order on the main form. printDocument stores its document code in a
 * static field that the preprinted text-file print path reads later, so that path depends on
 * printDocument having run first.
 */
#region using

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Model;
using RallaTor.Model.PDV;
using RallaTor.Utils;

using RallaTor.Tienda.MainForms.Forms;

using RallaTor.Reports.BaseReports;
using Impresion;
using Microsoft.Win32;//registry
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

#endregion

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>
    /// Retorno del objeto DialogResult.Cancel a la pantalla principal espa calcular los Montos devueltos
    /// </summary>
    public class dlgRefundType : RallaTor.GUI.FormBases.frmBase
    {

        #region Variables

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private System.Windows.Forms.Label label1;
        private PanelControl panelControl2;
        private RallaTor.Tienda.MainForms.Controls.ctlMaster ctlMaster1;
        private PanelControl panelControl3;
        private SimpleButton btnTramiteCheque;
        private SimpleButton btnCashRefund;
        private SimpleButton btnCredit;
        private SimpleButton btnCoupon;
        private SimpleButton btnSalir;
        /// <summary>
        /// Holds an invoice built by CreateInvoice (one WMS_DOCUMENTOS row plus its lines);
        /// PostData writes it to the database only when its WMS_DOCUMENTOS table has at least one
        /// row, so while it is empty only the order header is posted.
        /// </summary>
        public DsPDV DsFactura;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Static, so one value is shared by every instance and by the static print helpers:
        /// printDocument sets it to the document code it prints, and the text-file branch of
        /// imprimirDocumentoPreimpresaDOS switches on it to pick a template domain.
        /// </summary>
        private static string subTipoDocumentoPreimpreso;
        /// <summary>
        /// Text of the main screen's ctlAddSkus1.DocumentoPTS, captured once in the constructor.
        /// </summary>
        private string docDevPts;
        /// <summary>
        /// Points web service settings filled by LlenarParametros from the first row of C_PPTS:
        /// base URL, company code and branch code. The base URL is joined directly to script names
        /// such as ws_devolucion.inc.php, so it must already end with whatever separator those
        /// names need.
        /// </summary>
        private string varUrlPts;
        private string varCodemprPts;
        private string varCodsucPts;
        /// <summary>
        ///vMonto: Acumula el total del importe a reversar.
        ///</summary>
        private decimal vMonto = 0;
        #endregion Variables

        #region Propiedades

        #endregion Propiedades
        #region predeterminados
        /// <summary>
        /// Constructor sin parámetros de la clase dlgRefundType
        /// </summary>
        public dlgRefundType()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            ctlMaster1.DataSource = Program.FrmMainPos.DsPedido;
            // The constructor binds ctlMaster1 to the main form's order, captures the points
            // document text, translates the form and then loads the points settings;
            // LlenarParametros reads Rows[0], so C_PPTS must return a row or construction throws.
            docDevPts = Program.FrmMainPos.pos.ctlAddSkus1.DocumentoPTS.ToString();
            GUI.CApp.TraducirForm(this);
            LlenarParametros();

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; the base form then
            // disposes its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgRefundType));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlMaster1 = new RallaTor.Tienda.MainForms.Controls.ctlMaster();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCoupon = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCredit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCashRefund = new DevExpress.XtraEditors.SimpleButton();
            this.btnTramiteCheque = new DevExpress.XtraEditors.SimpleButton();
            this.DsFactura = new RallaTor.Model.PDV.DsPDV();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DsFactura)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(741, 42);
            this.panelControl1.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(737, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tipo de Devolución";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl1);
            this.panelControl2.Controls.Add(this.ctlMaster1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 42);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(741, 76);
            this.panelControl2.TabIndex = 42;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 80);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(737, 0);
            this.gridControl1.TabIndex = 18;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ctlMaster1
            // 
            this.ctlMaster1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlMaster1.Location = new System.Drawing.Point(2, 2);
            this.ctlMaster1.Name = "ctlMaster1";
            this.ctlMaster1.Size = new System.Drawing.Size(737, 78);
            this.ctlMaster1.TabIndex = 17;
            this.ctlMaster1.TabStop = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnCoupon);
            this.panelControl3.Controls.Add(this.btnSalir);
            this.panelControl3.Controls.Add(this.btnCredit);
            this.panelControl3.Controls.Add(this.btnCashRefund);
            this.panelControl3.Controls.Add(this.btnTramiteCheque);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 118);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(741, 77);
            this.panelControl3.TabIndex = 0;
            // 
            // btnCoupon
            // 
            this.btnCoupon.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCoupon.Appearance.Options.UseFont = true;
            this.btnCoupon.Appearance.Options.UseTextOptions = true;
            this.btnCoupon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCoupon.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCoupon.Image = ((System.Drawing.Image)(resources.GetObject("btnCoupon.Image")));
            this.btnCoupon.ImageIndex = 23;
            this.btnCoupon.Location = new System.Drawing.Point(446, 2);
            this.btnCoupon.Name = "btnCoupon";
            this.btnCoupon.Size = new System.Drawing.Size(148, 73);
            this.btnCoupon.TabIndex = 3;
            this.btnCoupon.Text = "[F12]                                                                                  " +
    "Vale";
            this.btnCoupon.Click += new System.EventHandler(this.btnCoupon_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalir.Image = global::RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnSalir.ImageIndex = 23;
            this.btnSalir.Location = new System.Drawing.Point(594, 2);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(145, 73);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "[Esc]                                                                                  " +
    "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnCredit
            // 
            this.btnCredit.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCredit.Appearance.Options.UseFont = true;
            this.btnCredit.Appearance.Options.UseTextOptions = true;
            this.btnCredit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCredit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCredit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCredit.Image = ((System.Drawing.Image)(resources.GetObject("btnCredit.Image")));
            this.btnCredit.ImageIndex = 23;
            this.btnCredit.Location = new System.Drawing.Point(298, 2);
            this.btnCredit.Name = "btnCredit";
            this.btnCredit.Size = new System.Drawing.Size(148, 73);
            this.btnCredit.TabIndex = 2;
            this.btnCredit.Text = "[F11]                                                                 Acreditar";
            this.btnCredit.Click += new System.EventHandler(this.btnCredit_Click);
            // 
            // btnCashRefund
            // 
            this.btnCashRefund.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCashRefund.Appearance.Options.UseFont = true;
            this.btnCashRefund.Appearance.Options.UseTextOptions = true;
            this.btnCashRefund.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCashRefund.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashRefund.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCashRefund.Image = ((System.Drawing.Image)(resources.GetObject("btnCashRefund.Image")));
            this.btnCashRefund.ImageIndex = 23;
            this.btnCashRefund.Location = new System.Drawing.Point(150, 2);
            this.btnCashRefund.Name = "btnCashRefund";
            this.btnCashRefund.Size = new System.Drawing.Size(148, 73);
            this.btnCashRefund.TabIndex = 1;
            this.btnCashRefund.Text = "[F10]                                                                 Efectivo";
            this.btnCashRefund.Click += new System.EventHandler(this.btnCashRefund_Click);
            // 
            // btnTramiteCheque
            // 
            this.btnTramiteCheque.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTramiteCheque.Appearance.Options.UseFont = true;
            this.btnTramiteCheque.Appearance.Options.UseTextOptions = true;
            this.btnTramiteCheque.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnTramiteCheque.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTramiteCheque.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTramiteCheque.Image = ((System.Drawing.Image)(resources.GetObject("btnTramiteCheque.Image")));
            this.btnTramiteCheque.ImageIndex = 23;
            this.btnTramiteCheque.Location = new System.Drawing.Point(2, 2);
            this.btnTramiteCheque.Name = "btnTramiteCheque";
            this.btnTramiteCheque.Size = new System.Drawing.Size(148, 73);
            this.btnTramiteCheque.TabIndex = 0;
            this.btnTramiteCheque.Text = "[F9]                                                                                  " +
    "                 Cheque";
            this.btnTramiteCheque.Click += new System.EventHandler(this.btnTramiteCheque_Click);
            // 
            // DsFactura
            // 
            this.DsFactura.DataSetName = "DsTienda";
            this.DsFactura.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dlgRefundType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(741, 195);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "dlgRefundType";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgRefundType_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgRefundType_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DsFactura)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Botones

        #region btnTramiteCheque
        /// <summary>
        /// Metodo para el boton tramite de cheque
        /// </summary>
        private void btnTramiteCheque_Click(object sender, EventArgs e)
        {
            // Cheque refund: reject an already processed order, run CreateRefund("T"), post
            // pending data, reverse loyalty points, print the credit note and the "CP" document,
            // then close and start a new order.
            QueryParams pQ = new QueryParams();
            decimal pDocProc = 0;

            // Verifica si el documento ya se encuentra Procesado
            pQ.Clear();
            // Uses the first row of the order's WMS_DOCUMENTOS table, which must exist; an empty
            // table throws before anything is changed.
            pQ.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // Convert.ToDecimal turns a null result into 0, which counts as not processed; any
            // positive value stops the refund with a message and leaves the dialog open.
            pDocProc = Convert.ToDecimal(GUI.CApp.bll.GetSingleValue("DocumentoProcesado", pQ, "PDV"));
            if (pDocProc > 0)
            {
                CApp.ShowMessage("Esta devolución ya fue Procesada, porfavor revise su Jornada", "Documento Procesado", true);
            }
            else
            {
                // CreateRefund runs outside the try below, so if it throws the exception leaves
                // this handler and the dialog stays open, while failures after it are absorbed by
                // the catch.
                CreateRefund("T");

                // Any exception from posting, the points queries or printing goes to the bare
                // catch, which closes the dialog and starts a new order without a message, so
                // later steps such as printing can be skipped silently.
                try
                {
                    //pre-procesos para la devolución
                    PostData();
                    // The print format for the credit note comes from the partner's
                    // FORMATO_NOTA_CREDITO column, with "NC" passed to Nvl as the fallback.
                    string docformat = Utils.Helpers.Nvl(Program.FrmMainPos.DsPedido.WMS_SOCIOS[0]["FORMATO_NOTA_CREDITO"], "NC").ToString();

                    #region Puntos
                    // Both queries below take the order number as v_ORDEN; TyF_DEVOLUCION gives
                    // the buyer's card number in column 0 and the invoice number in column 1, as
                    // used in the request built below.
                    pQ = new QueryParams();
                    pQ.AddReplaceParam("v_ORDEN", Program.FrmMainPos.Order.ToString());
                    DataSet pdsDatosW1 = GUI.CApp.bll.getDataSet("PDV", "TyF_DEVOLUCION", pQ);
                    // Puntos a devolver de la factura
                    DataSet pdsDatosW = GUI.CApp.bll.getDataSet("PDV", "PUNTOS_DEVOLUCION", pQ);
                    // No table or no rows from PUNTOS_DEVOLUCION means no points to reverse, and
                    // the service is not called.
                    if (pdsDatosW.Tables.Count > 0)
                    {
                        if (pdsDatosW.Tables[0].Rows.Count > 0)
                        {
                            // One service call per points row; each row's column 0 is a points
                            // quantity. Every iteration uses row 0 of TyF_DEVOLUCION, so all rows
                            // go to the same card and invoice, and an empty TyF_DEVOLUCION result
                            // throws here into the outer catch.
                            foreach (DataRow pDatosW2 in pdsDatosW.Tables[0].Rows)
                            {
                                // datos de la tarjeta del cliente que compró
                                DataRow pDatosW1 = pdsDatosW1.Tables[0].Rows[0];
                                // An empty card number skips the service and only writes a log
                                // entry.
                                if (Convert.ToString(pDatosW1[0]) != String.Empty)
                                {
                                    try
                                    {
                                        QueryParams pFactorAlm = new QueryParams();
                                        // The factor is looked up by the invoice number taken from
                                        // column 1 of the card row.
                                        pFactorAlm.AddReplaceParam("DEVOLUCION", Convert.ToString(pDatosW1[1]));
                                        // factor para conversion en puntos
                                        decimal dfactor = decimal.Parse((GUI.CApp.bll.GetSingleValue("C_FactorAlm", pFactorAlm, "PDV")).ToString());
                                        // Points sent are the row's quantity times the factor; for
                                        // example 120 points with a factor of 0.5 sends 60.0,
                                        // since decimal multiplication keeps the scale of the
                                        // factor.
                                        decimal pPtos = decimal.Parse(Convert.ToString(pDatosW2[0])) * dfactor;
                                        // Form-encoded body built by plain concatenation, with no
                                        // URL encoding of the values; pPtos is formatted with the
                                        // current culture, so its decimal separator follows the
                                        // machine's settings.
                                        string strPeticion = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + Convert.ToString(pDatosW1[0]) + "&numero_factura=" + Convert.ToString(pDatosW1[1]) + "&puntos=" + pPtos;
                                        // Synchronous call on the UI thread; a network failure or
                                        // an HTTP error status raises a WebException, which the
                                        // catch below logs as a connection failure.
                                        string strResponse = RequestPOST(varUrlPts + "ws_devolucion.inc.php", strPeticion);//Contiene respuesta del WS
                                        strResponse = strResponse.Trim();
                                        // solo se aplica el proceso si la respuesta del WS es satisfactoria
                                        string[] tokens = strResponse.Split(' ');
                                        // Only a first space-separated token of exactly "10"
                                        // counts as success: "10 abc" is accepted, while "100 abc"
                                        // or an empty body is shown to the cashier and logged
                                        // together with the full request.
                                        if (tokens[0].ToString() != "10")
                                        {
                                            CApp.ShowMessage(strResponse, "RedimirPuntos", true);
                                            BitacoraErrorWS("WS=" + varUrlPts + "ws_devolucion.inc.php" + strResponse, strPeticion);
                                        }
                                        else
                                        {
                                            // On success the reversal is recorded against the
                                            // order; the stored value is the unscaled column 0
                                            // quantity, not the factor-adjusted pPtos sent to the
                                            // service.
                                            QueryParams pIQ = new QueryParams();
                                            pIQ.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.Order.ToString());
                                            pIQ.AddReplaceParam("pPTSGANA", Convert.ToString(pDatosW2[0]));
                                            GUI.CApp.bll.ExecuteSql("WMS_IPtsFACTURA", pIQ, "PDV");
                                        }
                                    }
                                    catch (Exception e3)
                                    {
                                        // A message over 50 characters is cut to its first 49
                                        // before logging; the order number goes in the second
                                        // field, which BitacoraErrorWS limits to 300 characters.
                                        if (e3.Message.Length > 50)
                                            BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_devolucion.inc.php" + e3.Message.Substring(0, 49), "ORDER: " + Program.FrmMainPos.Order.ToString());
                                        else
                                            BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_devolucion.inc.php" + e3.Message, "ORDER: " + Program.FrmMainPos.Order.ToString());
                                    }
                                }
                                else
                                {// Si no existe tarjeta, no aplica proceso
                                    // Logs the order number with the TyF_DEVOLUCION marker so a
                                    // missing card can be traced per order.
                                    BitacoraErrorWS("WS=" + varUrlPts + "ws_devolucion.inc.php", "El documento no tiene tarjeta asociada " + Program.FrmMainPos.Order.ToString() + " TyF_DEVOLUCION ");
                                }
                            }
                        }
                    }
                    #endregion

                    // The credit note is printed first, then the "CP" document; each call prints
                    // nothing if its code has no DOCUMENTOS TIENDA domain row.
                    printDocument(Program.FrmMainPos.Order, docformat);
                    printDocument(Program.FrmMainPos.Order, "CP");

                    // The dialog is closed before newOrder, so every read from DsPedido and Order
                    // above happens before the main form moves to a new order.
                    Hide();
                    Close();
                    Program.FrmMainPos.newOrder();
                }
                catch
                {
                    // Same closing sequence as the success path, so the dialog closes whether or
                    // not posting and printing succeeded.
                    Hide();
                    Close();
                    Program.FrmMainPos.newOrder();
                }
            }
        }
        #region private procesos y funciones
        /// <summary>
        /// Registra en bitacora los errores del servicio web de puntos
        /// </summary>
        /// <param name="pError"></param>
        /// <param name="pWServ"></param>
        private void BitacoraErrorWS(string pError, string pWServ)
        {
            // Only the second argument is capped at 300 characters; callers shorten the first
            // argument themselves when it carries an exception message.
            if (pWServ.Length > 300)
                pWServ = pWServ.Substring(0, 300);
            QueryParams pQ = new QueryParams();
            pQ.AddReplaceParam("pError", pError);
            pQ.AddReplaceParam("pWServ", pWServ);
            // Writes the entry through WMS_P_BITAC_E_AFIL on the PDV connection; a failure here
            // propagates to the caller.
            GUI.CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", pQ, "PDV");
        }
        /// <summary>
        /// Carga los parametros del servicio web de puntos
        /// </summary>
        private void LlenarParametros()
        {
            // The query has no parameters; the first row's first three columns are read in the
            // order URL, company code, branch code.
            QueryParams pQ = new QueryParams();
            DataSet dsResult = GUI.CApp.bll.getDataSet("PDV", "C_PPTS", pQ);
            object[] objResult = new object[3];
            // ItemArray replaces the three-element array created above; a row with fewer than
            // three columns makes the indexing below throw.
            objResult = dsResult.Tables[0].Rows[0].ItemArray;
            // DBNull.ToString() gives an empty string, so a null column leaves the matching
            // setting empty rather than throwing.
            varUrlPts = objResult[0].ToString();
            varCodemprPts = objResult[1].ToString();
            varCodsucPts = objResult[2].ToString();
        }
        /// <summary>
        /// Envia la peticion al WS de devolucion de puntos
        /// </summary>
        /// <param name="URL">URL del servicio</param>
        /// <param name="PostData">Parametros para reestablecer puntos</param>
        /// <returns>Respuesta del servicio</returns>
        private String RequestPOST(String URL, String PostData)
        {
            // Sends PostData as an application/x-www-form-urlencoded POST and returns the whole
            // response body as a string.
            WebRequest req = HttpWebRequest.Create(URL);
            req.Method = "POST";
            // The content length is the UTF-8 byte count, not the character count, and it has to
            // be set before the request stream is opened.
            byte[] sentData = Encoding.UTF8.GetBytes(PostData);
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = sentData.Length;
            Stream sendStream = req.GetRequestStream();
            sendStream.Write(sentData, 0, sentData.Length);
            sendStream.Close();
            // GetResponse blocks until the reply arrives; an HTTP error status throws WebException
            // instead of returning a body.
            WebResponse res = req.GetResponse();
            sendStream = res.GetResponseStream();
            // StreamReader decodes the body as UTF-8 unless a byte order mark names another
            // encoding.
            System.IO.StreamReader sr = new System.IO.StreamReader(sendStream);
            string reponse = sr.ReadToEnd();
            sr.Close();
            sendStream.Close();
            res.Close();
            return reponse;
        }
        #endregion
        #endregion

        #region btnCashRefund
        /// <summary>
        /// Metodo para el boton btnCashRefund 
        /// </summary>
        private void btnCashRefund_Click(object sender, System.EventArgs e)
        {
            // Comprueba si el usuario tiene el acceso para realizar una devolucion en efectivo
            if (GUI.CApp.ValidateAccess("DevolEfectivo", "Devoluciones en efectivo"))
            {
                // Same steps as the cheque handler, reached only after the access check above;
                // here CreateRefund receives type "D".
                QueryParams pQ = new QueryParams();
                decimal pDocProc = 0;

                // Verifica si el documento ya se encuentra Procesado
                pQ.Clear();
                pQ.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                pDocProc = Convert.ToDecimal(GUI.CApp.bll.GetSingleValue("DocumentoProcesado", pQ, "PDV"));
                if (pDocProc > 0)
                {
                    CApp.ShowMessage("Esta devolución ya fue Procesada, porfavor revise su Jornada", "Documento Procesado", true);
                }
                else
                {

                    // "D" is passed to tda_p_procesar_pedido as TIPO.
                    CreateRefund("D");

                    try
                    {
                        //pre-procesos para la devolución
                        PostData();

                        // Here the print format is read before the points section, so a failure
                        // reading it also skips the points reversal and both prints.
                        string docformat = Utils.Helpers.Nvl(Program.FrmMainPos.DsPedido.WMS_SOCIOS[0]["FORMATO_NOTA_CREDITO"], "NC").ToString();

                        #region Puntos
                        pQ = new QueryParams();
                        pQ.AddReplaceParam("v_ORDEN", Program.FrmMainPos.Order.ToString());
                        DataSet pdsDatosW1 = GUI.CApp.bll.getDataSet("PDV", "TyF_DEVOLUCION", pQ);
                        // Puntos a devolver de la factura
                        DataSet pdsDatosW = GUI.CApp.bll.getDataSet("PDV", "PUNTOS_DEVOLUCION", pQ);
                        if (pdsDatosW.Tables.Count > 0)
                        {
                            if (pdsDatosW.Tables[0].Rows.Count > 0)
                            {
                                // Same per-row reversal as in the cheque handler: one card row for
                                // all points rows, factor looked up by invoice, success only on
                                // the token "10".
                                foreach (DataRow pDatosW2 in pdsDatosW.Tables[0].Rows)
                                {
                                    // datos de la tarjeta del cliente que compró
                                    DataRow pDatosW1 = pdsDatosW1.Tables[0].Rows[0];
                                    if (Convert.ToString(pDatosW1[0]) != String.Empty)
                                    {
                                        try
                                        {
                                            QueryParams pFactorAlm = new QueryParams();
                                            pFactorAlm.AddReplaceParam("DEVOLUCION", Convert.ToString(pDatosW1[1]));
                                            // factor para conversion en puntos
                                            decimal dfactor = decimal.Parse((GUI.CApp.bll.GetSingleValue("C_FactorAlm", pFactorAlm, "PDV")).ToString());
                                            decimal pPtos = decimal.Parse(Convert.ToString(pDatosW2[0])) * dfactor;
                                            string strPeticion = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + Convert.ToString(pDatosW1[0]) + "&numero_factura=" + Convert.ToString(pDatosW1[1]) + "&puntos=" + pPtos;
                                            string strResponse = RequestPOST(varUrlPts + "ws_devolucion.inc.php", strPeticion);//Contiene respuesta del WS
                                            strResponse = strResponse.Trim();
                                            // solo se aplica el proceso si la respuesta del WS es satisfactoria
                                            string[] tokens = strResponse.Split(' ');
                                            if (tokens[0].ToString() != "10")
                                            {
                                                CApp.ShowMessage(strResponse, "RedimirPuntos", true);
                                                BitacoraErrorWS("WS=" + varUrlPts + "ws_devolucion.inc.php" + strResponse, strPeticion);
                                            }
                                            else
                                            {
                                                QueryParams pIQ = new QueryParams();
                                                pIQ.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.Order.ToString());
                                                pIQ.AddReplaceParam("pPTSGANA", Convert.ToString(pDatosW2[0]));
                                                GUI.CApp.bll.ExecuteSql("WMS_IPtsFACTURA", pIQ, "PDV");
                                            }
                                        }
                                        catch (Exception e2)
                                        {
                                            // Connection or parse failures for one points row are
                                            // logged and the loop moves on to the next row.
                                            if (e2.Message.Length > 50)
                                                BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_devolucion.inc.php" + e2.Message.Substring(0, 49), "ORDER: " + Program.FrmMainPos.Order.ToString());
                                            else
                                                BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_devolucion.inc.php" + e2.Message, "ORDER: " + Program.FrmMainPos.Order.ToString());
                                        }
                                    }
                                    else
                                    {// Si no existe tarjeta, no aplica proceso
                                        BitacoraErrorWS("WS=" + varUrlPts + "ws_devolucion.inc.php", "El documento no tiene tarjeta asociada " + Program.FrmMainPos.Order.ToString() + " TyF_DEVOLUCION ");
                                    }
                                }
                            }
                        }
                        #endregion

                        // Prints the credit note and then "CP", as the cheque path does.
                        printDocument(Program.FrmMainPos.Order, docformat);
                        printDocument(Program.FrmMainPos.Order, "CP");

                        Hide();
                        Close();
                        Program.FrmMainPos.newOrder();
                    }
                    catch
                    {
                        Hide();
                        Close();
                        Program.FrmMainPos.newOrder();
                    }
                }
            }

        }
        #endregion

        #region btnCredit
        /// <summary>
        /// Metodo del boton btnCredit
        /// </summary>
        private void btnCredit_Click(object sender, System.EventArgs e)
        {
            // Credit refund: same processed check and points reversal as the other two, with type
            // "C"; only the credit note is printed, not the "CP" document.
            QueryParams pQ = new QueryParams();
            decimal pDocProc = 0;

            // Verifica si el documento ya se encuentra Procesado
            pQ.Clear();
            pQ.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            pDocProc = Convert.ToDecimal(GUI.CApp.bll.GetSingleValue("DocumentoProcesado", pQ, "PDV"));
            if (pDocProc > 0)
            {
                CApp.ShowMessage("Esta devolución ya fue Procesada, porfavor revise su Jornada", "Documento Procesado", true);
            }
            else
            {
                // "C" is passed to tda_p_procesar_pedido as TIPO.
                CreateRefund("C");

                try
                {
                    //pre-procesos para la devolución
                    PostData();

                    #region Puntos
                    pQ = new QueryParams();
                    pQ.AddReplaceParam("v_ORDEN", Program.FrmMainPos.Order.ToString());
                    DataSet pdsDatosW1 = GUI.CApp.bll.getDataSet("PDV", "TyF_DEVOLUCION", pQ);
                    // Puntos a devolver de la factura
                    DataSet pdsDatosW = GUI.CApp.bll.getDataSet("PDV", "PUNTOS_DEVOLUCION", pQ);
                    if (pdsDatosW.Tables.Count > 0)
                    {
                        if (pdsDatosW.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow pDatosW2 in pdsDatosW.Tables[0].Rows)
                            {
                                // datos de la tarjeta del cliente que compró
                                DataRow pDatosW1 = pdsDatosW1.Tables[0].Rows[0];
                                if (Convert.ToString(pDatosW1[0]) != String.Empty)
                                {
                                    try
                                    {
                                        QueryParams pFactorAlm = new QueryParams();
                                        pFactorAlm.AddReplaceParam("DEVOLUCION", Convert.ToString(pDatosW1[1]));
                                        // factor para conversion en puntos
                                        decimal dfactor = decimal.Parse((GUI.CApp.bll.GetSingleValue("C_FactorAlm", pFactorAlm, "PDV")).ToString());
                                        decimal pPtos = decimal.Parse(Convert.ToString(pDatosW2[0])) * dfactor;
                                        string strPeticion = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + Convert.ToString(pDatosW1[0]) + "&numero_factura=" + Convert.ToString(pDatosW1[1]) + "&puntos=" + pPtos;
                                        string strResponse = RequestPOST(varUrlPts + "ws_devolucion.inc.php", strPeticion);//Contiene respuesta del WS
                                        strResponse = strResponse.Trim();
                                        // solo se aplica el proceso si la respuesta del WS es satisfactoria
                                        string[] tokens = strResponse.Split(' ');
                                        if (tokens[0].ToString() != "10")
                                        {
                                            CApp.ShowMessage(strResponse, "RedimirPuntos", true);
                                            BitacoraErrorWS("WS=" + varUrlPts + "ws_devolucion.inc.php" + strResponse, strPeticion);
                                        }
                                        else
                                        {
                                            QueryParams pIQ = new QueryParams();
                                            pIQ.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.Order.ToString());
                                            pIQ.AddReplaceParam("pPTSGANA", Convert.ToString(pDatosW2[0]));
                                            GUI.CApp.bll.ExecuteSql("WMS_IPtsFACTURA", pIQ, "PDV");
                                        }
                                    }
                                    catch (Exception e1)
                                    {
                                        if (e1.Message.Length > 50)
                                            BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_devolucion.inc.php" + e1.Message.Substring(0, 49), "ORDER: " + Program.FrmMainPos.Order.ToString());
                                        else
                                            BitacoraErrorWS("SIN INTERNET WS=" + varUrlPts + "ws_devolucion.inc.php" + e1.Message, "ORDER: " + Program.FrmMainPos.Order.ToString());
                                    }
                                }
                                else
                                {// Si no existe tarjeta, no aplica proceso
                                    BitacoraErrorWS("WS=" + varUrlPts + "ws_devolucion.inc.php", "El documento no tiene tarjeta asociada " + Program.FrmMainPos.Order.ToString() + " TyF_DEVOLUCION ");
                                }
                            }
                        }
                    }
                    #endregion

                    // The format is read after the points section, so a failure there that escapes
                    // the per-row try goes to the catch and skips the credit-note print.
                    string docformat = Utils.Helpers.Nvl(Program.FrmMainPos.DsPedido.WMS_SOCIOS[0]["FORMATO_NOTA_CREDITO"], "NC").ToString();
                    printDocument(Program.FrmMainPos.Order, docformat);
                    Hide();
                    Close();
                    Program.FrmMainPos.newOrder();
                }
                catch
                {
                    Hide();
                    Close();
                    Program.FrmMainPos.newOrder();
                }
            }
        }
        #endregion

        #region btnCoupon
        /// <summary>
        /// Metodo para el boton btnCoupon
        /// </summary>
        private void btnCoupon_Click(object sender, EventArgs e)
        {
            // When the PVCF parameter is blank, a voucher is refused for an order whose partner
            // equals the NSCF parameter; a non-blank PVCF skips this check entirely.
            if (Utils.Helpers.ObjToStr(GUI.CApp.GetParam("PVCF")).Trim() == String.Empty)
            {
                if (Utils.Helpers.ObjToStr(Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["SOCIO"]) == Utils.Helpers.ObjToStr(GUI.CApp.GetParam("NSCF")))
                {
                    RallaTor.GUI.CApp.ShowMessage("No puede crear un vale por devolución a consumidor final", "Devoluciones", true);
                    return;
                }
            }
            // This handler runs no processed check and no CreateRefund; it hands over to
            // frmCoupons with Init(null), waits for it modally, then closes this dialog without
            // reading the coupon form's result.
            frmCoupons frm = new frmCoupons();
            frm.Init(null);
            frm.ShowDialog();
            this.Close();
        }
        #endregion

        #endregion

        #region procesos privados para impresion

        /// <summary>
        /// Static credit-note reference used in the missing-file message of imprimirDocumentoDOS;
        /// it keeps its last value when ObtenerFact returns nothing.
        /// </summary>
        private static string notac = "";
        /// <summary>
        /// This method print the Notas de Credito 
        /// for type TIPO
        /// </summary>
        /// <param name="Order"></param>
        private void printDocument(object Order, string docType)
        {
            // Prints every NotasCredito row of the order using the mode and settings of the
            // DOCUMENTOS TIENDA domain row whose RV_LOW_VALUE equals docType.
            QueryParams qparams = new QueryParams();
            // The value closes and reopens single quotes so that, placed inside a quoted RV_DOMAIN
            // condition, it also filters RV_LOW_VALUE; for "NC" it reads DOCUMENTOS TIENDA' AND
            // RV_LOW_VALUE = 'NC. Quotes in docType are doubled so they stay inside the literal,
            // and null becomes an empty code.
            qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = '" + (docType ?? "").Replace("'", "''"));
            // Stored before the lookup so the text-file branch of imprimirDocumentoPreimpresaDOS
            // sees the code of the document now being printed.
            subTipoDocumentoPreimpreso = docType;

            RallaTor.Model.General.CgRefCodes DOCUMENTOS = new RallaTor.Model.General.CgRefCodes();
            RallaTor.Utils.Helpers.Merge(CApp.bll.getTypedDataSet(DOCUMENTOS.GetType(),
                  DOCUMENTOS.DOMAINS.TableName, qparams), DOCUMENTOS);


            // No matching domain row means nothing is printed and no error is raised.
            if (DOCUMENTOS.DOMAINS.Count > 0)
            {
                //Tipo de documento
                //Tipo preimpreso
                //Codigo de formato

                qparams.Clear();
                qparams.AddReplaceParam("DOCUMENTO", Order.ToString());

                // Each returned row is one document to print, identified by its DOCUMENTO column;
                // the same first domain row drives every one of them.
                DataSet ds = GUI.CApp.bll.getDataSet("PDV", "NotasCredito", qparams);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // RV_MPNC03 picks the mode: 1 prints a report preview, 3 writes a text file
                    // and runs a batch file, and 2 or any other number prints a ticket.
                    switch (Convert.ToInt16(DOCUMENTOS.DOMAINS[0].RV_MPNC03))
                    {
                        case 1: // preimpresa
                            // RV_MPCC03 is the report code handed to the report engine.
                            imprimirNCPreimpresa(Convert.ToInt64(dr["DOCUMENTO"]),
                                       DOCUMENTOS.DOMAINS[0].RV_MPCC03);

                            break;//fin preimpresa//

                        case 3: // Imprimir preimpresas
                            // The "Factura" value under the preprinted printers registry key
                            // overrides the printer; an absent key or empty value falls back to
                            // RV_MPCC00.
                            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                            rk = rk.OpenSubKey("Software\\Logistika\\POS Retail 8.0.0\\Impresoras\\Preimpresos", true);
                            string imp = "";
                            if (rk != null) imp = Utils.Helpers.ObjToStr(rk.GetValue("Factura", ""));
                            if (imp == "") imp = DOCUMENTOS.DOMAINS[0].RV_MPCC00;

                            // Six arguments bind to the full overload: report code RV_MPCC03,
                            // format RV_MPCC02 as text, batch file "imprimir.bat" and no file
                            // prefix.
                            imprimirDocumentoPreimpresaDOS(Convert.ToInt64(dr["DOCUMENTO"]), imp,
                                                             DOCUMENTOS.DOMAINS[0].RV_MPCC03,
                                                             DOCUMENTOS.DOMAINS[0].RV_MPCC02.ToString(),
                                                             "imprimir.bat", "");
                            break; // fin preimpresa dos////

                        case 2://Impresion por ticket
                        default:
                            // Ticket printing takes the printer from RV_MPCC00, the copy count
                            // from RV_MPNC02 and the format number from RV_MPCC02.
                            imprimirNCTicket(Convert.ToInt64(dr["DOCUMENTO"]),
                                DOCUMENTOS.DOMAINS[0].RV_MPCC00,
                                Convert.ToInt32(DOCUMENTOS.DOMAINS[0].RV_MPNC02),
                                Convert.ToInt64(DOCUMENTOS.DOMAINS[0].RV_MPCC02));
                            break;
                    }
                }
            }
        }

        private static void imprimirNCTicket(Int64 documento, string impresora, int copias, long formato)
        {
            // Prints one ticket through the Impresion library, giving it the database connection
            // string so it can read the document itself.
            Impresion.Impresion imp = new Impresion.Impresion();
            imp.Conexion = CApp.bll.ConnectionString;
            MensajeImpresion msj = new MensajeImpresion();

            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
            rk = rk.OpenSubKey("Software\\Logistika\\POS Retail 8.0.0\\Impresoras\\Ticket", true);
            string imp1 = "";
            // A "Nota de Credito" value under the ticket printers registry key wins over the
            // impresora argument, which is used only when that value is missing or empty.
            if (rk != null) imp1 = Utils.Helpers.ObjToStr(rk.GetValue("Nota de Credito", ""));
            if (imp1 != string.Empty)
                msj.Impresora = imp1;
            else
                msj.Impresora = impresora;

            // The message carries the document number as Llave1 together with copies and format;
            // SetMensajeImpresion has to be called before ImprimirDocumento.
            msj.TipoFormato = TipoFormato.TicketCliente;
            msj.Llave1 = documento;
            msj.Copias = copias;
            msj.Formato = formato;
            imp.SetMensajeImpresion(msj);
            // Only the print call is guarded; its error is shown to the cashier and not rethrown,
            // so printDocument goes on to the next document.
            try
            {
                imp.ImprimirDocumento();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Impresion de Documentos", true);
            }
        }

        private static void imprimirNCPreimpresa(Int64 documento, string codigoReporte)
        {
            // The header and the detail report data sources receive the same DOCUMENTO parameter
            // object.
            Hashtable hashParams = new Hashtable();
            QueryParams qparams = new QueryParams();

            qparams.AddReplaceParam("DOCUMENTO", documento.ToString());
            hashParams.Add("TDA_V_REP_DOCUMENTOS", qparams);
            hashParams.Add("TDA_V_REP_DET_DOCUMENTOS", qparams);

            // XRBase.SetInfo resolves the report settings from the code; a "Nota de Credito"
            // printer in the preprinted registry key then replaces the printer stored with them.
            XRInfo xri = XRBase.SetInfo(codigoReporte);

            Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
            rk = rk.OpenSubKey("Software\\Logistika\\POS Retail 8.0.0\\Impresoras\\Preimpresos", true);
            string imp = "";
            if (rk != null) imp = Utils.Helpers.ObjToStr(rk.GetValue("Nota de Credito", ""));
            if (imp != string.Empty)
                xri.PrinterName = imp;
            XRBase xrb = new XRBase(xri.BaseReport, xri.CodeReport);

            xrb.Parametros = xri;
            xrb.BllInstance = CApp.bll;
            xrb.ExePath = CApp.ExeDir;
            // Runs the report in preview mode with the parameter table built above.
            xrb.ExecuteReport(XRExecution.Preview, false, hashParams);

        }

        private void dlgRefundType_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts reach the form because KeyPreview is set in InitializeComponent; F9 to F12
            // act only when the matching button is enabled, so keys cannot bypass what the Load
            // handler turned off, while Escape always cancels.
            switch (e.KeyCode)
            {
                case Keys.F9:
                    if (btnTramiteCheque.Enabled)
                        btnTramiteCheque_Click(null, null);
                    break;
                case Keys.F10:
                    if (btnCashRefund.Enabled)
                        btnCashRefund_Click(null, null);
                    break;
                case Keys.F11:
                    if (btnCredit.Enabled)
                        btnCredit_Click(null, null);
                    break;
                case Keys.F12:
                    if (btnCoupon.Enabled)
                        btnCoupon_Click(null, null);
                    break;
                case Keys.Escape:
                    btnSalir_Click(null, null);
                    break;
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal dialog closes it and returns Cancel to the caller of
            // ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region procesos

        /// <summary>
        /// Metodo que actualiza los documentos que ya fueron devueltos y agrega una nota de credito al pedido.
        /// </summary>
        public void CreateRefund(string pTipo)
        {
            // Processes the current order as a refund of type pTipo ("T", "D" or "C" from the
            // handlers) and, when AICD is "X", receives each type "D" child document of the order
            // into the BADD warehouse.
            QueryParams pQ = new QueryParams();
            pQ.Clear();
            pQ.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
            // The same parameter object is cleared and reused below, so each call gets only the
            // parameters added just before it.
            pQ.AddReplaceParam("TIPO", pTipo);

            // Genera las factura y devuelve el inventario

            CApp.bll.ExecuteSql("tda_p_procesar_pedido", pQ, "PDV");

            // Si el parametro AICD esta activo, recibe los documentos de devolucion en la bodega BADD
            if (Utils.Helpers.ObjToStr(CApp.GetParam("AICD")) == "X")
            {

                // Selects the type "D" documents whose parent is the current order; the order
                // number is concatenated into the text and run through RunGenericStatement.
                string pStatement = "SELECT documento FROM wms_documentos where TIPO_DOCUMENTO = 'D' and documento_padre = " + Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                pQ.Clear();
                pQ.AddReplaceParam("STATEMENT", pStatement);
                DataSet creditos = CApp.bll.getDataSet("PDV", "RunGenericStatement", pQ);
                // Recorre los documentos de devolucion "D"
                foreach (DataRow r in creditos.Tables[0].Rows)
                {
                    pQ.Clear();
                    // Keys wrapped in && name placeholders in RecibirDocumento, filled per
                    // document: adjust inventory, keep costs, no quantity check, no permission
                    // check and p_commit FALSE.
                    pQ.AddReplaceParam("&&p_documento&&", r[0].ToString());
                    pQ.AddReplaceParam("&&p_bodega&&", Utils.Helpers.ObjToStr(CApp.GetParam("BADD")));
                    pQ.AddReplaceParam("&&p_ajustar_inventario&&", "TRUE");
                    pQ.AddReplaceParam("&&p_actualizar_costos&&", "FALSE");
                    pQ.AddReplaceParam("&&p_valida_cantidad&&", "NULL");
                    pQ.AddReplaceParam("&&p_usuario&&", CApp.usuario);
                    pQ.AddReplaceParam("&&p_valida_permiso&&", "FALSE");
                    pQ.AddReplaceParam("&&p_commit&&", "FALSE");
                    CApp.bll.ExecuteSql("RecibirDocumento", pQ, "PDV");
                }
            }
        }

        /// <summary>
        /// Builds an invoice in DsFactura from the current order: a header of type "F" and
        /// situation 3 under a new number, with the order as parent, plus a copy of each line not
        /// annulled. Returns the new number; nothing reaches the database until PostData.
        /// </summary>
        public decimal CreateInvoice()
        {
            decimal dDocumento;

            DsPDV.WMS_DOCUMENTOSRow pRow = DsFactura.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();
            // The number is taken from the WMS_S_DOCUMENTO sequence before the rows exist, so each
            // call consumes a sequence value even if the invoice is never posted.
            dDocumento = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));

            #region Document
            pRow.SOCIO = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SOCIO;
            pRow.DOCUMENTO = dDocumento;
            pRow.DOCUMENTO_PADRE = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO;
            pRow.TIPO_DOCUMENTO = "F";
            pRow.SITUACION = 3;
            // Optional header columns are copied only when the order holds a value; typed row
            // getters throw on DBNull, so each is checked by column name first.
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["SUBTIPO_DOCUMENTO"] != DBNull.Value)
                pRow.SUBTIPO_DOCUMENTO = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SUBTIPO_DOCUMENTO;
            pRow.TOTAL = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TOTAL;
            pRow.CREADO_POR = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].CREADO_POR;
            // CAJA and JORNADA are set only when the program has a current register and work
            // shift; otherwise they stay unset on the new row.
            if (Program.Caja != null)
                pRow.CAJA = Program.Caja.Value;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["APROBACION2"] != DBNull.Value) pRow.APROBACION2 = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].APROBACION2;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ENGANCHE"] != DBNull.Value) pRow.ENGANCHE = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].ENGANCHE;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["CUOTAS"] != DBNull.Value) pRow.CUOTAS = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].CUOTAS;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ULTIMA_CUOTA"] != DBNull.Value) pRow.ULTIMA_CUOTA = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].ULTIMA_CUOTA;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["FECHA_PRIMERA_CUOTA"] != DBNull.Value) pRow.FECHA_PRIMERA_CUOTA = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].FECHA_PRIMERA_CUOTA;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["CANTIDAD_PAGOS"] != DBNull.Value) pRow.CANTIDAD_PAGOS = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].CANTIDAD_PAGOS;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["SUBTIPO_PAGO"] != DBNull.Value) pRow.SUBTIPO_PAGO = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SUBTIPO_PAGO;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["PORCENTAJE_INTERES"] != DBNull.Value) pRow.PORCENTAJE_INTERES = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].PORCENTAJE_INTERES;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ULTIMA_CUOTA"] != DBNull.Value) pRow.ULTIMA_CUOTA = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].ULTIMA_CUOTA;
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["ESCENARIO_FINANCIERA"] != DBNull.Value) pRow.ESCENARIO_FINANCIERA = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].ESCENARIO_FINANCIERA;
            pRow.USUARIO1 = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].USUARIO1;
            if (Program.Jornada != null)
                pRow.JORNADA = Program.Jornada.Value;

            // SALDO is explicitly set to null when the order has none.
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["SALDO"] != DBNull.Value)
                pRow.SALDO = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SALDO;
            else
                pRow.SetSALDONull();

            // The issue date is the local machine time when the invoice is built.
            pRow.FECHA_EMISION = DateTime.Now;
            DsFactura.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(pRow);
            #endregion

            #region Sku
            // Only lines of this order with no USUARIO_ANULO are copied; LINEA is kept, so invoice
            // lines carry the order's line numbers.
            foreach (DsPDV.WMS_SKUS_X_DOCUMENTORow pSkuRow in Program.FrmMainPos.DsPedido.WMS_SKUS_X_DOCUMENTO.Select("documento = " + Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString() + " and usuario_anulo is null "))
            {
                if (pSkuRow["USUARIO_ANULO"] == DBNull.Value)
                {

                    DsPDV.WMS_SKUS_X_DOCUMENTORow se = DsFactura.WMS_SKUS_X_DOCUMENTO.NewWMS_SKUS_X_DOCUMENTORow();
                    se.DOCUMENTO = dDocumento;
                    se.LINEA = pSkuRow.LINEA;
                    se.SKU = pSkuRow.SKU;
                    se.CANTIDAD = pSkuRow.CANTIDAD;
                    se.PRECIO_UNITARIO = pSkuRow.PRECIO_UNITARIO;
                    se.CREADO_POR = pSkuRow.CREADO_POR;


                    if (pSkuRow["DOCUMENTO_PADRE3"] != DBNull.Value) se.DOCUMENTO_PADRE3 = pSkuRow.DOCUMENTO_PADRE3;
                    if (pSkuRow["LINEA_PADRE3"] != DBNull.Value) se.LINEA_PADRE3 = pSkuRow.LINEA_PADRE3;
                    if (pSkuRow["VALE"] != DBNull.Value) se.VALE = pSkuRow.VALE;
                    // For these columns a missing source value is written as an explicit null
                    // through the Set...Null method; otherwise the value is copied.
                    if (pSkuRow["IMPUESTO"] == DBNull.Value) se.SetIMPUESTONull(); else se.IMPUESTO = pSkuRow.IMPUESTO;
                    if (pSkuRow["DESCUENTO"] == DBNull.Value) se.SetDESCUENTONull(); else se.DESCUENTO = pSkuRow.DESCUENTO;
                    if (pSkuRow["BODEGA"] == DBNull.Value) se.SetBODEGANull(); else se.BODEGA = pSkuRow.BODEGA;
                    if (pSkuRow["BODEGA2"] == DBNull.Value) se.SetBODEGA2Null(); else se.BODEGA2 = pSkuRow.BODEGA2;
                    if (pSkuRow["BODEGA3"] == DBNull.Value) se.SetBODEGA3Null(); else se.BODEGA3 = pSkuRow.BODEGA3;
                    if (pSkuRow["A_DOMICILIO"] == DBNull.Value) se.SetA_DOMICILIONull(); else se.A_DOMICILIO = pSkuRow.A_DOMICILIO;
                    if (pSkuRow["DIRECCION"] == DBNull.Value) se.SetDIRECCIONNull(); else se.DIRECCION = pSkuRow.DIRECCION;
                    if (pSkuRow["REGION"] == DBNull.Value) se.SetREGIONNull(); else se.REGION = pSkuRow.REGION;
                    if (pSkuRow["SITUACION_SKU"] == DBNull.Value) se.SetSITUACION_SKUNull(); else se.SITUACION_SKU = pSkuRow.SITUACION_SKU;
                    if (pSkuRow["PORCENTAJE1"] == DBNull.Value) se.SetPORCENTAJE1Null(); else se.PORCENTAJE1 = pSkuRow.PORCENTAJE1;
                    if (pSkuRow["PORCENTAJE2"] == DBNull.Value) se.SetPORCENTAJE2Null(); else se.PORCENTAJE2 = pSkuRow.PORCENTAJE2;
                    if (pSkuRow["PORCENTAJE3"] == DBNull.Value) se.SetPORCENTAJE3Null(); else se.PORCENTAJE3 = pSkuRow.PORCENTAJE3;
                    if (pSkuRow["USUARIO"] == DBNull.Value) se.SetUSUARIONull(); else se.USUARIO = pSkuRow.USUARIO;
                    if (pSkuRow["USUARIO2"] == DBNull.Value) se.SetUSUARIO2Null(); else se.USUARIO2 = pSkuRow.USUARIO2;
                    if (pSkuRow["USUARIO3"] == DBNull.Value) se.SetUSUARIO3Null(); else se.USUARIO3 = pSkuRow.USUARIO3;
                    if (pSkuRow["FECHA_ENTREGA"] == DBNull.Value) se.SetFECHA_ENTREGANull(); else se.FECHA_ENTREGA = pSkuRow.FECHA_ENTREGA;
                    if (pSkuRow["COSTO_PROMEDIO"] == DBNull.Value) se.SetCOSTO_PROMEDIONull(); else se.COSTO_PROMEDIO = pSkuRow.COSTO_PROMEDIO;
                    if (pSkuRow["OBSERVACIONES"] == DBNull.Value) se.SetOBSERVACIONESNull(); else se.OBSERVACIONES = pSkuRow.OBSERVACIONES;

                    // Marks the order line as invoiced for its full quantity; this change is in
                    // DsPedido in memory, and PostData writes only the WMS_DOCUMENTOS table of
                    // DsPedido.
                    pSkuRow.FACTURADO = se.CANTIDAD;

                    DsFactura.WMS_SKUS_X_DOCUMENTO.AddWMS_SKUS_X_DOCUMENTORow(se);

                }
            }
            #endregion

            return dDocumento;

        }

        /// <summary>
        /// Writes the order header table back, then, only if DsFactura holds an invoice, writes its
        /// header, then its lines, and runs procesar_facturas_in for that invoice number.
        /// </summary>
        public void PostData()
        {
            CApp.bll.updateDataSet(Program.FrmMainPos.DsPedido, Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.TableName);
            if (DsFactura.WMS_DOCUMENTOS.Count > 0)
            {
                // The header table is written before the line table, and the procedure receives
                // the number from the first DsFactura header row.
                CApp.bll.updateDataSet(DsFactura, DsFactura.WMS_DOCUMENTOS.TableName);
                CApp.bll.updateDataSet(DsFactura, DsFactura.WMS_SKUS_X_DOCUMENTO.TableName);
                QueryParams pQ = new QueryParams();
                pQ.AddReplaceParam("DOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                CApp.bll.ExecuteSql("wms_p_documentos.procesar_facturas_in", pQ, "PDV");
            }
        }

        #endregion \Procesos privados

        private void dlgRefundType_Load(object sender, EventArgs e)
        {


            QueryParams pQ = new QueryParams();
            // Program.Caja is nullable; an empty value gives an empty string as the CAJA
            // parameter.
            pQ.AddReplaceParam("CAJA", Program.Caja.ToString());
            long pValor;
            // Verifica que el talonario este vigente
            if (Utils.Helpers.ObjToStr(GUI.CApp.bll.GetSingleValue("TalonarioValidoNC", pQ, "PDV")) != "1")
            {
                //Verifica los talonarios restantes por salir
                pValor = Convert.ToInt64(GUI.CApp.bll.GetSingleValue("NCRestantes", pQ, "PDV"));
                // A non-negative count only informs: for example 0 shows "Quedan 0 notas de
                // crédito..." and loading continues; a negative count shows an error and closes
                // the dialog.
                if (pValor >= 0)
                {
                    CApp.ShowMessage(String.Format(RallaTor.GUI.CApp.TraducirPalabra("Quedan {0} notas de crédito disponibles en el talonario"), pValor), CApp.TraducirPalabra("Devoluciones"), false);
                }
                else
                {
                    // mostrar pantalla de error
                    CApp.ShowMessage("Ya no hay más notas de crédito disponibles en el talonario vigente", "Devoluciones", true);
                    // Returning here skips the amount and button logic for a dialog that is
                    // closing.
                    Hide();
                    Close();
                    return;
                }
            }

            // Obtiene el valor de la nota de credito
            pQ.Clear();
            // This parameter set is reused below, so TotalValeDevolucion and BloquearEfectivo are
            // both asked about the current order.
            pQ.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());

            // A stored voucher total is used as is; otherwise the amount is the negated document
            // total, so a total of 250 gives -250 and a total of -250 gives 250.
            object x = CApp.bll.GetSingleValue("TotalValeDevolucion", pQ, "PDV");
            if (x != null && x != DBNull.Value)
                vMonto = Convert.ToDecimal(x);
            else
                vMonto = -1 * Program.FrmMainPos.DsPedido.TDA_DATOS_DOCUMENTO[0].TOTAL;

            // Habilita los botones por defecto
            if (vMonto <= 0)
            {
                btnCredit.Enabled = true;
                btnCashRefund.Enabled = false;
                btnTramiteCheque.Enabled = false;
                btnCoupon.Enabled = false;
            }
            else
            {
                btnCredit.Enabled = true;
                btnCashRefund.Enabled = true;
                btnTramiteCheque.Enabled = true;
                btnCoupon.Enabled = true;
            }



            // Both branches below assign all four buttons, so their final state comes from the
            // cash block and access checks rather than from the amount.
            object BloquearEfectivo = CApp.bll.GetSingleValue("BloquearEfectivo", pQ, "PDV");

            // A null result converts to 0, which means no block. When blocked, only credit can
            // stay enabled, and only for a user with TDA_DEV_ACREDITAR and a positive
            // pFactCredito.
            if (Convert.ToDecimal(BloquearEfectivo) > 0)
            {

                //Le da prioridad a los bloqueos por el dinero en caja

                if (!CApp.GetAccess("TDA_DEV_ACREDITAR"))
                {
                    btnCredit.Enabled = false;
                }
                else
                {
                    if (Convert.ToInt32(Utils.Helpers.pFactCredito) > 0)
                    {
                        btnCredit.Enabled = true;
                    }
                    else btnCredit.Enabled = false;
                }
                //Deshabilita las opciones de Efectivo, Cheques o Vales
                btnCashRefund.Enabled = false;
                btnTramiteCheque.Enabled = false;
                btnCoupon.Enabled = false;
            }
            else
            {
                if (Convert.ToInt32(Utils.Helpers.pFactCredito) > 0)
                {
                    btnCredit.Enabled = false;
                }
                else btnCredit.Enabled = false;

                // Without the block, cheque, cash and voucher each follow their own access right.
                if (!CApp.GetAccess("TDA_DEV_CHEQUE"))
                {
                    btnTramiteCheque.Enabled = false;
                }
                else  btnTramiteCheque.Enabled = true;
                
                if (!CApp.GetAccess("TDA_DEV_EFECTIVO"))
                {
                    btnCashRefund.Enabled = false;
                }
                else
                    btnCashRefund.Enabled = true;

                if (!CApp.GetAccess("TDA_DEV_VALE"))
                {
                    btnCoupon.Enabled = false;
                }
                else btnCoupon.Enabled = true;
            }

            pQ = new QueryParams();
            // The DOCUMENTO_PADRE3 of the first order line identifies the original sale (0 for a return with no invoice). The order
            // must have at least one line.
            pQ.AddReplaceParam("DOCUMENTO", Utils.Helpers.Nvl(Program.FrmMainPos.DsPedido.WMS_SKUS_X_DOCUMENTO[0]["DOCUMENTO_PADRE3"], 0).ToString());
            // A WMS_F_EXISTEDEVOLF result of 1 or more for the original sale turns off cash and
            // cheque; credit and voucher keep their state, and an empty result changes nothing.
            object resutl = CApp.bll.GetSingleValue("WMS_F_EXISTEDEVOLF", pQ, "PDV");
            
            if (resutl.ToString() != "")
                if (int.Parse(resutl.ToString()) >= 1)
                {
                    btnCashRefund.Enabled = false;
                    btnTramiteCheque.Enabled = false;
                }
            
            pQ = new QueryParams();
            pQ.AddReplaceParam("DOCUMENTO", Utils.Helpers.Nvl(Program.FrmMainPos.DsPedido.WMS_SKUS_X_DOCUMENTO[0]["DOCUMENTO_PADRE3"], 0).ToString());
            // These last two checks only disable buttons and run after the access checks, so an
            // access right cannot re-enable cash or cheque once they are turned off here.
            resutl = CApp.bll.GetSingleValue("WMS_F_EXISTEGIFTC", pQ, "PDV");
            
            if (resutl != null ) // pregunta si es documento de carta regalos
                if (int.Parse(resutl.ToString()) >= 1)
            {
                btnCashRefund.Enabled = false;
                btnTramiteCheque.Enabled = false;
            }
        }

        #region preprocesos
        /// <summary>
        /// Imprime documentos preimpresos correspondientes a notas de crédito.
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="Impresora">Impresora por defecto.</param>
        /// <param name="codigoReporte">Código de reporte.</param>
        /// <param name="formato">Código de formato.</param>
        private static void imprimirDocumentoPreimpresaDOS(Int64 documento, string Impresora,
          string codigoReporte, string formato)
        {
            // Four-argument form: empty batch name and prefix, so imprimirDocumentoDOS falls back
            // to imprimir.bat with no file prefix.
            imprimirDocumentoPreimpresaDOS(documento, Impresora, codigoReporte, formato, "", "");
        }
        private static void imprimirDocumentoPreimpresaDOS(Int64 documento, string Impresora,
            string codigoReporte, string batName, string formato)
        {
            // Here batName comes before formato in the parameter list; the call forwards each by
            // its meaning into the full overload's order (formato, batName, prefix).
            imprimirDocumentoPreimpresaDOS(documento, Impresora, codigoReporte, formato, batName, "");
        }
        /// <summary>
        /// Imprime el documento por reporte o por archivo de texto según el parámetro PIXV
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="codigoReporte"></param>
        private static void imprimirDocumentoPreimpresaDOS(Int64 documento, string Impresora,
           string codigoReporte, string formato, string batName, string prefijo)
        {
            // PIXV "NO" selects a report preview; any other value, including an empty one, selects
            // the text file and batch route.
            string supBase = Utils.Helpers.ObjToStr(CApp.GetParam("PIXV"));

            if (supBase == "NO")
            {
                Hashtable hashParams = new Hashtable();
                QueryParams qparams = new QueryParams();

                qparams.AddReplaceParam("DOCUMENTO", documento.ToString());
                hashParams.Add("TDA_V_REP_DOCUMENTOS", qparams);
                hashParams.Add("TDA_V_REP_DET_DOCUMENTOS", qparams);

                // Report settings come from codigoReporte; the "Factura" value under the
                // preprinted printers registry key overrides the printer, and the Impresora
                // argument is not consulted in this branch.
                XRInfo xri = XRBase.SetInfo(codigoReporte);
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                rk = rk.OpenSubKey("Software\\Logistika\\POS Retail 8.0.0\\Impresoras\\Preimpresos", true);
                string imp = "";
                if (rk != null) imp = Utils.Helpers.ObjToStr(rk.GetValue("Factura", ""));
                if (imp != string.Empty)
                    xri.PrinterName = imp;
                XRBase xrb = new XRBase(xri.BaseReport, xri.CodeReport);

                xrb.Parametros = xri;
                xrb.BllInstance = CApp.bll;
                xrb.ExePath = CApp.ExeDir;

                xrb.ExecuteReport(XRExecution.Preview, false, hashParams);

            }
            else
            {
                // plantillas de documentos preimpresos
                QueryParams qparams = new QueryParams();
                // Codes "C", "T", "E", "L" and "S" map to template domains CF, TKT, EX, LI and SI;
                // anything else, such as "NC" or "CP" from printDocument, uses FAP.
                switch (subTipoDocumentoPreimpreso)
                {
                    case "C":
                        qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'CF");
                        break;
                    case "T":
                        qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'TKT");
                        break;
                    case "E":
                        qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'EX");
                        break;
                    case "L":
                        qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'LI");
                        break;
                    case "S":
                        qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'SI");
                        break;
                    default:
                        qparams.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'FAP");
                        break;
                }

                RallaTor.Model.General.CgRefCodes DOCUMENTOS = new RallaTor.Model.General.CgRefCodes();
                RallaTor.Utils.Helpers.Merge(CApp.bll.getTypedDataSet(DOCUMENTOS.GetType(),
                      DOCUMENTOS.DOMAINS.TableName, qparams), DOCUMENTOS);

                // The domain row serves only as an existence check: with no template row the
                // document is not printed and nothing is reported.
                if (DOCUMENTOS.DOMAINS.Count > 0)
                {
                    // formato must be numeric text, or Convert.ToInt32 throws before any file is
                    // generated.
                    imprimirDocumentoDOS(documento, Impresora,
                                                Convert.ToInt32(formato),
                                                prefijo, batName);

                }
            }
        }

        /// <summary>
        /// Impresion definitiva:
        /// Genera el archivo de impresion del documento y ejecuta el archivo bat indicado (IMPRIMIR.BAT por defecto)
        /// 
        /// prefijo: prefijo del nombre del archivo del documento.
        /// BatName: por defecto, se lanza imprimir.bat, se puede lanzar uno distinto cambiando el valor.
        /// </summary>
        private static void imprimirDocumentoDOS(Int64 documento, string Impresora, Int64 formato, string prefijo, string BatName)
        {
            // An empty name means the default imprimir.bat in the application folder.
            if (BatName == "") BatName = "imprimir.bat";
            string path = Application.StartupPath;
            if (path != string.Empty)
            {
                ProcessStartInfo info = new ProcessStartInfo(path + "\\" + BatName);
                info.WindowStyle = ProcessWindowStyle.Hidden;


                string argument = "";
                // TTXT "U" names the file after the user, so each user reuses one file name; any
                // other value names it after the document, e.g. document 12345 with no prefix
                // gives the argument "12345.txt ".
                string ttxt = Utils.Helpers.ObjToStr(CApp.GetParam("TTXT"));

                if (ttxt == "U")
                {
                    if (prefijo != "")
                        argument = prefijo + CApp.usuario + ".txt ";
                    else
                        argument = CApp.usuario + ".txt ";

                }
                else
                {
                    long xlt = documento;
                    if (prefijo != "")
                        argument = prefijo + xlt + ".txt ";
                    else
                        argument = xlt + ".txt ";
                }

                info.Arguments = argument;

                try
                {
                    QueryParams pQ = new QueryParams();
                    pQ.AddReplaceParam("DOCUMENTO", documento.ToString());
                    // The reference is read before generation so the error message below can tell
                    // the cashier which credit note to reprint.
                    object prueba = CApp.bll.GetSingleValue("ObtenerFact", pQ, "PDV");
                    if (prueba != null && prueba.ToString() != "")
                        notac = prueba.ToString();

                    pQ.Clear();
                    pQ.AddReplaceParam("DOCUMENTO", documento.ToString());
                    pQ.AddReplaceParam("FORMATO", formato.ToString());
                    pQ.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                    // GENERAR_IMPRESION_POS is given the document, format and user; the two-second
                    // pause on the UI thread separates that call from starting the batch file.
                    CApp.bll.ExecuteSql("GENERAR_IMPRESION_POS", pQ, "PDV");
                    System.Threading.Thread.Sleep(2000);
                    Process.Start(info);
                }
                catch (Exception e)
                {
                    // The text match is exact and in Spanish, so the reprint hint appears only
                    // when the system reports the batch file as missing in that wording; other
                    // errors are shown as they are.
                    if (e.Message == "El sistema no puede hallar el archivo especificado")
                        CApp.ShowMessage(e.Message + "\rREIMPRIMA LA NOTA DE CRÉDITO " + notac, "Impresion de Documentos", true);
                    else
                        CApp.ShowMessage(e.Message, "Impresión de Documentos", true);
                }
            }
            else
            {
                // Reached only when Application.StartupPath is empty.
                throw new Exception("No esta Definido el Parametro UATI");
            }
        }

        /// <summary>
        /// Imprime el documento con el archivo bat por defecto y sin prefijo
        /// </summary>
        /// <param name="documento"> Secuencial del documento</param>
        /// <param name="Impresora">Impresora</param>
        /// <param name="formato">Formato de reporte</param>
        private static void imprimirDocumentoDOS(Int64 documento, string Impresora, Int64 formato)
        {
            // Short form with no prefix and an empty batch name, which the full overload turns
            // into imprimir.bat.
            imprimirDocumentoDOS(documento, Impresora, formato, "", "");
        }

        private static void imprimirDocumentoDOS(Int64 documento, string Impresora, Int64 formato, string batName)
        {
            // Same as the three-argument form but with a caller-chosen batch file.
            imprimirDocumentoDOS(documento, Impresora, formato, "", batName);
        }

        #endregion
    }
}
