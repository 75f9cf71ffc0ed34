/*
 * Shows the attendance marks for one chosen day in a read-only grid. Loading the window, or
 * picking a day on the calendar, sends the shared static date as the "fecha" parameter of a
 * data-layer query. The returned DataSet is then bound to the grid, which groups rows by the
 * hidden name column. Closing is reached through the button or the F6 key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using GUIApp = RallaTor.GUI.CApp;

namespace RallaTor.Tienda
{
    public class FrmBitacora : Form
    {
        private GroupControl groupControl1;
        private MonthCalendar mCalendario;
        private GroupControl groupControl2;
        private SimpleButton sbtnSalir;
        private SplitContainerControl splitContainerControl4;
        private DevExpress.XtraGrid.GridControl gridcMarcas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colNombres;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo_Usuario;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo_Entrada;
        private RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn colSalida;
        private DevExpress.XtraGrid.Columns.GridColumn col_Tipo_Salida;
        private RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca_Jefe;
        private DevExpress.XtraGrid.Columns.GridColumn colEntradaJefe_m;
        private DevExpress.XtraGrid.Columns.GridColumn colSalidaJefe_m;
        private DevExpress.XtraGrid.Columns.GridColumn colConsecutivo;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaJefe;
        private DevExpress.XtraGrid.Columns.GridColumn colCreadoEl;

        private System.ComponentModel.IContainer components = null;
        public FrmBitacora()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout here is matched by an EndInit or ResumeLayout at the
        /// end, so settings apply together. The event wiring here is the only way the handlers
        /// below are reached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBitacora));
            groupControl1 = new GroupControl();
            mCalendario = new MonthCalendar();
            groupControl2 = new GroupControl();
            sbtnSalir = new SimpleButton();
            splitContainerControl4 = new SplitContainerControl();
            gridcMarcas = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colNombres = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo_Usuario = new DevExpress.XtraGrid.Columns.GridColumn();
            colEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipo_Entrada = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox3 = new RepositoryItemComboBox();
            colSalida = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Tipo_Salida = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox4 = new RepositoryItemComboBox();
            colMarca_Jefe = new DevExpress.XtraGrid.Columns.GridColumn();
            colEntradaJefe_m = new DevExpress.XtraGrid.Columns.GridColumn();
            colSalidaJefe_m = new DevExpress.XtraGrid.Columns.GridColumn();
            colConsecutivo = new DevExpress.XtraGrid.Columns.GridColumn();
            colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            colMarcaJefe = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreadoEl = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl4).BeginInit();
            splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridcMarcas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox4).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(mCalendario);
            groupControl1.Location = new Point(1, 1);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(182, 190);
            groupControl1.TabIndex = 6;
            groupControl1.Text = "Seleccione la Fecha a Consultar:";
            // 
            // mCalendario
            // 
            mCalendario.Location = new Point(6, 24);
            mCalendario.Name = "mCalendario";
            mCalendario.TabIndex = 0;
            mCalendario.DateSelected += new DateRangeEventHandler(mCalendario_DateSelected);
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(sbtnSalir);
            groupControl2.Location = new Point(1, 200);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(182, 102);
            groupControl2.TabIndex = 7;
            groupControl2.Text = "Acciones:";
            // 
            // sbtnSalir
            // 
            sbtnSalir.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            sbtnSalir.Appearance.Options.UseFont = true;
            sbtnSalir.Appearance.Options.UseTextOptions = true;
            sbtnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            sbtnSalir.Image = RallaTor.Tienda.Properties.Resources.ni0019_32;
            sbtnSalir.Location = new Point(7, 31);
            sbtnSalir.Name = "sbtnSalir";
            sbtnSalir.Size = new Size(170, 55);
            sbtnSalir.TabIndex = 3;
            sbtnSalir.Text = "[F6]                                         Salir";
            sbtnSalir.Click += new EventHandler(sbtnSalir_Click);
            // 
            // splitContainerControl4
            // 
            splitContainerControl4.Dock = DockStyle.Fill;
            splitContainerControl4.Location = new Point(0, 0);
            splitContainerControl4.Name = "splitContainerControl4";
            splitContainerControl4.Panel1.Controls.Add(groupControl1);
            splitContainerControl4.Panel1.Controls.Add(groupControl2);
            splitContainerControl4.Panel1.Text = "Panel1";
            splitContainerControl4.Panel2.Controls.Add(gridcMarcas);
            splitContainerControl4.Panel2.Text = "Panel2";
            splitContainerControl4.Size = new Size(1158, 614);
            splitContainerControl4.SplitterPosition = 190;
            splitContainerControl4.TabIndex = 10;
            splitContainerControl4.Text = "splitContainerControl4";
            // 
            // gridcMarcas
            // 
            gridcMarcas.Dock = DockStyle.Fill;
            gridcMarcas.EmbeddedNavigator.Name = "";
            gridcMarcas.Location = new Point(0, 0);
            gridcMarcas.MainView = gridView1;
            gridcMarcas.Name = "gridcMarcas";
            gridcMarcas.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemComboBox3,
            repositoryItemComboBox4});
            gridcMarcas.Size = new Size(958, 610);
            gridcMarcas.TabIndex = 8;
            gridcMarcas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colUsuario,
            colNombres,
            colTipo_Usuario,
            colEntrada,
            colTipo_Entrada,
            colSalida,
            col_Tipo_Salida,
            colMarca_Jefe,
            colEntradaJefe_m,
            colSalidaJefe_m,
            colConsecutivo,
            colObservaciones,
            colMarcaJefe,
            colCreadoEl});
            gridView1.CustomizationFormBounds = new Rectangle(739, 572, 208, 170);
            gridView1.GridControl = gridcMarcas;
            gridView1.GroupCount = 1;
            gridView1.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colNombres, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colUsuario
            // 
            colUsuario.Caption = "# Usuario";
            colUsuario.FieldName = "EMAIL";
            colUsuario.Name = "colUsuario";
            colUsuario.Visible = true;
            colUsuario.VisibleIndex = 0;
            colUsuario.Width = 80;
            // 
            // colNombres
            // 
            colNombres.Caption = "Nombre";
            colNombres.FieldName = "NOMBRES";
            colNombres.Name = "colNombres";
            colNombres.Width = 62;
            // 
            // colTipo_Usuario
            // 
            colTipo_Usuario.Caption = "Tipo Usuario";
            colTipo_Usuario.FieldName = "TIPO_USUARIO";
            colTipo_Usuario.Name = "colTipo_Usuario";
            colTipo_Usuario.Visible = true;
            colTipo_Usuario.VisibleIndex = 1;
            colTipo_Usuario.Width = 85;
            // 
            // colEntrada
            // 
            colEntrada.Caption = "Entrada";
            colEntrada.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            colEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colEntrada.FieldName = "ENTRADA";
            colEntrada.Name = "colEntrada";
            colEntrada.Visible = true;
            colEntrada.VisibleIndex = 2;
            colEntrada.Width = 145;
            // 
            // colTipo_Entrada
            // 
            colTipo_Entrada.Caption = "Tipo Entrada";
            colTipo_Entrada.ColumnEdit = repositoryItemComboBox3;
            colTipo_Entrada.FieldName = "TIPO_ENTRADA";
            colTipo_Entrada.Name = "colTipo_Entrada";
            colTipo_Entrada.Visible = true;
            colTipo_Entrada.VisibleIndex = 4;
            colTipo_Entrada.Width = 89;
            // 
            // repositoryItemComboBox3
            // 
            repositoryItemComboBox3.AutoHeight = false;
            repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // colSalida
            // 
            colSalida.Caption = "Salida";
            colSalida.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            colSalida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colSalida.FieldName = "SALIDA";
            colSalida.Name = "colSalida";
            colSalida.Visible = true;
            colSalida.VisibleIndex = 5;
            colSalida.Width = 150;
            // 
            // col_Tipo_Salida
            // 
            col_Tipo_Salida.Caption = "Tipo Salida";
            col_Tipo_Salida.ColumnEdit = repositoryItemComboBox4;
            col_Tipo_Salida.FieldName = "TIPO_SALIDA";
            col_Tipo_Salida.Name = "col_Tipo_Salida";
            col_Tipo_Salida.Visible = true;
            col_Tipo_Salida.VisibleIndex = 7;
            col_Tipo_Salida.Width = 88;
            // 
            // repositoryItemComboBox4
            // 
            repositoryItemComboBox4.AutoHeight = false;
            repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            // 
            // colMarca_Jefe
            // 
            colMarca_Jefe.Caption = "Marca Jefe";
            colMarca_Jefe.FieldName = "MARCA_JEFE";
            colMarca_Jefe.Name = "colMarca_Jefe";
            colMarca_Jefe.Width = 65;
            // 
            // colEntradaJefe_m
            // 
            colEntradaJefe_m.Caption = "Entrada Jefe";
            colEntradaJefe_m.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            colEntradaJefe_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colEntradaJefe_m.FieldName = "ENTRADA_JEFE";
            colEntradaJefe_m.Name = "colEntradaJefe_m";
            colEntradaJefe_m.Visible = true;
            colEntradaJefe_m.VisibleIndex = 3;
            colEntradaJefe_m.Width = 135;
            // 
            // colSalidaJefe_m
            // 
            colSalidaJefe_m.Caption = "Salida Jefe";
            colSalidaJefe_m.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            colSalidaJefe_m.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colSalidaJefe_m.FieldName = "SALIDA_JEFE";
            colSalidaJefe_m.Name = "colSalidaJefe_m";
            colSalidaJefe_m.Visible = true;
            colSalidaJefe_m.VisibleIndex = 6;
            colSalidaJefe_m.Width = 106;
            // 
            // colConsecutivo
            // 
            colConsecutivo.Caption = "Consecutivo";
            colConsecutivo.FieldName = "CONSECUTIVO";
            colConsecutivo.Name = "colConsecutivo";
            colConsecutivo.Width = 71;
            // 
            // colObservaciones
            // 
            colObservaciones.Caption = "Observaciones";
            colObservaciones.FieldName = "OBSERVACIONES";
            colObservaciones.Name = "colObservaciones";
            colObservaciones.Visible = true;
            colObservaciones.VisibleIndex = 8;
            colObservaciones.Width = 238;
            // 
            // colMarcaJefe
            // 
            colMarcaJefe.Caption = "Marca Jefe";
            colMarcaJefe.FieldName = "MARCA_JEFE";
            colMarcaJefe.Name = "colMarcaJefe";
            colMarcaJefe.Visible = true;
            colMarcaJefe.VisibleIndex = 9;
            // 
            // colCreadoEl
            // 
            colCreadoEl.Caption = "Creado El";
            colCreadoEl.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm:ss tt";
            colCreadoEl.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colCreadoEl.FieldName = "CREADO_EL";
            colCreadoEl.Name = "colCreadoEl";
            colCreadoEl.Visible = true;
            colCreadoEl.VisibleIndex = 10;
            colCreadoEl.Width = 106;
            // 
            // FrmBitacora
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1158, 614);
            this.Controls.Add(splitContainerControl4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBitacora";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Módulo Marcas - Asistencia - Bitacora";
            this.Load += new EventHandler(FrmBitacora_Load);
            this.KeyDown += new KeyEventHandler(FrmBitacora_KeyDown);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl4).EndInit();
            splitContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridcMarcas).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox4).EndInit();
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Static, so the chosen date is shared by every instance and kept between openings; a
        /// reopened window shows the last picked day, not today.
        /// </summary>
        public static DateTime Fecha = DateTime.Now;
        
        private void sbtnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void mCalendario_DateSelected(object sender, DateRangeEventArgs e)
        {
            // With a multi-day selection only the first day is queried.
            Fecha = mCalendario.SelectionRange.Start;
            // Dropping the old binding first means that if the query below throws, the grid stays
            // empty rather than showing the previous day.
            gridcMarcas.DataSource = null;
            // Reuses the load handler, so it must never read its sender or event arguments.
            FrmBitacora_Load(null, null);
        }

        private void FrmBitacora_Load(object sender, EventArgs e)
        {
            // This empty set is replaced by the query result a few lines down.
            DataSet Dataset = new DataSet();
            // Year 1 is the default DateTime; fall back to today.
            if(Fecha.Year == 1)
                Fecha = DateTime.Now;
            // Keeps the calendar in step with the shared date; on a reopened window it highlights
            // the last picked day.
            mCalendario.SetDate(Fecha);
            RallaTor.Utils.QueryParams pars = new RallaTor.Utils.QueryParams();
            // The date goes as text in the current culture's format, time of day included.
            pars.AddReplaceParam("fecha", Fecha.ToString());
            // The named query's result replaces the empty DataSet and becomes the grid's source.
            Dataset = GUIApp.bll.getDataSet("PDV", "C_MARCAS_FECHA", pars);

            gridcMarcas.DataSource = Dataset;
            // Binds the grid to the first returned table by its name; a result with no tables
            // throws here.
            gridcMarcas.DataMember = Dataset.Tables[0].ToString();
        }

        /// <summary>
        /// KeyPreview lets F6 reach here even while the grid has focus.
        /// </summary>
        private void FrmBitacora_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are left unhandled and reach the focused control as usual.
            if (e.KeyCode == Keys.F6)
            {
                this.Close();
            }
        }
    }
}
