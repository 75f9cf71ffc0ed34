/*
 * Shows the card vouchers of the current shift in a grid and lets the user either void a voucher
 * or reprint one, depending on how the form was opened. On load, LlenarGrid fills the grid from a
 * "PDV" data query filtered by Program.Jornada. A void validates the focused row, writes a pending
 * log row, and runs the payment dialog FrmBCR. It then closes the log as approved or denied and,
 * on approval, prints and reloads the grid. Both voiding and reprinting end in imprimirVoucher,
 * which has the database build the print data and then launches a batch file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RallaTor.GUI;
using RallaTor.Model.General;
using RallaTor.Utils;


namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Modal window whose F5, F6 and Esc keys mirror its three buttons; KeyPreview is set in
    /// InitializeComponent so the form receives these keys before the grid does.
    /// </summary>
    public class FrmBCROpcs : Form
    {
        // Required designer variable.
        private Container components = null;

        #region Constructor - Destructor

        /// <summary>
        /// tipo "A" reveals the void button and "R" reveals the reprint button. Any other value,
        /// including null, leaves both hidden, so only the exit button works.
        /// </summary>
        public FrmBCROpcs(string tipo)
        {
            InitializeComponent();
            switch (tipo)
            {
                case "A":
                    sbtnAnular.Visible = true;
                    break;
                case "R":
                    btnReimprimir.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructor - Destructor

        #region Windows Form Designer generated code

        /// <summary>
        /// Both action buttons start with Visible false, so the constructor is the only place that
        /// can enable them. The grid is bound at design time to dsPDV1, and LlenarGrid later
        /// replaces that binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMain = new DevExpress.XtraEditors.PanelControl();
            this.pnClientArea = new DevExpress.XtraEditors.PanelControl();
            this.gcVouchers = new DevExpress.XtraGrid.GridControl();
            this.dsPDV1 = new RallaTor.Model.PDV.DsPDV();
            this.gvVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTARJETA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAUTORIZACION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREFERENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTIPO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTARJETAHABIENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFACTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFECHA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAJA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSUARIO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJORNADA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.lbCaption = new System.Windows.Forms.Label();
            this.pnButtons = new DevExpress.XtraEditors.PanelControl();
            this.sbtnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnReimprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.colDOCUMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSYSTEMTRACE = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).BeginInit();
            this.pnMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).BeginInit();
            this.pnClientArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).BeginInit();
            this.pnButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnMain
            // 
            this.pnMain.Controls.Add(this.pnClientArea);
            this.pnMain.Controls.Add(this.pnCaption);
            this.pnMain.Controls.Add(this.pnButtons);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(966, 498);
            this.pnMain.TabIndex = 6;
            // 
            // pnClientArea
            // 
            this.pnClientArea.Controls.Add(this.gcVouchers);
            this.pnClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClientArea.Location = new System.Drawing.Point(2, 42);
            this.pnClientArea.Name = "pnClientArea";
            this.pnClientArea.Size = new System.Drawing.Size(962, 385);
            this.pnClientArea.TabIndex = 4;
            // 
            // gcVouchers
            // 
            this.gcVouchers.DataMember = "WMS_V_TARJETAS_BCR";
            this.gcVouchers.DataSource = this.dsPDV1;
            this.gcVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVouchers.EmbeddedNavigator.Name = "";
            this.gcVouchers.Location = new System.Drawing.Point(2, 2);
            this.gcVouchers.MainView = this.gvVouchers;
            this.gcVouchers.Name = "gcVouchers";
            this.gcVouchers.Size = new System.Drawing.Size(958, 381);
            this.gcVouchers.TabIndex = 6;
            this.gcVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVouchers});
            // 
            // dsPDV1
            // 
            this.dsPDV1.DataSetName = "DsPDV";
            this.dsPDV1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvVouchers
            // 
            this.gvVouchers.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvVouchers.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gvVouchers.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.DetailTip.Options.UseFont = true;
            this.gvVouchers.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.Empty.Options.UseFont = true;
            this.gvVouchers.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.EvenRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gvVouchers.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.FilterPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.FixedLine.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.FocusedCell.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.FocusedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.FooterPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.GroupButton.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.GroupFooter.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.GroupPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.GroupRow.Options.UseFont = true;
            this.gvVouchers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gvVouchers.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.HorzLine.Options.UseFont = true;
            this.gvVouchers.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.OddRow.Options.UseFont = true;
            this.gvVouchers.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.Preview.Options.UseFont = true;
            this.gvVouchers.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.Row.Options.UseFont = true;
            this.gvVouchers.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.RowSeparator.Options.UseFont = true;
            this.gvVouchers.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.SelectedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.TopNewRow.Options.UseFont = true;
            this.gvVouchers.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvVouchers.Appearance.VertLine.Options.UseFont = true;
            this.gvVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTARJETA,
            this.colMONTO,
            this.colAUTORIZACION,
            this.colREFERENCIA,
            this.colTIPO,
            this.colTARJETAHABIENTE,
            this.colFACTURA,
            this.colFECHA,
            this.colCAJA,
            this.colUSUARIO,
            this.colJORNADA,
            this.colID,
            this.colDOCUMENTO,
            this.colSYSTEMTRACE});
            this.gvVouchers.GridControl = this.gcVouchers;
            this.gvVouchers.Name = "gvVouchers";
            this.gvVouchers.OptionsBehavior.Editable = false;
            this.gvVouchers.OptionsView.ShowGroupPanel = false;
            // 
            // colTARJETA
            // 
            this.colTARJETA.Caption = "TARJETA";
            this.colTARJETA.FieldName = "TARJETA";
            this.colTARJETA.Name = "colTARJETA";
            this.colTARJETA.Visible = true;
            this.colTARJETA.VisibleIndex = 0;
            this.colTARJETA.Width = 169;
            // 
            // colMONTO
            // 
            this.colMONTO.Caption = "MONTO";
            this.colMONTO.DisplayFormat.FormatString = "n2";
            this.colMONTO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMONTO.FieldName = "MONTO";
            this.colMONTO.Name = "colMONTO";
            this.colMONTO.Visible = true;
            this.colMONTO.VisibleIndex = 1;
            this.colMONTO.Width = 120;
            // 
            // colAUTORIZACION
            // 
            this.colAUTORIZACION.Caption = "AUTORIZ.";
            this.colAUTORIZACION.FieldName = "AUTORIZACION";
            this.colAUTORIZACION.Name = "colAUTORIZACION";
            this.colAUTORIZACION.Visible = true;
            this.colAUTORIZACION.VisibleIndex = 2;
            this.colAUTORIZACION.Width = 114;
            // 
            // colREFERENCIA
            // 
            this.colREFERENCIA.Caption = "RRN";
            this.colREFERENCIA.FieldName = "REFERENCIA";
            this.colREFERENCIA.Name = "colREFERENCIA";
            this.colREFERENCIA.Visible = true;
            this.colREFERENCIA.VisibleIndex = 3;
            this.colREFERENCIA.Width = 152;
            // 
            // colTIPO
            // 
            this.colTIPO.Caption = "TIPO";
            this.colTIPO.FieldName = "TIPO";
            this.colTIPO.Name = "colTIPO";
            this.colTIPO.Visible = true;
            this.colTIPO.VisibleIndex = 4;
            this.colTIPO.Width = 96;
            // 
            // colTARJETAHABIENTE
            // 
            this.colTARJETAHABIENTE.Caption = "TARJETAHABIENTE";
            this.colTARJETAHABIENTE.FieldName = "TARJETAHABIENTE";
            this.colTARJETAHABIENTE.Name = "colTARJETAHABIENTE";
            // 
            // colFACTURA
            // 
            this.colFACTURA.Caption = "FACTURA";
            this.colFACTURA.FieldName = "FACTURA";
            this.colFACTURA.Name = "colFACTURA";
            this.colFACTURA.Visible = true;
            this.colFACTURA.VisibleIndex = 5;
            this.colFACTURA.Width = 158;
            // 
            // colFECHA
            // 
            this.colFECHA.Caption = "FECHA";
            this.colFECHA.FieldName = "FECHA";
            this.colFECHA.Name = "colFECHA";
            this.colFECHA.Visible = true;
            this.colFECHA.VisibleIndex = 6;
            this.colFECHA.Width = 128;
            // 
            // colCAJA
            // 
            this.colCAJA.Caption = "CAJA";
            this.colCAJA.FieldName = "CAJA";
            this.colCAJA.Name = "colCAJA";
            // 
            // colUSUARIO
            // 
            this.colUSUARIO.Caption = "USUARIO";
            this.colUSUARIO.FieldName = "USUARIO";
            this.colUSUARIO.Name = "colUSUARIO";
            // 
            // colJORNADA
            // 
            this.colJORNADA.Caption = "JORNADA";
            this.colJORNADA.FieldName = "JORNADA";
            this.colJORNADA.Name = "colJORNADA";
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.lbCaption);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(2, 2);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(962, 40);
            this.pnCaption.TabIndex = 3;
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption.Location = new System.Drawing.Point(2, 2);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(958, 36);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Vouchers BCR";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnButtons
            // 
            this.pnButtons.Controls.Add(this.sbtnAnular);
            this.pnButtons.Controls.Add(this.btnReimprimir);
            this.pnButtons.Controls.Add(this.btnCancelar);
            this.pnButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(2, 427);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new System.Drawing.Size(962, 69);
            this.pnButtons.TabIndex = 5;
            // 
            // sbtnAnular
            // 
            this.sbtnAnular.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbtnAnular.Appearance.Options.UseFont = true;
            this.sbtnAnular.Appearance.Options.UseTextOptions = true;
            this.sbtnAnular.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnAnular.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnAnular.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbtnAnular.Image = RallaTor.Tienda.Properties.Resources.ni0072_32;
            this.sbtnAnular.Location = new System.Drawing.Point(495, 2);
            this.sbtnAnular.Name = "sbtnAnular";
            this.sbtnAnular.Size = new System.Drawing.Size(155, 65);
            this.sbtnAnular.TabIndex = 4;
            this.sbtnAnular.Text = "[F5]                                                                         Anular";
            this.sbtnAnular.Visible = false;
            this.sbtnAnular.Click += new System.EventHandler(this.sbtnAnular_Click);
            // 
            // btnReimprimir
            // 
            this.btnReimprimir.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReimprimir.Appearance.Options.UseFont = true;
            this.btnReimprimir.Appearance.Options.UseTextOptions = true;
            this.btnReimprimir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnReimprimir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReimprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReimprimir.Image = RallaTor.Tienda.Properties.Resources.ec0016_48;
            this.btnReimprimir.Location = new System.Drawing.Point(650, 2);
            this.btnReimprimir.Name = "btnReimprimir";
            this.btnReimprimir.Size = new System.Drawing.Size(155, 65);
            this.btnReimprimir.TabIndex = 0;
            this.btnReimprimir.Text = "[F6]                                           Reimprimir";
            this.btnReimprimir.Visible = false;
            this.btnReimprimir.Click += new System.EventHandler(this.btnReimprimir_Click);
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
            this.btnCancelar.Location = new System.Drawing.Point(805, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(155, 65);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "[Esc]                                                          Salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // colDOCUMENTO
            // 
            this.colDOCUMENTO.Caption = "DOCUMENTO";
            this.colDOCUMENTO.FieldName = "DOCUMENTO";
            this.colDOCUMENTO.Name = "colDOCUMENTO";
            // 
            // colSYSTEMTRACE
            // 
            this.colSYSTEMTRACE.Caption = "SYSTEMTRACE";
            this.colSYSTEMTRACE.FieldName = "SYSTEMTRACE";
            this.colSYSTEMTRACE.Name = "colSYSTEMTRACE";
            // 
            // FrmBCROpcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 498);
            this.ControlBox = false;
            this.Controls.Add(this.pnMain);
            this.KeyPreview = true;
            this.Name = "FrmBCROpcs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmBCROpcs_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBCROpcs_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnMain)).EndInit();
            this.pnMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnClientArea)).EndInit();
            this.pnClientArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPDV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnButtons)).EndInit();
            this.pnButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Methods
        /// <summary>
        /// Needs Program.Jornada set before the form loads, because it is the only filter sent to
        /// the query.
        /// </summary>
        private void LlenarGrid()
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            DataSet ds = CApp.bll.getDataSet("PDV", "WMS_V_VOUCHERS_BCR", qp);
            // The binding is replaced only when a first table with at least one row comes back. An
            // empty result leaves whatever the grid showed before, including rows from an earlier
            // load.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) gcVouchers.DataSource = ds.Tables[0];


        }
        /// <summary>
        /// Each check below ends the void with a message: focused row, no linked invoice, access
        /// right, a non-zero register equal to Program.Caja, no prior void, and a known terminal.
        /// Only then are a log row, the payment dialog, the final log update, printing and the grid
        /// refresh run, in that order.
        /// </summary>
        private void Anulacion()
        {

            // Negative handles mean no data row is focused, and then nothing happens at all.
            if (gvVouchers.FocusedRowHandle >= 0)
            {
                string factura = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "FACTURA"));
                // Only a FACTURA that converts to a single space counts as unlinked; any other
                // value, even an empty string, is refused by the else branch.
                if (factura == " ")
                {
                    if (CApp.ValidateAccess("AnulacionTrans", "Anulación de pagos con tarjeta"))
                    {
                        string aut = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "AUTORIZACION"));
                        string tarjeta = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "TARJETA"));
                        string rrn = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "REFERENCIA"));
                        string monto = Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "MONTO"));
                        string id = "";
                        string user = "";
                        // A non-empty CApp.Sup is preferred as the user recorded on the log row;
                        // otherwise CApp.usuario is used further down.
                        if (CApp.Sup != null && CApp.Sup != "") user = CApp.Sup;
                        // An empty amount, for instance from a DBNull cell, is sent on as "0".
                        if (monto == "") monto = "0";
                        QueryParams qp;

                        qp = new QueryParams();
                        qp.AddReplaceParam("TARJETA", tarjeta);
                        qp.AddReplaceParam("AUTORIZACION", aut);
                        qp.AddReplaceParam("REFERENCIA", rrn);
                        // CAJA is read from the grid row, not from the database, and is compared
                        // against this workstation's Program.Caja.
                        Object caja = gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "CAJA");

                        if (caja == null)
                        {
                            RallaTor.GUI.CApp.ShowMessage("No existe una transacción con esos datos", "Anulación de Documentos", true);
                        }
                        else
                        {
                            if (decimal.Parse(caja.ToString()) == 0)
                            {
                                RallaTor.GUI.CApp.ShowMessage("No existe una transacción con esos datos", "Anulación de Documentos", true);
                            }
                            else
                            {
                                if (decimal.Parse(caja.ToString()) != Program.Caja)
                                {
                                    RallaTor.GUI.CApp.ShowMessage("Debe hacer la anulación en la misma caja que se hizo la transacción", "Anulación de Documentos", true);
                                }
                                else
                                {
                                    // qp still holds TARJETA, AUTORIZACION and REFERENCIA from
                                    // above; a null result and a result of 1 are both reported as
                                    // already voided.
                                    Object t = CApp.bll.GetSingleValue("ExisteAnulacion", qp, "PDV");
                                    if (t == null)
                                    {
                                        RallaTor.GUI.CApp.ShowMessage("La transacción ya fue anulada o los datos son erróneos", "Anulación de Documentos", true);
                                    }
                                    else
                                    {
                                        if (int.Parse(t.ToString()) == 1)
                                        {
                                            RallaTor.GUI.CApp.ShowMessage("La transacción ya fue anulada", "Anulación de Documentos", true);
                                        }
                                        else
                                        {
                                            qp = new QueryParams();
                                            qp.AddReplaceParam("ID_TR_TARJ", Convert.ToString(gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "ID")));
                                            // The terminal is looked up by the row's ID; a null
                                            // result becomes an empty string and stops the void at
                                            // the else below.
                                            string term = Helpers.Nvl(CApp.bll.GetSingleValue("ObtTarj", qp, "PDV"), "").ToString();

                                            if (term != "")
                                            {
                                                //// - Buscar Siguiente Id - ////
                                                qp = new QueryParams();
                                                // The new log ID is fetched before anything is
                                                // written, so the same id ties together the pending
                                                // insert, the final update and the printed voucher.
                                                id = CApp.bll.GetSingleValue("Sig_Id_tr_tarj", "PDV").ToString();
                                                // Besides the new ID, the pending log row carries
                                                // the row's DOCUMENTO (empty becomes 0), this
                                                // register, the user, the amount and the current
                                                // shift, with state Pendiente.
                                                qp.AddReplaceParam("ID_TR_TARJ", id);
                                                //// - Buscar Siguiente Id - ////        
                                                if (gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "DOCUMENTO").ToString() == "") qp.AddReplaceParam("DOCUMENTO", "0");
                                                else qp.AddReplaceParam("DOCUMENTO", gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "DOCUMENTO").ToString());
                                                qp.AddReplaceParam("CAJA", Program.Caja.ToString());
                                                qp.AddReplaceParam("TIPO", "Anulación");
                                                if (user != null && user != "") qp.AddReplaceParam("USUARIO", user);
                                                else qp.AddReplaceParam("USUARIO", CApp.usuario);
                                                qp.AddReplaceParam("MONTO", monto);
                                                qp.AddReplaceParam("ESTADO", "Pendiente");
                                                qp.AddReplaceParam("EMISOR", "3");
                                                qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                                                // The pending row is written before the dialog
                                                // opens, so a record of the attempt exists even if
                                                // the dialog never reports success.
                                                CApp.bll.ExecuteSql("Ini_Log_Tarjetas_Anul", qp, "PDV");

                                                // The dialog receives amount, terminal, card,
                                                // authorization, RRN, new log id, cardholder and
                                                // system trace from the focused row. It runs
                                                // modally, and the form reads only its exito and
                                                // Motivo afterwards.
                                                FrmBCR BCR = new FrmBCR(monto, term, tarjeta, aut, rrn, id, gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "TARJETAHABIENTE").ToString(), gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "SYSTEMTRACE").ToString());
                                                BCR.ShowDialog();
                                                bool result = BCR.exito;
                                                if (result)
                                                {
                                                    qp = new QueryParams();
                                                    qp.AddReplaceParam("ID_TR_TARJ", id);
                                                    qp.AddReplaceParam("TARJETA", tarjeta);
                                                    qp.AddReplaceParam("AUTORIZACION", aut);
                                                    qp.AddReplaceParam("REFERENCIA", rrn);
                                                    qp.AddReplaceParam("ESTADO", "Aprobada");
                                                    qp.AddReplaceParam("ERRORES", "");
                                                    // Closes the same log row as Aprobada with no error
                                                    // text, keyed by id plus card, authorization and
                                                    // RRN.
                                                    CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qp, "PDV");
                                                    Object Format = null;

                                                    qp = new QueryParams();
                                                    qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO");
                                                    CgRefCodes rf = new CgRefCodes();
                                                    // Loads reference codes into rf through a typed data
                                                    // set. If no row matches, DOMAINS[0] below throws,
                                                    // and sbtnAnular_Click shows that exception's
                                                    // message.
                                                    Helpers.Merge(CApp.bll.getTypedDataSet(rf.GetType(), rf.DOMAINS.TableName, qp), rf);
                                                    // Format stays null, so the print format comes from
                                                    // Nvl with the first DOMAINS row's RV_MPCC02 as the
                                                    // fallback.
                                                    string formato = Helpers.Nvl(Format, rf.DOMAINS[0].RV_MPCC02).ToString();
                                                    // Prints under the new log id, not the original
                                                    // voucher's ID, with an empty printer name.
                                                    imprimirVoucher(Convert.ToInt64(id), "", Convert.ToInt64(formato));
                                                    // Reloads the grid only after an approved void, so a
                                                    // denied attempt leaves the grid as it was.
                                                    LlenarGrid();
                                                }
                                                else
                                                {
                                                    qp = new QueryParams();
                                                    qp.AddReplaceParam("ID_TR_TARJ", id);
                                                    qp.AddReplaceParam("TARJETA", tarjeta);
                                                    qp.AddReplaceParam("AUTORIZACION", aut);
                                                    qp.AddReplaceParam("REFERENCIA", rrn);
                                                    qp.AddReplaceParam("ESTADO", "Denegada");
                                                    qp.AddReplaceParam("ERRORES", BCR.Motivo);
                                                    // A denial records the dialog's Motivo as the error
                                                    // text before the message is shown.
                                                    CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qp, "PDV");
                                                    RallaTor.GUI.CApp.ShowMessage("Transacción denegada", "Cobros y Facturación", true);

                                                }
                                            }
                                            else RallaTor.GUI.CApp.ShowMessage("No se puede realizar este proceso", "Vouchers BCR", true);
                                        }
                                    }
                                }


                            }
                        }
                    }
                    else
                    {
                        RallaTor.GUI.CApp.ShowMessage("No se puede realizar la anulación", "Vouchers BCR", true);
                    }
                }
                else RallaTor.GUI.CApp.ShowMessage("No se puede anular un voucher asociado a una factura/recibo", "Vouchers BCR", true);
            }
        }

        /// <summary>
        /// Needs a non-empty StartupPath and an imprimir.bat file in it. The voucher id goes to the
        /// database procedure, and a text file name goes to the batch file as its argument.
        /// </summary>
        private void imprimirVoucher(long voucher, string Impresora, long formato)
        {

            string mapPath = System.Windows.Forms.Application.StartupPath;

            QueryParams qp = new QueryParams();
            // An empty startup path throws out of this method, and the caller's catch displays the
            // message.
            if (mapPath != string.Empty)
            {
                System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo(mapPath + "/imprimir.bat");
                procStartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                string text = "";
                string st = Helpers.ObjToStr(CApp.GetParam("TTXT"));
                // When parameter TTXT is "U", the file is named after the user, for instance
                // "jdoe.txt ". Otherwise it is named after the voucher, so voucher 1234 gives
                // "1234.txt ".
                if (st == "U")
                {
                    text = CApp.usuario + ".txt ";
                }
                else
                {
                    text = voucher + ".txt ";
                }
                procStartInfo.Arguments = text;
                try
                {
                    qp.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                    qp.AddReplaceParam("FORMATO", formato.ToString());
                    qp.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                    // The procedure builds the print data for this voucher, format and user before
                    // the batch file is started.
                    RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", qp, "PDV");

                    // Waits two seconds between the procedure and the batch launch; the second
                    // copy below uses the same pause both before and after the procedure call.
                    System.Threading.Thread.Sleep(2000);
                    System.Diagnostics.Process.Start(procStartInfo);

                    string hcv = Helpers.Nvl(CApp.GetParam("HCV"), "").ToString();
                    // A parameter HCV of "1" produces a second copy, printed with its own format
                    // lookup and the same batch command.
                    if (hcv == "1")
                    {
                        Object FormatoImpresion = null;
                        Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;

                        // Opens a fixed subkey under the current user's hive with write access. If
                        // it is missing, no registry format is used.
                        key = key.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);

                        if (key != null)
                        {
                            if (Convert.ToString(key.GetValue("FormatoTipoImpresion", null)) != "")
                            {
                                FormatoImpresion = key.GetValue("FormatoTipoImpresion");
                            }
                        }

                        qp = new QueryParams();
                        qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOC");
                        CgRefCodes rcod = new CgRefCodes();
                        Helpers.Merge(CApp.bll.getTypedDataSet(rcod.GetType(), rcod.DOMAINS.TableName, qp), rcod);
                        // A non-empty FormatoTipoImpresion value from the registry wins; otherwise
                        // the first reference-code row's RV_MPCC02 is used, through Nvl.
                        string formatoC = Helpers.Nvl(FormatoImpresion, rcod.DOMAINS[0].RV_MPCC02).ToString();

                        qp.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                        qp.AddReplaceParam("FORMATO", formatoC.ToString());
                        qp.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        System.Threading.Thread.Sleep(2000);
                        // Reuses the qp built for the reference-code lookup, so it still carries
                        // RV_DOMAIN next to the print parameters.
                        RallaTor.GUI.CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", qp, "PDV");
                        System.Threading.Thread.Sleep(2000);
                        System.Diagnostics.Process.Start(procStartInfo);
                    }
                }
                catch (Exception e)
                {
                    RallaTor.GUI.CApp.ShowMessage(e.Message, "Impresion de Documentos", true);
                }
            }
            else
            {
                // Reached only when StartupPath is empty; unlike failures inside the try, this
                // exception escapes to the caller.
                throw new Exception("No esta Definido el Parametro UATI");
            }
        }
        #endregion

        #region Events
        private void FrmBCROpcs_Load(object sender, EventArgs e)
        {
            try
            {
                // Any failure while loading is shown as a message, and the form still opens with
                // its design-time binding.
                LlenarGrid();
            }
            catch (Exception ex)
            {
                RallaTor.GUI.CApp.ShowMessage(ex.Message, "Vouchers BCR", true);
            }
        }

        private void FrmBCROpcs_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys for hidden buttons are ignored, so a form opened for voiding does not reprint
            // on F6, and the reverse.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    if (sbtnAnular.Visible) sbtnAnular_Click(null, null);
                    break;
                case Keys.F6:
                    if (btnReimprimir.Visible) btnReimprimir_Click(null, null);
                    break;
                case Keys.Escape:
                    btnCancelar_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Every exception raised by Anulacion, including parse failures and database errors, is
        /// turned into a message box here.
        /// </summary>
        private void sbtnAnular_Click(object sender, EventArgs e)
        {
            try
            {
                Anulacion();
            }
            catch (Exception ex)
            {
                RallaTor.GUI.CApp.ShowMessage(ex.Message, "Vouchers BCR", true);
            }
        }

        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            try
            {
                QueryParams qp = new QueryParams();
                // The focused row's authorization and reference are used to look up a void log
                // entry for this voucher.
                qp.AddReplaceParam("AUTORIZACION", gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "AUTORIZACION").ToString());
                qp.AddReplaceParam("REFERENCIA", gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "REFERENCIA").ToString());
                string voucher = Helpers.Nvl(CApp.bll.GetSingleValue("ObtAnul", qp, "PDV"), "").ToString();
                // With no void found, the reprint uses the original row's ID; a found void is
                // printed instead of the original.
                if (voucher == "") voucher = gvVouchers.GetRowCellValue(gvVouchers.FocusedRowHandle, "ID").ToString();
                Object Format = null;
                qp = new QueryParams();
                qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VOO");
                CgRefCodes rf = new CgRefCodes();
                // Same reference-code lookup as the void path. An empty result throws at
                // DOMAINS[0], and the catch below reports it.
                Helpers.Merge(CApp.bll.getTypedDataSet(rf.GetType(), rf.DOMAINS.TableName, qp), rf);
                string formato = Helpers.Nvl(Format, rf.DOMAINS[0].RV_MPCC02).ToString();
                // Both the id and the format must parse as Int64, otherwise Convert throws and the
                // catch shows the message.
                imprimirVoucher(Convert.ToInt64(voucher), "", Convert.ToInt64(formato));
            }
            catch (Exception ex)
            {
                RallaTor.GUI.CApp.ShowMessage(ex.Message, "Vouchers BCR", true);
            }
        }

        /// <summary>
        /// Disposing the form closes it, and Esc reaches this same handler through
        /// FrmBCROpcs_KeyDown.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }
        #endregion

        private DevExpress.XtraEditors.PanelControl pnMain;
        private DevExpress.XtraEditors.PanelControl pnClientArea;
        /// <summary>
        /// Starts bound to dsPDV1's WMS_V_TARJETAS_BCR member; LlenarGrid swaps in the first table
        /// of its query whenever that table has rows.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcVouchers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVouchers;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label lbCaption;
        private DevExpress.XtraEditors.PanelControl pnButtons;
        private DevExpress.XtraEditors.SimpleButton btnReimprimir;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private RallaTor.Model.PDV.DsPDV dsPDV1;
        private DevExpress.XtraGrid.Columns.GridColumn colTARJETA;
        private DevExpress.XtraGrid.Columns.GridColumn colMONTO;
        private DevExpress.XtraGrid.Columns.GridColumn colAUTORIZACION;
        private DevExpress.XtraGrid.Columns.GridColumn colREFERENCIA;
        private DevExpress.XtraGrid.Columns.GridColumn colTIPO;
        private DevExpress.XtraGrid.Columns.GridColumn colTARJETAHABIENTE;
        private DevExpress.XtraGrid.Columns.GridColumn colFACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colFECHA;
        private DevExpress.XtraGrid.Columns.GridColumn colCAJA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSUARIO;
        private DevExpress.XtraEditors.SimpleButton sbtnAnular;
        private DevExpress.XtraGrid.Columns.GridColumn colJORNADA;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCUMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colSYSTEMTRACE;
    }
}
