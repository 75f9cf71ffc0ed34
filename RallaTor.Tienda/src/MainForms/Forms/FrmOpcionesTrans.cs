/*
 * Modal options dialog. The user picks one of four radio choices, and accepting stores a short
 * code in Opcion and closes the form. Exiting leaves Opcion empty, and that is what tells the two
 * outcomes apart, because both paths set the same dialog result. F11, F12 and Esc mirror the three
 * buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using RallaTor.Utils;
using RallaTor.GUI;

namespace RallaTor.Tienda.MainForms.Forms
{
    public class FrmOpcionesTrans : Form
    {
        private Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private Label lbCaption;
        private RadioButton rbtnCierreTrans;
        private RadioButton rbtnRepTrans;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private RadioButton rbtnRevTrans;
        private RadioButton rbtnEcho;
        private DevExpress.XtraEditors.SimpleButton sbtnPosware;

        /// <summary>
        /// After accept this holds "R", "C", "Rv" or "E". It stays "" on exit.
        /// </summary>
        public string Opcion = "";

        private System.ComponentModel.IContainer components = null;

        public FrmOpcionesTrans()
        {
            InitializeComponent();
            // Only the exact string "1" enables the Posware button. Any other result of Nvl, empty
            // included, leaves it disabled.
            string HBP = Helpers.Nvl(CApp.GetParam("HBP"), "").ToString();
            if (HBP == "1")
                sbtnPosware.Enabled = true;
            else
                sbtnPosware.Enabled = false;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // rbtnRepTrans starts checked, so this message appears only if no radio button ends up
            // checked.
            if(!rbtnCierreTrans.Checked && !rbtnRepTrans.Checked && !rbtnRevTrans.Checked && !rbtnEcho.Checked)
                CApp.ShowMessage("Seleccione una opción", "Cobros y Facturación", true);
            else
            {
                // The radios share one container and are mutually exclusive, so at most one branch
                // matches.
                if(rbtnRepTrans.Checked)
                    Opcion = "R";
                else if(rbtnCierreTrans.Checked)
                    Opcion = "C";
                else if(rbtnRevTrans.Checked)
                    Opcion = "Rv";
                else if(rbtnEcho.Checked)
                    Opcion = "E";

                // Setting DialogResult closes the modal form.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmOpcionesTrans_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    // The shortcut honours the same gate as the button, so F11 does nothing while
                    // Posware is disabled.
                    if (sbtnPosware.Enabled)
                        sbtnPosware_Click(null, null);
                        break;
                case Keys.F12:
                    // Passing null is harmless because the handlers never read sender or e.
                    btnAceptar_Click(null, null);
                    break;
                case Keys.Escape:
                    btnSalir_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        private void sbtnPosware_Click(object sender, EventArgs e)
        {
            try
            {
                // If the executable is missing or fails to start, the exception text is shown
                // instead.
                Process.Start("C:\\POSWareRMS\\POSWareVPOS.exe");
            }
            catch (Exception Ex)
            {
                CApp.ShowMessage(Ex.Message, "Cierre Jornada", true);
            }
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
        /// KeyPreview lets the form see F11, F12 and Esc first. The buttons have AllowFocus off, so
        /// the radio group keeps focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOpcionesTrans));
            this.panel1 = new Panel();
            this.sbtnPosware = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.rbtnEcho = new RadioButton();
            this.rbtnRevTrans = new RadioButton();
            this.rbtnCierreTrans = new RadioButton();
            this.rbtnRepTrans = new RadioButton();
            this.lbCaption = new Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sbtnPosware);
            this.panel1.Controls.Add(this.btnAceptar);
            this.panel1.Controls.Add(this.btnSalir);
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Controls.Add(this.lbCaption);
            this.panel1.Location = new Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(487, 334);
            this.panel1.TabIndex = 0;
            // 
            // sbtnPosware
            // 
            this.sbtnPosware.AllowFocus = false;
            this.sbtnPosware.Appearance.Font = new Font("Arial", 14.25F);
            this.sbtnPosware.Appearance.Options.UseFont = true;
            this.sbtnPosware.Appearance.Options.UseTextOptions = true;
            this.sbtnPosware.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnPosware.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.sbtnPosware.Enabled = false;
            this.sbtnPosware.Location = new Point(25, 260);
            this.sbtnPosware.Name = "sbtnPosware";
            this.sbtnPosware.Size = new Size(95, 61);
            this.sbtnPosware.TabIndex = 30;
            this.sbtnPosware.TabStop = false;
            this.sbtnPosware.Text = "[F11]                                                                                             Posware";
            this.sbtnPosware.Click += new EventHandler(this.sbtnPosware_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.AllowFocus = false;
            this.btnAceptar.Appearance.Font = new Font("Arial", 14.25F);
            this.btnAceptar.Appearance.Options.UseFont = true;
            this.btnAceptar.Appearance.Options.UseTextOptions = true;
            this.btnAceptar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAceptar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAceptar.Image = ((Image)(resources.GetObject("btnAceptar.Image")));
            this.btnAceptar.Location = new Point(148, 260);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new Size(138, 61);
            this.btnAceptar.TabIndex = 28;
            this.btnAceptar.TabStop = false;
            this.btnAceptar.Text = "[F12]                                                                                              Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Appearance.Font = new Font("Arial", 14.25F);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSalir.Image = global::RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnSalir.Location = new Point(322, 260);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new Size(138, 61);
            this.btnSalir.TabIndex = 29;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "[Esc]                                                                                              Salir";
            this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.panelControl3.Controls.Add(this.rbtnEcho);
            this.panelControl3.Controls.Add(this.rbtnRevTrans);
            this.panelControl3.Controls.Add(this.rbtnCierreTrans);
            this.panelControl3.Controls.Add(this.rbtnRepTrans);
            this.panelControl3.Location = new Point(-1, 48);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(486, 198);
            this.panelControl3.TabIndex = 27;
            // 
            // rbtnEcho
            // 
            this.rbtnEcho.AutoSize = true;
            this.rbtnEcho.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnEcho.Location = new Point(130, 156);
            this.rbtnEcho.Name = "rbtnEcho";
            this.rbtnEcho.Size = new Size(184, 26);
            this.rbtnEcho.TabIndex = 3;
            this.rbtnEcho.Text = "Prueba Echo BCR";
            this.rbtnEcho.UseVisualStyleBackColor = true;
            // 
            // rbtnRevTrans
            // 
            this.rbtnRevTrans.AutoSize = true;
            this.rbtnRevTrans.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnRevTrans.Location = new Point(130, 64);
            this.rbtnRevTrans.Name = "rbtnRevTrans";
            this.rbtnRevTrans.Size = new Size(221, 26);
            this.rbtnRevTrans.TabIndex = 2;
            this.rbtnRevTrans.Text = "Revisar Transacciones";
            this.rbtnRevTrans.UseVisualStyleBackColor = true;
            // 
            // rbtnCierreTrans
            // 
            this.rbtnCierreTrans.AutoSize = true;
            this.rbtnCierreTrans.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnCierreTrans.Location = new Point(130, 110);
            this.rbtnCierreTrans.Name = "rbtnCierreTrans";
            this.rbtnCierreTrans.Size = new Size(209, 26);
            this.rbtnCierreTrans.TabIndex = 1;
            this.rbtnCierreTrans.Text = "Cierre Transacciones";
            this.rbtnCierreTrans.UseVisualStyleBackColor = true;
            // 
            // rbtnRepTrans
            // 
            this.rbtnRepTrans.AutoSize = true;
            this.rbtnRepTrans.Checked = true;
            this.rbtnRepTrans.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtnRepTrans.Location = new Point(130, 18);
            this.rbtnRepTrans.Name = "rbtnRepTrans";
            this.rbtnRepTrans.Size = new Size(226, 26);
            this.rbtnRepTrans.TabIndex = 0;
            this.rbtnRepTrans.TabStop = true;
            this.rbtnRepTrans.Text = "Reporte Transacciones";
            this.rbtnRepTrans.UseVisualStyleBackColor = true;
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = Color.Transparent;
            this.lbCaption.Dock = DockStyle.Top;
            this.lbCaption.Font = new Font("Arial", 18F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption.ForeColor = Color.FromArgb(21, 66, 139);
            this.lbCaption.Location = new Point(0, 0);
            this.lbCaption.Margin = new Padding(6, 0, 6, 0);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new Size(485, 42);
            this.lbCaption.TabIndex = 26;
            this.lbCaption.Text = "Opciones";
            this.lbCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FrmOpcionesTrans
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(227, 239, 255);
            this.ClientSize = new Size(488, 335);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmOpcionesTrans";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyDown += new KeyEventHandler(this.FrmOpcionesTrans_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
