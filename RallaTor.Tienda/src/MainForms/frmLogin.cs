/*
 * Runs the point-of-sale start screen. The cashier picks a module with a button or function key
 * and types a password, and the form checks it against the selected database schema before opening
 * that module's form. The module handlers only set the shared buttonPressed text and call
 * checkSecurity(). That method fills the CApp and Program session globals, loads the validation
 * patterns, compares the terminal's date with the server's, and then hands off to Action. Action
 * applies the DASO session rule and, when a shift number exists, the stale-shift check before it
 * dispatches; with no shift it delegates to validar_jornada. Both dispatchers reuse module forms
 * cached in htDesktops, and Load must run first because it sets the connection list, skin and
 * licence flag that the login depends on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RallaTor.Controls;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.General;
using RallaTor.Tienda.Dialogs.ChangeRate;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Forms.MisPuntos;
using RallaTor.Tienda.MainForms.Marcas___Jalmenex;
using RallaTor.Utils;
using Microsoft.Win32;

namespace RallaTor.Tienda.MainForms
{

	/// <summary>
	/// Login screen and main menu. A module is picked with a button or function key, and the
	/// password entered here logs the cashier into that module. Module forms are cached per module
	/// name in htDesktops.
	/// </summary>
	public class frmLogin : RallaTor.GUI.FormBases.frmBase
	{

        /// <summary>
        /// Set once in Load from CApp.ValidateLicence. While it is false, checkSecurity() does
        /// nothing.
        /// </summary>
        private bool isValidApp = false;
        

		/// <summary>
		/// Cache of module forms keyed by the ButtonPressed text. Hashtable.Add throws
		/// ArgumentException when the key is already present, so an entry may only be added after a
		/// lookup of the same key returned null.
		/// </summary>
		public System.Collections.Hashtable htDesktops = new System.Collections.Hashtable();

		/// <summary>
		/// Typed dataset filled from Conexiones.xml in Load. Its Conexion table is the list shown
		/// in cmbEsquemas, ConexionDefault holds the preselected schema name, and DefaultSkin holds
		/// the skin applied at load.
		/// </summary>
		private RallaTor.GUI.Conexiones dsConexiones;

		private DevExpress.XtraEditors.PanelControl panelControl1;

		private DevExpress.XtraEditors.PanelControl panelControl2;

		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;

		private ImageList imageList1;

		private ImageList imageList2;

		private ImageList imageList3;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Module name chosen on the screen. Action and validar_jornada switch on this exact text.
		/// </summary>
		private string buttonPressed;

		/// <summary>
		/// True while a session is open. Load uses it to focus Log Off instead of the password box.
		/// </summary>
		private bool isLogged = false;

		private DevExpress.XtraEditors.PanelControl panelControl3;

		private DevExpress.XtraEditors.SimpleButton btnConsultas;

		private DevExpress.XtraEditors.SimpleButton btnAnulaciones;

		private DevExpress.XtraEditors.SimpleButton btnPrecios;

		private DevExpress.XtraEditors.PanelControl panelControl6;

		private DevExpress.XtraEditors.SimpleButton btnReimpresiones;

		private DevExpress.XtraEditors.SimpleButton btnCobroFacturas;

		private DevExpress.XtraEditors.SimpleButton btnAnticipos;

		private DevExpress.XtraEditors.PanelControl panelControl4;

		private DevExpress.XtraEditors.SimpleButton btnSalir;

		private DevExpress.XtraEditors.SimpleButton btnHelp;

		private DevExpress.XtraEditors.SimpleButton btnAvanzada;

		private DevExpress.XtraEditors.SimpleButton btnGetOrders;

		private NumericKeyboard numericKeyboard1;

		/// <summary>
		/// Visible only while a session is open. Action shows it after a login that keeps the
		/// session, and btnLogOff_Click hides it again and puts the password box back.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnLogOff;

		private DevExpress.XtraEditors.SimpleButton btnFacturacion;

		/// <summary>
		/// Schema selector. Its EditValue is the Nombre of a Conexion row, because ValueMember is
		/// Nombre. It is also bound to ConexionDefault.Default, so changing that default row in
		/// Load preselects a schema. checkSecurity() reads EditValue as the connection name for the
		/// login query.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit cmbEsquemas;

		private Label label2;

		/// <summary>
		/// Password entry. The module buttons test its EditValue, not its Text, to decide whether
		/// to log in at once. Action hides it while a session stays open.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtPassword;

		/// <summary>
		/// Caption of the password box. It is hidden and shown together with txtPassword by Action
		/// and btnLogOff_Click.
		/// </summary>
		private Label label3;

		private DevExpress.XtraEditors.PanelControl panelControl5;

		private LinkLabel linkLabel1;

		private Label label7;

		private DevExpress.XtraEditors.PanelControl panelControl7;

		/// <summary>
		/// Typed dataset that receives the rows of the regular-expression domain during
		/// checkSecurity(). The login then copies them into the Program pattern fields.
		/// </summary>
		private CgRefCodes cgRefCodes1;

		private DevExpress.XtraEditors.SimpleButton btnConsolidacion;

		private DevExpress.XtraEditors.SimpleButton btnCerrar;

		private DevExpress.XtraEditors.SimpleButton btnNotaCredito;

		/// <summary>
		/// Load appends Application.ProductVersion to the text this label already has from the
		/// resources, so the designer text stays as a prefix.
		/// </summary>
		private Label txtversion;

		private ImageList imageList4;

		/// <summary>
		/// Hidden in Load. Only check_updates makes it visible, next to the update status text.
		/// </summary>
		private PictureBox pictureBox1;

		/// <summary>
		/// Logo box. Load sets its ImageLocation from the LOGO or LOG1 parameter rather than from
		/// the resources.
		/// </summary>
		private PictureBox pictureBox2;

		/// <summary>
		/// Status text that check_updates writes: green when the program is current, yellow when a
		/// newer version is listed.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelControl1;

		private Label label1;
        private DevExpress.XtraEditors.SimpleButton sbtnConsultaVales;
        private DevExpress.XtraEditors.SimpleButton btnAfiliacPts;

        public string moduleName;

		/// <summary>
		/// Plain wrapper over buttonPressed with no checks, so any text can be stored. A value that
		/// matches no case label lets the login succeed, but neither dispatch switch opens anything
		/// for it.
		/// </summary>
		public string ButtonPressed
		{
			get
			{
				return this.buttonPressed;
			}
			set
			{
				this.buttonPressed = value;
			}
		}

		/// <summary>
		/// The registry value names the connection for the dictionary login, and translation runs
		/// only after that call. OpenSubKey returns null when the key is missing. The resulting
		/// exception skips translation and is logged by the catch below as an invalid dictionary
		/// user.
		/// </summary>
		public frmLogin()
		{
			// The controls must exist before the translation call at the end of the try, so the
			// designer setup runs first.
			this.InitializeComponent();
			try
			{
				RegistryKey registryKey = Registry.CurrentUser;
				registryKey = registryKey.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0", true);
				// When the Conexion value is absent, GetValue returns the empty default. The
				// silent login then gets an empty connection name and passes it on as
				// DefaultConnName.
				string text = registryKey.GetValue("Conexion", "").ToString();
				this.checkSecurity("YOUR_DICTIONARY_USER_PASSWORD", text, "");
				CApp.TraducirForm(this);
			}
			catch
			{
				// Any exception from the registry read, the connection setup of the silent login
				// or the translation lands here. The same invalid-dictionary-user message is
				// written in every case, whatever actually failed.
				CApp.EventLog.WriteLog("Usuario Invalido", "Error frmLogin, usuario de diccionario invalido(Observacion: Se debe de crear un usuario especial que solo tenga privilegios sobre las tablas de diccionarios)");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only the components placed in the container during setup, the image lists and the
			// bar controller, are disposed here. Child controls are disposed through the form's
			// control tree by base.Dispose.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-generated setup. Text, positions and most images come from the form's resources
		/// through ApplyResources, so a layout change belongs in the resources rather than here.
		/// This method also wires each button's Click, the form's Load and KeyDown, and the
		/// password box's KeyDown to the handlers below. KeyPreview is turned on so the
		/// function-key handler sees keys before the focused control does. cmbEsquemas is bound to
		/// dsConexiones before that dataset is filled; the data only arrives later, when Load reads
		/// the XML.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
			this.sbtnConsultaVales = new DevExpress.XtraEditors.SimpleButton();
			this.btnCobroFacturas = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnticipos = new DevExpress.XtraEditors.SimpleButton();
			this.btnReimpresiones = new DevExpress.XtraEditors.SimpleButton();
			this.btnConsolidacion = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.btnAfiliacPts = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrecios = new DevExpress.XtraEditors.SimpleButton();
			this.btnConsultas = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnulaciones = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.btnNotaCredito = new DevExpress.XtraEditors.SimpleButton();
			this.btnLogOff = new DevExpress.XtraEditors.SimpleButton();
			this.label3 = new System.Windows.Forms.Label();
			this.btnAvanzada = new DevExpress.XtraEditors.SimpleButton();
			this.btnGetOrders = new DevExpress.XtraEditors.SimpleButton();
			this.txtPassword = new DevExpress.XtraEditors.TextEdit();
			this.numericKeyboard1 = new RallaTor.Utils.NumericKeyboard();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbEsquemas = new DevExpress.XtraEditors.LookUpEdit();
			this.dsConexiones = new RallaTor.GUI.Conexiones();
			this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
			this.btnFacturacion = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.label1 = new System.Windows.Forms.Label();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtversion = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.cgRefCodes1 = new RallaTor.Model.General.CgRefCodes();
			this.imageList4 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
			this.panelControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
			this.panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEsquemas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConexiones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cgRefCodes1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.panelControl2);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// panelControl2
			// 
			this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.panelControl2.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.CausesValidation = false;
			this.panelControl2.Controls.Add(this.panelControl7);
			this.panelControl2.Controls.Add(this.panelControl6);
			this.panelControl2.Controls.Add(this.panelControl3);
			this.panelControl2.Controls.Add(this.panelControl4);
			this.panelControl2.Controls.Add(this.panelControl5);
			this.panelControl2.Name = "panelControl2";
			// 
			// panelControl7
			// 
			this.panelControl7.Controls.Add(this.pictureBox2);
			this.panelControl7.Controls.Add(this.pictureBox1);
			resources.ApplyResources(this.panelControl7, "panelControl7");
			this.panelControl7.Name = "panelControl7";
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Default;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// panelControl6
			// 
			this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl6.Controls.Add(this.sbtnConsultaVales);
			this.panelControl6.Controls.Add(this.btnCobroFacturas);
			this.panelControl6.Controls.Add(this.btnAnticipos);
			this.panelControl6.Controls.Add(this.btnReimpresiones);
			this.panelControl6.Controls.Add(this.btnConsolidacion);
			resources.ApplyResources(this.panelControl6, "panelControl6");
			this.panelControl6.Name = "panelControl6";
			// 
			// sbtnConsultaVales
			// 
			this.sbtnConsultaVales.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.sbtnConsultaVales.Appearance.Options.UseFont = true;
			this.sbtnConsultaVales.Appearance.Options.UseTextOptions = true;
			this.sbtnConsultaVales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.sbtnConsultaVales.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.sbtnConsultaVales, "sbtnConsultaVales");
			this.sbtnConsultaVales.Image = RallaTor.Tienda.Properties.Resources.nd0066_48;
			this.sbtnConsultaVales.Name = "sbtnConsultaVales";
			this.sbtnConsultaVales.Click += new System.EventHandler(this.sbtnConsultaVales_Click);
			// 
			// btnCobroFacturas
			// 
			this.btnCobroFacturas.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCobroFacturas.Appearance.Options.UseFont = true;
			this.btnCobroFacturas.Appearance.Options.UseTextOptions = true;
			this.btnCobroFacturas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnCobroFacturas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnCobroFacturas, "btnCobroFacturas");
			this.btnCobroFacturas.Image = ((System.Drawing.Image)(resources.GetObject("btnCobroFacturas.Image")));
			this.btnCobroFacturas.Name = "btnCobroFacturas";
			this.btnCobroFacturas.Click += new System.EventHandler(this.btnCobroFacturas_Click);
			// 
			// btnAnticipos
			// 
			this.btnAnticipos.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnticipos.Appearance.Options.UseFont = true;
			this.btnAnticipos.Appearance.Options.UseTextOptions = true;
			this.btnAnticipos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnAnticipos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnAnticipos, "btnAnticipos");
			this.btnAnticipos.Image = ((System.Drawing.Image)(resources.GetObject("btnAnticipos.Image")));
			this.btnAnticipos.Name = "btnAnticipos";
			this.btnAnticipos.Click += new System.EventHandler(this.btnAnticipos_Click);
			// 
			// btnReimpresiones
			// 
			this.btnReimpresiones.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReimpresiones.Appearance.Options.UseFont = true;
			this.btnReimpresiones.Appearance.Options.UseTextOptions = true;
			this.btnReimpresiones.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnReimpresiones.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnReimpresiones, "btnReimpresiones");
			this.btnReimpresiones.Image = ((System.Drawing.Image)(resources.GetObject("btnReimpresiones.Image")));
			this.btnReimpresiones.Name = "btnReimpresiones";
			this.btnReimpresiones.Click += new System.EventHandler(this.btnReimpresiones_Click);
			// 
			// btnConsolidacion
			// 
			this.btnConsolidacion.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConsolidacion.Appearance.Options.UseFont = true;
			this.btnConsolidacion.Appearance.Options.UseTextOptions = true;
			this.btnConsolidacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnConsolidacion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnConsolidacion, "btnConsolidacion");
			this.btnConsolidacion.Image = ((System.Drawing.Image)(resources.GetObject("btnConsolidacion.Image")));
			this.btnConsolidacion.Name = "btnConsolidacion";
			this.btnConsolidacion.Click += new System.EventHandler(this.btnConsolidacion_Click);
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.btnAfiliacPts);
			this.panelControl3.Controls.Add(this.btnPrecios);
			this.panelControl3.Controls.Add(this.btnConsultas);
			this.panelControl3.Controls.Add(this.btnAnulaciones);
			resources.ApplyResources(this.panelControl3, "panelControl3");
			this.panelControl3.Name = "panelControl3";
			// 
			// btnAfiliacPts
			// 
			this.btnAfiliacPts.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAfiliacPts.Appearance.Options.UseFont = true;
			this.btnAfiliacPts.Appearance.Options.UseTextOptions = true;
			this.btnAfiliacPts.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnAfiliacPts.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnAfiliacPts, "btnAfiliacPts");
			this.btnAfiliacPts.Image = RallaTor.Tienda.Properties.Resources.ac0007_48;
			this.btnAfiliacPts.Name = "btnAfiliacPts";
			this.btnAfiliacPts.Click += new System.EventHandler(this.btnAfiliacPts_Click);
			// 
			// btnPrecios
			// 
			this.btnPrecios.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPrecios.Appearance.Options.UseFont = true;
			this.btnPrecios.Appearance.Options.UseTextOptions = true;
			this.btnPrecios.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnPrecios.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnPrecios, "btnPrecios");
			this.btnPrecios.Image = ((System.Drawing.Image)(resources.GetObject("btnPrecios.Image")));
			this.btnPrecios.Name = "btnPrecios";
			this.btnPrecios.Click += new System.EventHandler(this.btnPrecios_Click);
			// 
			// btnConsultas
			// 
			this.btnConsultas.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnConsultas.Appearance.Options.UseFont = true;
			this.btnConsultas.Appearance.Options.UseTextOptions = true;
			this.btnConsultas.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnConsultas.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnConsultas, "btnConsultas");
			this.btnConsultas.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultas.Image")));
			this.btnConsultas.Name = "btnConsultas";
			this.btnConsultas.Click += new System.EventHandler(this.btnConsultas_Click);
			// 
			// btnAnulaciones
			// 
			this.btnAnulaciones.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAnulaciones.Appearance.Options.UseFont = true;
			this.btnAnulaciones.Appearance.Options.UseTextOptions = true;
			this.btnAnulaciones.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnAnulaciones.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnAnulaciones, "btnAnulaciones");
			this.btnAnulaciones.Image = ((System.Drawing.Image)(resources.GetObject("btnAnulaciones.Image")));
			this.btnAnulaciones.Name = "btnAnulaciones";
			this.btnAnulaciones.Click += new System.EventHandler(this.btnAnulaciones_Click);
			// 
			// panelControl4
			// 
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.btnSalir);
			this.panelControl4.Controls.Add(this.btnHelp);
			this.panelControl4.Controls.Add(this.btnNotaCredito);
			this.panelControl4.Controls.Add(this.btnLogOff);
			this.panelControl4.Controls.Add(this.label3);
			this.panelControl4.Controls.Add(this.btnAvanzada);
			this.panelControl4.Controls.Add(this.btnGetOrders);
			this.panelControl4.Controls.Add(this.txtPassword);
			this.panelControl4.Controls.Add(this.numericKeyboard1);
			this.panelControl4.Controls.Add(this.label2);
			this.panelControl4.Controls.Add(this.cmbEsquemas);
			this.panelControl4.Controls.Add(this.btnCerrar);
			this.panelControl4.Controls.Add(this.btnFacturacion);
			resources.ApplyResources(this.panelControl4, "panelControl4");
			this.panelControl4.Name = "panelControl4";
			// 
			// btnSalir
			// 
			this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSalir.Appearance.Options.UseFont = true;
			this.btnSalir.Appearance.Options.UseTextOptions = true;
			this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnSalir, "btnSalir");
			this.btnSalir.Image = ((System.Drawing.Image)(resources.GetObject("btnSalir.Image")));
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHelp.Appearance.Options.UseFont = true;
			this.btnHelp.Appearance.Options.UseTextOptions = true;
			this.btnHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Click += new System.EventHandler(this.btnAyuda_Click);
			// 
			// btnNotaCredito
			// 
			this.btnNotaCredito.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNotaCredito.Appearance.Options.UseFont = true;
			this.btnNotaCredito.Appearance.Options.UseTextOptions = true;
			this.btnNotaCredito.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnNotaCredito.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnNotaCredito, "btnNotaCredito");
			this.btnNotaCredito.Image = ((System.Drawing.Image)(resources.GetObject("btnNotaCredito.Image")));
			this.btnNotaCredito.Name = "btnNotaCredito";
			this.btnNotaCredito.Click += new System.EventHandler(this.btnNotaCredito_Click);
			// 
			// btnLogOff
			// 
			this.btnLogOff.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLogOff.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnLogOff.Appearance.Options.UseFont = true;
			this.btnLogOff.Appearance.Options.UseForeColor = true;
			this.btnLogOff.Appearance.Options.UseTextOptions = true;
			this.btnLogOff.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnLogOff.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnLogOff, "btnLogOff");
			this.btnLogOff.Image = ((System.Drawing.Image)(resources.GetObject("btnLogOff.Image")));
			this.btnLogOff.Name = "btnLogOff";
			this.btnLogOff.TabStop = false;
			this.btnLogOff.Click += new System.EventHandler(this.btnLogOff_Click);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Name = "label3";
			// 
			// btnAvanzada
			// 
			this.btnAvanzada.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.btnAvanzada.Appearance.Options.UseFont = true;
			this.btnAvanzada.Appearance.Options.UseTextOptions = true;
			this.btnAvanzada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnAvanzada.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnAvanzada, "btnAvanzada");
			this.btnAvanzada.Image = ((System.Drawing.Image)(resources.GetObject("btnAvanzada.Image")));
			this.btnAvanzada.Name = "btnAvanzada";
			this.btnAvanzada.Click += new System.EventHandler(this.btnAvanzada_Click);
			// 
			// btnGetOrders
			// 
			this.btnGetOrders.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGetOrders.Appearance.Options.UseFont = true;
			this.btnGetOrders.Appearance.Options.UseTextOptions = true;
			this.btnGetOrders.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnGetOrders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnGetOrders, "btnGetOrders");
			this.btnGetOrders.Image = ((System.Drawing.Image)(resources.GetObject("btnGetOrders.Image")));
			this.btnGetOrders.Name = "btnGetOrders";
			this.btnGetOrders.Click += new System.EventHandler(this.btnParametros_Click);
			// 
			// txtPassword
			// 
			resources.ApplyResources(this.txtPassword, "txtPassword");
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPassword.Properties.Appearance.Options.UseFont = true;
			this.txtPassword.Properties.Mask.EditMask = resources.GetString("txtPassword.Properties.Mask.EditMask");
			this.txtPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtPassword.Properties.Mask.MaskType")));
			this.txtPassword.Properties.PasswordChar = '*';
			this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
			this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
			// 
			// numericKeyboard1
			// 
			resources.ApplyResources(this.numericKeyboard1, "numericKeyboard1");
			this.numericKeyboard1.Name = "numericKeyboard1";
			this.numericKeyboard1.TabStop = false;
			this.numericKeyboard1.Load += new System.EventHandler(this.numericKeyboard1_Load);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Name = "label2";
			// 
			// cmbEsquemas
			// 
			this.cmbEsquemas.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dsConexiones, "ConexionDefault.Default", true));
			resources.ApplyResources(this.cmbEsquemas, "cmbEsquemas");
			this.cmbEsquemas.Name = "cmbEsquemas";
			this.cmbEsquemas.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbEsquemas.Properties.Appearance.Options.UseFont = true;
			this.cmbEsquemas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbEsquemas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", "Descripción", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.cmbEsquemas.Properties.DataSource = this.dsConexiones.Conexion;
			this.cmbEsquemas.Properties.DisplayMember = "Descripcion";
			this.cmbEsquemas.Properties.NullText = resources.GetString("cmbEsquemas.Properties.NullText");
			this.cmbEsquemas.Properties.ValueMember = "Nombre";
			this.cmbEsquemas.TabStop = false;
			// 
			// dsConexiones
			// 
			this.dsConexiones.DataSetName = "Conexiones";
			this.dsConexiones.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsConexiones.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// btnCerrar
			// 
			this.btnCerrar.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCerrar.Appearance.Options.UseFont = true;
			this.btnCerrar.Appearance.Options.UseTextOptions = true;
			this.btnCerrar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnCerrar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnCerrar, "btnCerrar");
			this.btnCerrar.Image = ((System.Drawing.Image)(resources.GetObject("btnCerrar.Image")));
			this.btnCerrar.Name = "btnCerrar";
			this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
			// 
			// btnFacturacion
			// 
			this.btnFacturacion.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFacturacion.Appearance.Options.UseFont = true;
			this.btnFacturacion.Appearance.Options.UseTextOptions = true;
			this.btnFacturacion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.btnFacturacion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			resources.ApplyResources(this.btnFacturacion, "btnFacturacion");
			this.btnFacturacion.Image = ((System.Drawing.Image)(resources.GetObject("btnFacturacion.Image")));
			this.btnFacturacion.Name = "btnFacturacion";
			this.btnFacturacion.Click += new System.EventHandler(this.btnFacturacion_Click);
			// 
			// panelControl5
			// 
			this.panelControl5.Controls.Add(this.label1);
			this.panelControl5.Controls.Add(this.labelControl1);
			this.panelControl5.Controls.Add(this.txtversion);
			this.panelControl5.Controls.Add(this.linkLabel1);
			this.panelControl5.Controls.Add(this.label7);
			resources.ApplyResources(this.panelControl5, "panelControl5");
			this.panelControl5.Name = "panelControl5";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.Green;
			this.label1.Name = "label1";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// txtversion
			// 
			resources.ApplyResources(this.txtversion, "txtversion");
			this.txtversion.Name = "txtversion";
			// 
			// linkLabel1
			// 
			resources.ApplyResources(this.linkLabel1, "linkLabel1");
			this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel1.CausesValidation = false;
			this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.TabStop = true;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Name = "label7";
			// 
			// barAndDockingController1
			// 
			this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList2.Images.SetKeyName(0, "");
			this.imageList2.Images.SetKeyName(1, "");
			this.imageList2.Images.SetKeyName(2, "");
			this.imageList2.Images.SetKeyName(3, "");
			this.imageList2.Images.SetKeyName(4, "");
			// 
			// imageList3
			// 
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList3.Images.SetKeyName(0, "");
			this.imageList3.Images.SetKeyName(1, "");
			this.imageList3.Images.SetKeyName(2, "");
			this.imageList3.Images.SetKeyName(3, "");
			this.imageList3.Images.SetKeyName(4, "");
			// 
			// cgRefCodes1
			// 
			this.cgRefCodes1.DataSetName = "CgRefCodes";
			this.cgRefCodes1.Locale = new System.Globalization.CultureInfo("es-GT");
			this.cgRefCodes1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// imageList4
			// 
			this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
			this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList4.Images.SetKeyName(0, "Button Refresh-01.png");
			this.imageList4.Images.SetKeyName(1, "Button Warning-01.png");
			// 
			// frmLogin
			// 
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panelControl1);
			this.KeyPreview = true;
			this.Name = "frmLogin";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogin_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
			this.panelControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEsquemas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConexiones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			this.panelControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cgRefCodes1)).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Resets every module button to the default border, then marks the given one with a simple
        /// border and a highlight colour. A new module button has to be added to this list, or it
        /// keeps its marked border after another one is picked.
        /// </summary>
        private void ToogleButton(DevExpress.XtraEditors.SimpleButton btn)
        {
            // Seventeen buttons are reset, among them Log Off, Exit and Help. None of the handlers
            // shown passes those three in, so they only ever receive the default border here.
            this.btnAnulaciones.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnAvanzada.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnConsolidacion.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnConsultas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnFacturacion.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnAnticipos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCerrar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnLogOff.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnPrecios.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnSalir.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnGetOrders.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnCobroFacturas.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnReimpresiones.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnNotaCredito.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.sbtnConsultaVales.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnAfiliacPts.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btn.Appearance.BackColor = System.Drawing.Color.GreenYellow;
        }

		/// <summary>
		/// Full login for the selected module. It does nothing unless the licence check in Load
		/// succeeded. On success it sets the session globals, loads the validation patterns,
		/// compares dates and then calls Action. On any exception it clears the password.
		/// </summary>
		private void checkSecurity()
		{
			if (isValidApp)
			{
				// The connection is set before the query so that "seguridad" runs against the
				// chosen schema. EditValue must not be null here, because this line is outside the
				// try.
				CApp.bll.DefaultConnName = this.cmbEsquemas.EditValue.ToString();
				// The typed password becomes the PASSWORD parameter of the seguridad query. It is
				// read from EditValue through Helpers.ObjToStr, so the mask text of the box plays
				// no part.
				QueryParams queryParams = new QueryParams();
				queryParams.AddReplaceParam("PASSWORD", Helpers.ObjToStr(this.txtPassword.EditValue));
				try
				{
					// The single value returned is the user identity. An empty text means no
					// match, and a non-empty text becomes CApp.usuario in the branch below.
					string text = Helpers.ObjToStr(CApp.bll.GetSingleValue("seguridad", queryParams, "General", true));
					// An empty result from the seguridad query means the password matches no user.
					if (text == string.Empty)
					{
						CApp.ShowMessage("Usuario no válido!", "Telbefen Punto de Venta", true);
						// Setting Text to null empties the box for the next try. The selected
						// module stays, so pressing Enter again retries the same module.
						this.txtPassword.Text = null;
					}
					else
					{
						// These session globals are written before the date check. They stay set
						// when the date mismatch ends the program and when an exception is thrown
						// further down.
						CApp.usuario = text;
						CApp.conexion = Helpers.ObjToStr(this.cmbEsquemas.EditValue);
						// GetColumnValue reads the Descripcion column of the row now selected in
						// the lookup, the same text the box shows.
						CApp.cnnDescription = Helpers.ObjToStr(((DevExpress.XtraEditors.LookUpEdit)this.cmbEsquemas).GetColumnValue("Descripcion"));
						Program.MAFD = Helpers.ObjToStr(CApp.GetParam("MAFD"));
						// FOVC and FOEI default to "D" when the parameter is missing. MAFD has no
						// default.
						Program.FOVC = Helpers.Nvl(CApp.GetParam("FOVC"), "D").ToString();
                        Program.FOEI = Helpers.Nvl(CApp.GetParam("FOEI"), "D").ToString();
                        // The table name is taken from the typed DOMAINS table, and RV_DOMAIN
                        // limits the query to the regular-expression rows. The merged result is
                        // then read back from cgRefCodes1.DOMAINS by the loop below.
                        string tableName = ((DataTable)this.cgRefCodes1.DOMAINS).TableName;
						QueryParams queryParams2 = new QueryParams();
                        queryParams2.AddReplaceParam("RV_DOMAIN", "EXPRESIONES REGULARES");
                        Helpers.Merge(CApp.bll.getTypedDataSet(this.cgRefCodes1.GetType(), tableName, queryParams2), this.cgRefCodes1);
                        // Rows whose RV_LOW_VALUE matches no case are ignored. If two rows share a
                        // value, the later one wins.
                        foreach (CgRefCodes.DOMAINSRow dOMAINSRow in this.cgRefCodes1.DOMAINS)
						{
                            // For example, a row with RV_LOW_VALUE "NIT" and RV_MEANING "[0-9]+"
                            // sets Program.regexNit to "[0-9]+". A row with RV_LOW_VALUE "nit"
                            // matches no case, because the switch compares exact, case-sensitive
                            // text.
                            switch (dOMAINSRow.RV_LOW_VALUE)
                            {
                                case "DEFAULT":
                                    Program.regexDefault = dOMAINSRow.RV_MEANING;
                                    break;
                                case "NIT":
                                    Program.regexNit = dOMAINSRow.RV_MEANING;
                                    break;
                                case "DIRECCION":
                                    Program.regexDireccion = dOMAINSRow.RV_MEANING;
                                    break;
								case "EMAIL":
                                    Program.regexEmail = dOMAINSRow.RV_MEANING;
                                    break;
								case "TELEFONO":
                                    Program.regexTelefono = dOMAINSRow.RV_MEANING;
                                    break;
								case "TARJETA":
                                    Program.regexTarjeta = dOMAINSRow.RV_MEANING;
                                    break;
								case "CHEQUE":
                                    Program.regexCheque = dOMAINSRow.RV_MEANING;
                                    break;
							}
						}
						// The Program fields are not cleared first, so a pattern from an earlier
						// login in this process is kept when no row replaces it. Any pattern still
						// null falls back to the default, which matches one or more letters,
						// digits, ñ/Ñ, spaces and the listed punctuation.
						Program.regexDefault = Program.regexDefault ?? "[a-zA-Z0-9() @.ñÑ,\"/#_-]+";
						// On the first login of a process, if only a DEFAULT row came back,
						// regexNit, regexDireccion, regexEmail, regexTelefono, regexTarjeta and
						// regexCheque all receive that DEFAULT pattern. If no rows came back at
						// all, they all receive the built-in pattern set on the line above.
						Program.regexNit = Program.regexNit ?? Program.regexDefault;
						Program.regexDireccion = Program.regexDireccion ?? Program.regexDefault;
						Program.regexEmail = Program.regexEmail ?? Program.regexDefault;
						Program.regexTelefono = Program.regexTelefono ?? Program.regexDefault;
						Program.regexTarjeta = Program.regexTarjeta ?? Program.regexDefault;
						Program.regexCheque = Program.regexCheque ?? Program.regexDefault;
						// The terminal's date for the session is fixed here, at login time, and is
						// not refreshed later in this form.
						Program.fecha = System.DateTime.Today;
						// Both dates go through ToShortDateString in the same culture, so only the
						// calendar day is compared, not the time. Convert.ToDateTime parses the
						// server text with the current culture and throws if it cannot; that
						// exception lands in the catch below.
						string value = Program.fecha.ToShortDateString();
						// The fecha query is a second round trip that returns the server's date as
						// text.
						DateTime t = System.Convert.ToDateTime(Helpers.ObjToStr(CApp.bll.GetSingleValue("fecha", "General")));
						string value2 = t.ToShortDateString();
						// For example, a terminal on day D and a server reporting day D at any
						// hour give equal short strings, so Action runs. A server reporting day
						// D+1 ends the program.
						if (value == value2)
						{
							// Action runs inside this try. Any exception it throws, for example
							// from the shift query or from creating a module form, reaches the
							// catch below, shows its message and clears the password as well.
							this.Action();
						}
						else
						{
							CApp.ShowMessage("La Fecha de esta Caja es diferente a la del Servidor", "Telbefen Punto de Venta", true);
							// A day mismatch ends the application instead of returning to the
							// login.
							Application.Exit();
						}
					}
				}
				catch (System.Exception ex)
				{
					// ORA-01017 is Oracle's invalid username/password error and ORA-12154 its
					// unresolved connect identifier error. Any other error shows its raw message.
					// All three paths log the exception.
					if (ex.Message.IndexOf("ORA-01017") != -1)
					{
						CApp.EventLog.WriteLog(ex);
						CApp.ShowMessage("Error de conexión al esquema de la base de datos, consulte con su administrador", "Telbefen Punto de Venta", true);
					}
					else
					{
						if (ex.Message.IndexOf("ORA-12154") != -1)
						{
							CApp.EventLog.WriteLog(ex);
							CApp.ShowMessage("No se pudo establecer la conexión con la base de datos, consulte con su administrador", "Telbefen Punto de Venta", true);
						}
						else
						{
							CApp.EventLog.WriteLog(ex);
							CApp.ShowMessage(ex.Message, "Telbefen Punto de Venta", true);
						}
					}
					// The password is cleared on every failure, so the cashier must type it again.
					this.txtPassword.Text = null;
				}
			}
		}

		/// <summary>
		/// Silent login used by the constructor with the connection named in the registry. It sets
		/// the same user and connection globals as the full login but runs no date, shift or module
		/// steps. An empty result is only logged, and every exception is discarded, so failures
		/// here do not propagate.
		/// </summary>
		private void checkSecurity(string password, string conexion, string desc_conexion)
		{
			// This assignment sits outside the try, so a failure here is not swallowed by the
			// empty catch below; it reaches the constructor's catch instead.
			CApp.bll.DefaultConnName = conexion;
			QueryParams queryParams = new QueryParams();
			queryParams.AddReplaceParam("PASSWORD", password);
			try
			{
				string text = Helpers.ObjToStr(CApp.bll.GetSingleValue("seguridad", queryParams, "General", true));
				if (text == string.Empty)
				{
					CApp.EventLog.WriteLog("Usuario Invalido", "Error frmLogin, usuario de diccionario invalido(Observacion: Se debe de crear un usuario especial que solo tenga privilegios sobre las tablas de diccionarios)");
				}
				else
				{
					// Unlike the full login, no description is looked up here. The constructor
					// passes an empty description, which becomes CApp.cnnDescription.
					CApp.usuario = text;
					CApp.conexion = conexion;
					CApp.cnnDescription = desc_conexion;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Order matters here. The connection list is read from Conexiones.xml in the executable's
		/// folder, then the registry value overrides the default row. ConexionDefault[0] and
		/// DefaultSkin.Rows[0] need at least one row each in that file, or this throws.
		/// </summary>
		private void frmLogin_Load(object sender, System.EventArgs e)
		{
			// The update picture stays hidden until check_updates chooses a status to show.
			this.pictureBox1.Visible = false;
			this.txtversion.Text += Application.ProductVersion;
			// The dataset is cleared before it is read, so reading the XML does not add to rows
			// already there.
			this.dsConexiones.Clear();
			// ExeDir and the file name are joined without a separator, so ExeDir has to end with
			// one for the path to resolve.
			this.dsConexiones.ReadXml(CApp.ExeDir + "Conexiones.xml");
			RegistryKey registryKey = Registry.CurrentUser;
			registryKey = registryKey.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0", true);
			// The empty default leaves the value empty when the name is absent, so the override
			// runs only when a connection name is stored. If the key itself is missing,
			// OpenSubKey returns null and GetValue throws; nothing in this method catches it.
			string text = registryKey.GetValue("Conexion", "").ToString();
			if (text != null && text != string.Empty)
			{
				// Writing the default row changes cmbEsquemas through its data binding, so the
				// schema named in the registry is preselected. AcceptChanges then marks the edit
				// as unchanged in the dataset.
				this.dsConexiones.ConexionDefault[0].Default = text;
				this.dsConexiones.AcceptChanges();
			}
			// The Skin column of the first DefaultSkin row is kept in CApp.SkinName for the rest
			// of the application as well as being applied just below.
			CApp.SkinName = ((DataTable)this.dsConexiones.DefaultSkin).Rows[0]["Skin"].ToString();
			// These names are classic bar paint styles and go to the bar controller. Any other
			// name is applied as a DevExpress skin.
			if (CApp.SkinName == "Default" || CApp.SkinName == "WindowsXP" || CApp.SkinName == "OfficeXP" || CApp.SkinName == "Office2000" || CApp.SkinName == "Office2003")
			{
				this.barAndDockingController1.PaintStyleName = CApp.SkinName;
			}
			else
			{
				DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(CApp.SkinName);
			}
			// Invoicing is preselected on every load.
			this.ButtonPressed = "Facturacion";
			this.ToogleButton(this.btnFacturacion);
			// This result gates checkSecurity(). With an invalid licence, every login attempt does
			// nothing.
			this.isValidApp = CApp.ValidateLicence();
            // Focus decides where typing goes first: the password box when no session is open, Log
            // Off when one is.
            if (this.isLogged)
                this.btnLogOff.Focus();
            else
                this.txtPassword.Focus();
            // LOGO is used only when it names an existing file. Otherwise LOG1 is loaded, whatever
            // it holds.
            string img_path = Helpers.Nvl(CApp.GetParam("LOGO"),"").ToString();
            // File.Exists returns false for an empty path, so a missing LOGO parameter also falls
            // through to LOG1.
            if (!File.Exists(img_path))
                pictureBox2.ImageLocation = Helpers.Nvl(CApp.GetParam("LOG1"),"").ToString();
            else
                pictureBox2.ImageLocation = Helpers.Nvl(CApp.GetParam("LOGO"),"").ToString();
		}

		/// <summary>
		/// Enter in the password box logs in for the module already selected.
		/// </summary>
		private void txtPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Keys.Return and Keys.Enter are the same value, so both the main Enter key and the
			// keypad Enter start the login.
			if (e.KeyCode == Keys.Return)
			{
				this.checkSecurity();
			}
		}

		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control. Alt with an F
		/// key picks the secondary modules, and a plain F key picks the main ones. Plain F2 does
		/// nothing. The handlers get null sender and args, which they do not read.
		/// </summary>
		private void frmLogin_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // e.Modifiers equals Keys.Alt only when Alt is the only modifier held. For example,
            // Ctrl+F5 has Modifiers equal to Control, falls into the plain branch and selects
            // Precios exactly like F5.
            if (e.Modifiers == Keys.Alt)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.F1: // Consolidacion
                        this.btnConsolidacion_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F2: // Reimprimir
                        this.btnReimpresiones_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F3: // Notas de credito
                        this.btnNotaCredito_Click(null, null);
                        break;
                    // Alt+F6 selects Afiliacion and Alt+F5 selects Consulta de Vales. Alt with F4
                    // or any F key not listed has no case, so nothing happens for it in this
                    // handler.
                    case System.Windows.Forms.Keys.F6: // Afiliacion
                        this.btnAfiliacPts_Click(null,null);
                        break;
                    case System.Windows.Forms.Keys.F5: // Consulta de vales
                        this.sbtnConsultaVales_Click(null, null);
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    // Escape goes through the same path as the Exit button, with no confirmation
                    // before the program ends.
                    case System.Windows.Forms.Keys.Escape: // Salir
                        this.btnSalir_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F1: // Ayuda
                        this.btnAyuda_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F3: // Anulaciones
                        this.btnAnulaciones_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F4: // Consultas
                        this.btnConsultas_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F5: // Precios
                        this.btnPrecios_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F6: // Facturacion
                        this.btnFacturacion_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F7: // Anticipos
                        this.btnAnticipos_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F8: // Cobro de Facturas
                        this.btnCobroFacturas_Click(null, null);
                        break;
                    // F9 runs the log-off steps even when no session is open, which only empties
                    // and refocuses the password box.
                    case System.Windows.Forms.Keys.F9: // Log Out
                        this.btnLogOff_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F10: // Cerrar Jornada
                        this.btnCerrar_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F11: // Tasas de Cambio
                        this.btnParametros_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F12: // Configuracion
                        this.btnAvanzada_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F2:
                        break;
                }
            }
		}

		/// <summary>
		/// Every module button follows the same pattern. It records the module name, highlights the
		/// button, and logs in only if a password is already typed; otherwise the name waits for
		/// Enter. The name must match a case label in Action and validar_jornada exactly, spaces
		/// and capitals included.
		/// </summary>
		private void btnAnulaciones_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "Anulaciones";
			this.ToogleButton(this.btnAnulaciones);
			// The EditValue check stops a click with an empty box from running a login and showing
			// the invalid-user message. For example, with "1234" typed, one click both selects
			// Anulaciones and logs in; with the box empty, the click only selects it.
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnConsultas_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "Consultas";
			this.ToogleButton(this.btnConsultas);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnPrecios_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "Precios";
			this.ToogleButton(this.btnPrecios);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnFacturacion_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "Facturacion";
			this.ToogleButton(this.btnFacturacion);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnParametros_Click(object sender, System.EventArgs e)
		{
			// This text must stay "Tasas de Cambio", the case label used by both dispatch methods.
			this.ButtonPressed = "Tasas de Cambio";
			// The exchange-rate module is marked on btnGetOrders. That is the button wired to this
			// handler during setup, and F11 reaches the same handler.
			this.ToogleButton(this.btnGetOrders);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnAvanzada_Click(object sender, System.EventArgs e)
		{
			// Configuracion opens the configuration dialog in Action. An OK result there can
			// switch cmbEsquemas to another schema for the next login.
			this.ButtonPressed = "Configuracion";
			this.ToogleButton(this.btnAvanzada);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnAyuda_Click(object sender, System.EventArgs e)
		{
			string text = (Helpers.ObjToStr(CApp.HelpFileName) == string.Empty) ? "ayuda\\ayuda.chm" : CApp.HelpFileName;
			try
			{
				// ShowHelp is given a fixed file path. If opening it throws, the error is only
				// logged and the screen stays as it is.
				Help.ShowHelp(this, @"C:\TELBEFEN\MANUALES\Manual Usuario Retail 7.1.0.chm");
			}
			catch (System.Exception ex)
			{
				CApp.EventLog.WriteLog(ex);
			}
		}

		private void btnReimpresiones_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "ReImpresiones";
			this.ToogleButton(this.btnReimpresiones);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		/// <summary>
		/// Application.Exit only asks open forms to close and then returns. The loop that follows
		/// kills every process named POSRetail or POSRetail.vshost that GetProcesses returns.
		/// </summary>
		private void btnSalir_Click(object sender, System.EventArgs e)
		{
			Application.Exit();

			var processes = System.Diagnostics.Process.GetProcesses();
			foreach (var item in processes)
			{
				if (item.ProcessName == "POSRetail" || item.ProcessName == "POSRetail.vshost")
				{
					item.Kill();
				}
			}
		}

		/// <summary>
		/// Returns the screen to password entry. It clears the password, hides Log Off, and shows
		/// the password box and its label. The selected module is kept, so the next Enter logs into
		/// it.
		/// </summary>
		private void btnLogOff_Click(object sender, System.EventArgs e)
		{
			this.isLogged = false;
			// EditValue goes to null, so the module buttons find no password and only select a
			// module until one is typed again.
			this.txtPassword.EditValue = null;
			this.btnLogOff.Visible = false;
			this.btnLogOff.TabStop = false;
			this.txtPassword.TabStop = true;
			this.txtPassword.Visible = true;
			this.label3.Visible = true;
			this.txtPassword.Focus();
		}

		/// <summary>
		/// Loads the cached form for the selected module into CApp.MainForm. A null result, on
		/// first use or for a module that is never cached, makes the case create a new form. A
		/// non-null result is reused and re-initialised.
		/// </summary>
		private void initializeMainForm()
		{
			CApp.MainForm = null;
			// For example, once Precios has been opened, htDesktops["Precios"] holds that
			// frmPricesConsole, so the next Precios login reuses it. "Consolidacion" never gets an
			// entry, so its lookup always gives null.
			CApp.MainForm = (this.htDesktops[this.ButtonPressed] as Form);
		}

		/// <summary>
		/// Runs after a successful login. It first decides whether the session stays open, then
		/// applies the shift gate and opens the chosen module. Most module cases check access with
		/// CApp.ValidateAccess, reuse the cached form placed in CApp.MainForm when there is one,
		/// and otherwise create a form and cache it. Many failure branches show the login screen
		/// again.
		/// </summary>
		private void Action()
		{
			if (this.txtPassword.Text != null)
			{
				// DASO set to "X" logs off right after the module opens, so every module needs the
				// password again. Any other value hides the password box and keeps the session
				// until Log Off (F9).
				if (Helpers.ObjToStr(CApp.GetParam("DASO")) != "X")
				{
					this.isLogged = true;
					this.btnLogOff.Visible = true;
					this.btnLogOff.TabStop = true;
					this.txtPassword.TabStop = false;
					this.txtPassword.Visible = false;
					this.label3.Visible = false;
					this.btnLogOff.Focus();
				}
				else
				{
					// With DASO set to "X", log-off runs before the module opens and clears the
					// password. The module still opens below, because the user was already set by
					// checkSecurity().
					this.btnLogOff_Click(null, null);
				}
			}
			// Shift gate, run only when Program.Jornada has a value. A JornadasAbiertasDia result
			// above zero is taken to mean the shift does not belong to today, as the messages say.
			// Convert.ToInt16 turns a null result into 0, so no result lets the module open.
			short num =0;
			QueryParams queryParams = new QueryParams();
			if (Program.Jornada.HasValue)
			{
				// The shift number is passed as text in the JORNADA parameter of the
				// JornadasAbiertasDia query.
				queryParams.AddReplaceParam("JORNADA", Program.Jornada.ToString());
				// Convert.ToInt16 throws when the result is not numeric or is above 32767. That
				// exception reaches checkSecurity()'s catch. For example, a result of 2 is above
				// zero, so with MMJF set to "SI" the module is blocked.
				num = System.Convert.ToInt16(CApp.bll.GetSingleValue("JornadasAbiertasDia", queryParams, "PDV"));
			    // MMJF decides what a stale shift does. "SI" blocks the module and shows the
			    // message. "VA" warns and then continues. Any other value, including a missing
			    // parameter read as "NO", continues without a word.
				if (num > 0 && Helpers.Nvl(CApp.GetParam("MMJF"), "NO").ToString() == "SI")
				{
					// When blocked, no form opens. The login screen stays visible, because only
					// the Facturacion case hides it, and that case is not reached here.
					CApp.ShowMessage("La Jornada " + Program.Jornada + " No es del Dia de Hoy, Se debe Cerrar la Jornada antes de Seguir Facturando.", "Jornadas", false);
				}
				else
				{
                    // With "VA" the warning is shown and the module still opens below.
                    if (num > 0 && Helpers.Nvl(CApp.GetParam("MMJF"), "NO").ToString() == "VA")
                    {
                        CApp.ShowMessage("La Jornada " + Program.Jornada + " No es del Dia de Hoy, Se recomienda Cerrar la Jornada antes de Seguir Facturando.", "Jornadas", false);
                    }
                    // The cache lookup runs only on this branch of Action. validar_jornada does
                    // its own lookup for the path with no shift.
                    this.initializeMainForm();
					switch (this.ButtonPressed)
					{
						case "Facturacion":
							// The login screen is hidden before the access check. Every failure
							// path below must show it again and restore the taskbar entry, or the
							// terminal is left with no visible window.
							base.ShowInTaskbar = false;
							base.Hide();
							if (!CApp.ValidateAccess("MainPOS", "Facturación"))
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							else
							{
								if (CApp.MainForm == null)
								{
									frmMainPOS frmMainPOS;
									// The POS form is created with false as the second CreateForm
									// argument, while the other cached modules pass true.
									frmMainPOS = (CApp.CreateForm(typeof(frmMainPOS), false) as frmMainPOS);
									if (frmMainPOS != null && !frmMainPOS.IsDisposed)
									{
										// A new POS form is reset before it is cached. A reused
										// one gets the same reset plus newOrder.
										frmMainPOS.ReseteoCredie();
										this.htDesktops.Add(this.ButtonPressed, frmMainPOS);
										CApp.MainForm = frmMainPOS;
									}
									else
									{
										base.Show();
										base.ShowInTaskbar = true;
									}
								}
								else
								{
									((frmMainPOS)CApp.MainForm).ReseteoCredie();
									((frmMainPOS)CApp.MainForm).newOrder();
								}
							}
							break;
						case "Configuracion":
							if (CApp.ValidateAccess("Advanced", "Configuración"))
							{
								frmConfiguration frmConfiguration = new frmConfiguration();
								// ShowDialog blocks until the dialog closes. The login screen was
								// never hidden for this case, so nothing needs to be shown again
								// afterwards.
								frmConfiguration.ShowDialog();
								// On OK the schema picked in the configuration dialog becomes the
								// selected connection, so the next login uses it.
								if (frmConfiguration.DialogResult == DialogResult.OK)
								{
									this.cmbEsquemas.EditValue = ((DevExpress.XtraVerticalGrid.Rows.BaseRow)frmConfiguration.rowEsquema).Properties.Value;
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "CobroFacturas":
							if (CApp.ValidateAccess("CobroFacturas", "Cobro de Facturas"))
							{
								if (CApp.MainForm == null)
								{
									frmPagoCredito frmPagoCredito;
									// For a reused payment form, Show comes first and Init(null)
									// second. Precios and Consultas call Init before Show instead.
									frmPagoCredito = (CApp.CreateForm(typeof(frmPagoCredito), true) as frmPagoCredito);
									if (frmPagoCredito != null && !frmPagoCredito.IsDisposed)
									{
										this.htDesktops.Add(this.ButtonPressed, frmPagoCredito);
										CApp.MainForm = frmPagoCredito;
									}
									else
									{
										base.Show();
										base.ShowInTaskbar = true;
									}
								}
								else
								{
									CApp.MainForm.Show();
									((frmPagoCredito)CApp.MainForm).Init(null);
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "Tasas de Cambio":
							if (CApp.ValidateAccess("ChangeRage", "Tasas de Cambio"))
							{
								if (CApp.MainForm == null)
								{
									dlgChangeRage dlgChangeRage;
									// The exchange-rate dialog is neither cached nor kept in
									// CApp.MainForm, and the login screen is shown again right
									// after it is created.
									dlgChangeRage = (CApp.CreateForm(typeof(dlgChangeRage), true) as dlgChangeRage);
									// The dialog's result is not kept, and the login screen comes
									// back right after creation.
									base.Show();
									base.ShowInTaskbar = true;
								}
								else
								{
									CApp.MainForm.Show();
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "Asistencia":
							{
								// A new frm_Marcas is created and shown modelessly each time, and
								// no htDesktops entry is kept for it.
								frm_Marcas frm_Marcas = new frm_Marcas();
								frm_Marcas.Show();
								break;
							}
						case "Afiliacion":
							if (CApp.ValidateAccess("Afiliacion", "Integracion Pago de Servicios"))
							{
								// DPTS set to "S" marks the points system out of service. A
								// missing value is read as "N", which opens affiliation.
								if (Helpers.Nvl(CApp.GetParam("DPTS"), "N").ToString() != "S")
								{
									frmAfiliacion frmAfiliacion = new frmAfiliacion();
									frmAfiliacion.ShowDialog();
								}
								else
								{
									CApp.ShowMessage("Sistema de Puntos fuera de Servicio", "Sistema de Puntos", true);
								}
							}
							break;
						case "Precios":
							if (CApp.ValidateAccess("PricesConsole", "Consulta de Productos"))
							{
								if (CApp.MainForm == null)
								{
									frmPricesConsole frmPricesConsole;
									frmPricesConsole = (CApp.CreateForm(typeof(frmPricesConsole), true) as frmPricesConsole);
									if (frmPricesConsole != null && !frmPricesConsole.IsDisposed)
									{
										this.htDesktops.Add(this.ButtonPressed, frmPricesConsole);
										CApp.MainForm = frmPricesConsole;
									}
									else
									{
										base.Show();
										base.ShowInTaskbar = true;
									}
								}
								else
								{
									((frmPricesConsole)CApp.MainForm).Init(null);
									CApp.MainForm.Show();
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "Anulaciones":
                            // Voids need no separate shift check here, because this switch runs
                            // only when Program.Jornada has a value. validar_jornada adds that
                            // check explicitly.
                            if (CApp.ValidateAccess("CancelInvoice", "Anulaciones"))
                            {
                                if (CApp.MainForm == null)
                                {
                                    frmCancelInvoice frmCancelInvoice;
                                    frmCancelInvoice = (CApp.CreateForm(typeof(frmCancelInvoice), true) as frmCancelInvoice);
                                    if (frmCancelInvoice != null && !frmCancelInvoice.IsDisposed)
                                    {
                                        this.htDesktops.Add(this.ButtonPressed, frmCancelInvoice);
                                        CApp.MainForm = frmCancelInvoice;
                                    }
                                    else
                                    {
                                        base.Show();
                                        base.ShowInTaskbar = true;
                                    }
                                }
                                else
                                {
                                    // The reused voids form is shown first and then reset with
                                    // Clear.
                                    CApp.MainForm.Show();
                                    ((frmCancelInvoice)CApp.MainForm).Clear();
                                }
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
							break;
						case "PagosAnticipados":
							if (CApp.ValidateAccess("PagosAnticipados", "Pagos Anticipados"))
							{
								if (CApp.MainForm == null)
								{
									frmPagosAnticipados frmPagosAnticipados;
									frmPagosAnticipados = (CApp.CreateForm(typeof(frmPagosAnticipados), true) as frmPagosAnticipados);
									if (frmPagosAnticipados != null && !frmPagosAnticipados.IsDisposed)
									{
										this.htDesktops.Add(this.ButtonPressed, frmPagosAnticipados);
										CApp.MainForm = frmPagosAnticipados;
									}
									else
									{
										base.Show();
										base.ShowInTaskbar = true;
									}
								}
								else
								{
									((frmPagosAnticipados)CApp.MainForm).Init(null);
									// A reused advance-payments form is shown modally, unlike the
									// other reused modules.
									CApp.MainForm.ShowDialog();
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "Parametros":
							if (CApp.MainForm == null)
							{
								frmAdvanced frmAdvanced;
								frmAdvanced = (CApp.CreateForm(typeof(frmAdvanced), true) as frmAdvanced);
								if (frmAdvanced != null && !frmAdvanced.IsDisposed)
								{
									this.htDesktops.Add(this.ButtonPressed, frmAdvanced);
									CApp.MainForm = frmAdvanced;
								}
								else
								{
									base.Show();
									base.ShowInTaskbar = true;
								}
							}
							else
							{
								CApp.MainForm.Show();
							}
							break;
						case "Consultas":
							// Access is checked under "Consultas" with the title "Ventas por
							// Vendedor", and the form opened is frmVendorSales.
							if (CApp.ValidateAccess("Consultas", "Ventas por Vendedor"))
							{
								if (CApp.MainForm == null)
								{
									frmVendorSales frmVendorSales;
									frmVendorSales = (CApp.CreateForm(typeof(frmVendorSales), true) as frmVendorSales);
									if (frmVendorSales != null && !frmVendorSales.IsDisposed)
									{
										this.htDesktops.Add(this.ButtonPressed, frmVendorSales);
										CApp.MainForm = frmVendorSales;
									}
									else
									{
										base.Show();
										base.ShowInTaskbar = true;
									}
								}
								else
								{
									((frmVendorSales)CApp.MainForm).Init(null);
									CApp.MainForm.Show();
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "CerrarJornada":
							if (CApp.ValidateAccess("ClosePOS", "Cerrar Jornada"))
							{
								if (Program.Jornada.HasValue)
								{
									frmCierreJornada frmCierreJornada = new frmCierreJornada();
									frmCierreJornada.Init(null);
									frmCierreJornada.ShowDialog();
								}
								else
								{
									CApp.ShowMessage("No hay ninguna jornada abierta para el usuario", "Cerrar Jornada", true);
								}
								// The login screen comes back after the close-shift dialog or the
								// message, whether or not a shift was open.
								base.Show();
								base.ShowInTaskbar = true;
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
						case "Consolidacion":
							if (CApp.ValidateAccess("Consolidacion", "Consolidacion de Facturas"))
							{
								if (CApp.MainForm == null)
								{
									frmConsolidacion frmConsolidacion;
									frmConsolidacion = (CApp.CreateForm(typeof(frmConsolidacion), true) as frmConsolidacion);
									// frmConsolidacion is not added to htDesktops, so the lookup
									// for this key stays null and every selection creates a new
									// form.
									CApp.MainForm = frmConsolidacion;
								}
								else
								{
									// With a non-null MainForm, only the login screen is shown
									// again, and no consolidation form is opened.
									base.Show();
									base.ShowInTaskbar = true;
								}
							}
							else
							{
								base.Show();
							}
							break;
						case "ReImpresiones":
							if (CApp.ValidateAccess("ReImpresiones", "ReImpresiones"))
							{
								if (CApp.MainForm == null)
								{
									frmRePrinting frmRePrinting;
									frmRePrinting = (CApp.CreateForm(typeof(frmRePrinting), true) as frmRePrinting);
									// frmRePrinting is not cached either, so each selection builds
									// a new one.
									CApp.MainForm = frmRePrinting;
								}
								else
								{
									base.Show();
									base.ShowInTaskbar = true;
								}
							}
							else
							{
								base.Show();
							}
							break;
						case "NotasdeCredito":
							if (CApp.ValidateAccess("NotasdeCredito", "Crear Notas de Crédito"))
							{
								if (CApp.MainForm == null)
								{
                                    RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito frmCrearNotaCredito;
                                    frmCrearNotaCredito = (CApp.CreateForm(typeof(RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito), true) as RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito);
									if (frmCrearNotaCredito != null && !frmCrearNotaCredito.IsDisposed)
									{
										this.htDesktops.Add(this.ButtonPressed, frmCrearNotaCredito);
										CApp.MainForm = frmCrearNotaCredito;
									}
									else
									{
										base.Show();
										base.ShowInTaskbar = true;
									}
								}
								else
								{
									CApp.MainForm.Show();
                                    ((RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito)CApp.MainForm).Init(null);
								}
							}
							else
							{
								base.Show();
								base.ShowInTaskbar = true;
							}
							break;
                        case "Consulta de Vales":
                            // FrmVales is created and shown modally each time, with no htDesktops
                            // entry kept for it.
                            Forms.FrmVales frmvales = new Forms.FrmVales();
                            frmvales.ShowDialog();
                            break;
					}
				}
			}
			else
			{
                // With no open shift the module opens through validar_jornada, which skips the
                // stale-shift check.
                validar_jornada();
			}
			
		}

        /// <summary>
        /// Second copy of the module dispatch, called only from Action when Program.Jornada has no
        /// value. It differs from the copy in Action in three places: Facturacion does not call
        /// ReseteoCredie, Afiliacion ignores DPTS, and Anulaciones first requires an open shift. A
        /// change to any other case has to be made in both copies.
        /// </summary>
        private void validar_jornada()
        {
            // The cache lookup is done here because Action skips it on the path with no shift.
            this.initializeMainForm();
            switch (this.ButtonPressed)
            {
                case "Facturacion":
                    base.ShowInTaskbar = false;
                    base.Hide();
                    if (!CApp.ValidateAccess("MainPOS", "Facturación"))
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    else
                    {
                        if (CApp.MainForm == null)
                        {
                            frmMainPOS frmMainPOS;
                            // A new POS form made here is cached without the ReseteoCredie call
                            // that Action makes.
                            frmMainPOS = (CApp.CreateForm(typeof(frmMainPOS), false) as frmMainPOS);
                            if (frmMainPOS != null && !frmMainPOS.IsDisposed)
                            {
                                this.htDesktops.Add(this.ButtonPressed, frmMainPOS);
                                CApp.MainForm = frmMainPOS;
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
                        }
                        else
                        {
                            ((frmMainPOS)CApp.MainForm).newOrder();
                        }
                    }
                    break;
                case "Configuracion":
                    if (CApp.ValidateAccess("Advanced", "Configuración"))
                    {
                        frmConfiguration frmConfiguration = new frmConfiguration();
                        frmConfiguration.ShowDialog();
                        if (frmConfiguration.DialogResult == DialogResult.OK)
                        {
                            this.cmbEsquemas.EditValue = ((DevExpress.XtraVerticalGrid.Rows.BaseRow)frmConfiguration.rowEsquema).Properties.Value;
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "CobroFacturas":
                    if (CApp.ValidateAccess("CobroFacturas", "Cobro de Facturas"))
                    {
                        if (CApp.MainForm == null)
                        {
                            frmPagoCredito frmPagoCredito;
                            frmPagoCredito = (CApp.CreateForm(typeof(frmPagoCredito), true) as frmPagoCredito);
                            if (frmPagoCredito != null && !frmPagoCredito.IsDisposed)
                            {
                                this.htDesktops.Add(this.ButtonPressed, frmPagoCredito);
                                CApp.MainForm = frmPagoCredito;
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
                        }
                        else
                        {
                            CApp.MainForm.Show();
                            ((frmPagoCredito)CApp.MainForm).Init(null);
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "Tasas de Cambio":
                    if (CApp.ValidateAccess("ChangeRage", "Tasas de Cambio"))
                    {
                        if (CApp.MainForm == null)
                        {
                            dlgChangeRage dlgChangeRage;
                            dlgChangeRage = (CApp.CreateForm(typeof(dlgChangeRage), true) as dlgChangeRage);
                            base.Show();
                            base.ShowInTaskbar = true;
                        }
                        else
                        {
                            CApp.MainForm.Show();
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "Asistencia":
                    {
                        frm_Marcas frm_Marcas = new frm_Marcas();
                        frm_Marcas.Show();
                        break;
                    }
                case "Afiliacion":
                    if (CApp.ValidateAccess("Afiliacion", "Integracion Pago de Servicios"))
                    {
                        frmAfiliacion frmAfiliacion = new frmAfiliacion();
                        frmAfiliacion.ShowDialog();
                    }
                    break;
                case "Precios":
                    if (CApp.ValidateAccess("PricesConsole", "Consulta de Productos"))
                    {
                        if (CApp.MainForm == null)
                        {
                            frmPricesConsole frmPricesConsole;
                            frmPricesConsole = (CApp.CreateForm(typeof(frmPricesConsole), true) as frmPricesConsole);
                            if (frmPricesConsole != null && !frmPricesConsole.IsDisposed)
                            {
                                this.htDesktops.Add(this.ButtonPressed, frmPricesConsole);
                                CApp.MainForm = frmPricesConsole;
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
                        }
                        else
                        {
                            ((frmPricesConsole)CApp.MainForm).Init(null);
                            CApp.MainForm.Show();
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "Anulaciones":
                    // The only caller gets here when Program.Jornada had no value, so unless it is
                    // set in between, voids end at the message below.
                    if (Program.Jornada.HasValue)
                    {
                        if (CApp.ValidateAccess("CancelInvoice", "Anulaciones"))
                        {
                            if (CApp.MainForm == null)
                            {
                                frmCancelInvoice frmCancelInvoice;
                                frmCancelInvoice = (CApp.CreateForm(typeof(frmCancelInvoice), true) as frmCancelInvoice);
                                if (frmCancelInvoice != null && !frmCancelInvoice.IsDisposed)
                                {
                                    this.htDesktops.Add(this.ButtonPressed, frmCancelInvoice);
                                    CApp.MainForm = frmCancelInvoice;
                                }
                                else
                                {
                                    base.Show();
                                    base.ShowInTaskbar = true;
                                }
                            }
                            else
                            {
                                CApp.MainForm.Show();
                                ((frmCancelInvoice)CApp.MainForm).Clear();
                            }
                        }
                        else
                        {
                            base.Show();
                            base.ShowInTaskbar = true;
                        }
                    }
                    else
                    {
                        // The login screen is never hidden on this path, so the message is all the
                        // cashier sees before returning to it.
                        CApp.ShowMessage("No hay ninguna jornada abierta para el usuario, debes abrir jornada para ingresar a esta opción", "Jornada", true);
                    }
                    break;
                case "PagosAnticipados":
                    if (CApp.ValidateAccess("PagosAnticipados", "Pagos Anticipados"))
                    {
                        if (CApp.MainForm == null)
                        {
                            frmPagosAnticipados frmPagosAnticipados;
                            frmPagosAnticipados = (CApp.CreateForm(typeof(frmPagosAnticipados), true) as frmPagosAnticipados);
                            if (frmPagosAnticipados != null && !frmPagosAnticipados.IsDisposed)
                            {
                                this.htDesktops.Add(this.ButtonPressed, frmPagosAnticipados);
                                CApp.MainForm = frmPagosAnticipados;
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
                        }
                        else
                        {
                            ((frmPagosAnticipados)CApp.MainForm).Init(null);
                            CApp.MainForm.ShowDialog();
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "Parametros":
                    if (CApp.MainForm == null)
                    {
                        frmAdvanced frmAdvanced;
                        frmAdvanced = (CApp.CreateForm(typeof(frmAdvanced), true) as frmAdvanced);
                        if (frmAdvanced != null && !frmAdvanced.IsDisposed)
                        {
                            this.htDesktops.Add(this.ButtonPressed, frmAdvanced);
                            CApp.MainForm = frmAdvanced;
                        }
                        else
                        {
                            base.Show();
                            base.ShowInTaskbar = true;
                        }
                    }
                    else
                    {
                        CApp.MainForm.Show();
                    }
                    break;
                case "Consultas":
                    if (CApp.ValidateAccess("Consultas", "Ventas por Vendedor"))
                    {
                        if (CApp.MainForm == null)
                        {
                            frmVendorSales frmVendorSales;
                            frmVendorSales = (CApp.CreateForm(typeof(frmVendorSales), true) as frmVendorSales);
                            if (frmVendorSales != null && !frmVendorSales.IsDisposed)
                            {
                                this.htDesktops.Add(this.ButtonPressed, frmVendorSales);
                                CApp.MainForm = frmVendorSales;
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
                        }
                        else
                        {
                            ((frmVendorSales)CApp.MainForm).Init(null);
                            CApp.MainForm.Show();
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "CerrarJornada":
                    if (CApp.ValidateAccess("ClosePOS", "Cerrar Jornada"))
                    {
                        // As with voids, on this path the close-shift dialog is reached only if
                        // Program.Jornada gets a value in between. Otherwise the message below is
                        // shown.
                        if (Program.Jornada.HasValue)
                        {
                            frmCierreJornada frmCierreJornada = new frmCierreJornada();
                            frmCierreJornada.Init(null);
                            frmCierreJornada.ShowDialog();
                        }
                        else
                        {
                            CApp.ShowMessage("No hay ninguna jornada abierta para el usuario", "Cerrar Jornada", true);
                        }
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "Consolidacion":
                    if (CApp.ValidateAccess("Consolidacion", "Consolidacion de Facturas"))
                    {
                        if (CApp.MainForm == null)
                        {
                            frmConsolidacion frmConsolidacion;
                            frmConsolidacion = (CApp.CreateForm(typeof(frmConsolidacion), true) as frmConsolidacion);
                            CApp.MainForm = frmConsolidacion;
                        }
                        else
                        {
                            base.Show();
                            base.ShowInTaskbar = true;
                        }
                    }
                    else
                    {
                        base.Show();
                    }
                    break;
                case "ReImpresiones":
                    if (CApp.ValidateAccess("ReImpresiones", "ReImpresiones"))
                    {
                        if (CApp.MainForm == null)
                        {
                            frmRePrinting frmRePrinting;
                            frmRePrinting = (CApp.CreateForm(typeof(frmRePrinting), true) as frmRePrinting);
                            CApp.MainForm = frmRePrinting;
                        }
                        else
                        {
                            base.Show();
                            base.ShowInTaskbar = true;
                        }
                    }
                    else
                    {
                        base.Show();
                    }
                    break;
                case "NotasdeCredito":
                    if (CApp.ValidateAccess("NotasdeCredito", "Crear Notas de Crédito"))
                    {
                        if (CApp.MainForm == null)
                        {
                            RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito frmCrearNotaCredito;
                            frmCrearNotaCredito = (CApp.CreateForm(typeof(RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito), true) as RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito);
                            if (frmCrearNotaCredito != null && !frmCrearNotaCredito.IsDisposed)
                            {
                                this.htDesktops.Add(this.ButtonPressed, frmCrearNotaCredito);
                                CApp.MainForm = frmCrearNotaCredito;
                            }
                            else
                            {
                                base.Show();
                                base.ShowInTaskbar = true;
                            }
                        }
                        else
                        {
                            CApp.MainForm.Show();
                            ((RallaTor.Tienda.MainForms.Forms.frmCrearNotaCredito)CApp.MainForm).Init(null);
                        }
                    }
                    else
                    {
                        base.Show();
                        base.ShowInTaskbar = true;
                    }
                    break;
                case "Consulta de Vales":
                    Forms.FrmVales frmvales = new Forms.FrmVales();
                    frmvales.ShowDialog();
                    break;
            }
        }

		private void btnCerrar_Click(object sender, System.EventArgs e)
		{
			// "CerrarJornada" matches the case that opens frmCierreJornada, and F10 reaches the
			// same handler.
			this.ButtonPressed = "CerrarJornada";
			this.ToogleButton(this.btnCerrar);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

        private void btnAfiliacPts_Click(object sender, System.EventArgs e)
        {
            // This sets the field directly, which has the same effect as the ButtonPressed
            // property.
            this.buttonPressed = "Afiliacion";
            this.ToogleButton(this.btnAfiliacPts);
            // Same test as the other module buttons: with a password already typed, choosing
            // affiliation logs in at once.
            if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
            {
                this.checkSecurity();
            }
        }

		private void btnCobroFacturas_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "CobroFacturas";
			this.ToogleButton(this.btnCobroFacturas);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the label text to the shell, which opens it with the default
			// handler for that kind of text.
			System.Diagnostics.Process.Start(this.linkLabel1.Text);
		}

		private void btnAnticipos_Click(object sender, System.EventArgs e)
		{
			// The module name "PagosAnticipados" is the case label for advance payments, and F7
			// reaches this handler too.
			this.ButtonPressed = "PagosAnticipados";
			this.ToogleButton(this.btnAnticipos);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnConsolidacion_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "Consolidacion";
			this.ToogleButton(this.btnConsolidacion);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void btnNotaCredito_Click(object sender, System.EventArgs e)
		{
			this.ButtonPressed = "NotasdeCredito";
			this.ToogleButton(this.btnNotaCredito);
			if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
			{
				this.checkSecurity();
			}
		}

		private void numericKeyboard1_Load(object sender, System.EventArgs e)
		{
		}

		private void txtPassword_EditValueChanged(object sender, System.EventArgs e)
		{
		}

		private void wbHeader_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
		}

		/// <summary>
		/// Versions are compared as integers after each dot becomes a 0, for example "1.2.3" →
		/// "10203" → 10203. int.Parse throws if either text holds anything but digits and dots.
		/// </summary>
		private void check_updates()
		{
			string versionPrograma = Application.ProductVersion;
			// For example, "8.0.0" becomes "80000" and "8.0.1" becomes "80001". Since 80000 is
			// less than 80001, the pending-updates branch runs and the message is shown.
			string digitosPrograma = versionPrograma.Replace(".", "0");
			int numPrograma = int.Parse(digitosPrograma);
			// If VPEP comes back as empty text, Replace leaves it empty and int.Parse throws on
			// the next line.
			string versionDisponible = Helpers.ObjToStr(CApp.GetParam("VPEP"));
			string digitosDisponible = versionDisponible.Replace(".", "0");
			int numDisponible = int.Parse(digitosDisponible);
			// A local version equal to or newer than the listed one counts as up to date and is
			// shown in green.
			if (numPrograma >= numDisponible)
			{
				this.pictureBox1.Visible = true;
				this.labelControl1.Text = "Sistema Actualizado";
				this.labelControl1.ForeColor = Color.Green;
			}
			else
			{
				if (numPrograma < numDisponible)
				{
					this.pictureBox1.Visible = true;
					this.labelControl1.Text = "Actualizaciones Pendientes";
					this.labelControl1.ForeColor = Color.Yellow;
					// The status label turns yellow and the cashier is told to contact support;
					// the program keeps running.
					CApp.ShowMessage("Hay nuevas actualizaciones disponibles, favor comunicarse con soporte tecnico para actualizar su Sistema", "Actualizaciones POS", false);
				}
			}
		}

        private void sbtnConsultaVales_Click(object sender, EventArgs e)
        {
            // "Consulta de Vales" must match the case label in Action character for character.
            this.ButtonPressed = "Consulta de Vales";
            // The button is marked before the password test, so the selection is visible even when
            // no login follows.
            this.ToogleButton(this.sbtnConsultaVales);
            if (this.txtPassword.EditValue != null && this.txtPassword.EditValue.ToString() != "")
            {
                this.checkSecurity();
            }
        }
	}
}
