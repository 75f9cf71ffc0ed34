namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    partial class frmNumTarjeta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNumTarjeta));
            this.pnlModAfiliac = new DevExpress.XtraEditors.PanelControl();
            this.btnConsCed = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtcedula = new System.Windows.Forms.MaskedTextBox();
            this.rbtnmpasaport = new System.Windows.Forms.RadioButton();
            this.rbtnmcedula = new System.Windows.Forms.RadioButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.label32 = new System.Windows.Forms.Label();
            this.txtTarjet = new System.Windows.Forms.TextBox();
            this.btnTarjeta = new DevExpress.XtraEditors.SimpleButton();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).BeginInit();
            this.pnlModAfiliac.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlModAfiliac
            // 
            this.pnlModAfiliac.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModAfiliac.Controls.Add(this.btnConsCed);
            this.pnlModAfiliac.Controls.Add(this.groupBox3);
            this.pnlModAfiliac.Location = new System.Drawing.Point(0, 28);
            this.pnlModAfiliac.Name = "pnlModAfiliac";
            this.pnlModAfiliac.Size = new System.Drawing.Size(522, 221);
            this.pnlModAfiliac.TabIndex = 35;
            // 
            // btnConsCed
            // 
            this.btnConsCed.AllowFocus = false;
            this.btnConsCed.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsCed.Appearance.Options.UseFont = true;
            this.btnConsCed.Appearance.Options.UseTextOptions = true;
            this.btnConsCed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnConsCed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnConsCed.Image = global::RallaTor.Tienda.Properties.Resources.ec0046_24;
            this.btnConsCed.Location = new System.Drawing.Point(483, 20);
            this.btnConsCed.Name = "btnConsCed";
            this.btnConsCed.Size = new System.Drawing.Size(34, 35);
            this.btnConsCed.TabIndex = 52;
            this.btnConsCed.TabStop = false;
            this.btnConsCed.Text = "Consulta Información";
            this.btnConsCed.Click += new System.EventHandler(this.btnConsCed_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtcedula);
            this.groupBox3.Controls.Add(this.rbtnmpasaport);
            this.groupBox3.Controls.Add(this.rbtnmcedula);
            this.groupBox3.Controls.Add(this.btnSalir);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.txtTarjet);
            this.groupBox3.Controls.Add(this.btnTarjeta);
            this.groupBox3.Location = new System.Drawing.Point(12, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 164);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tarjeta del Cliente";
            // 
            // txtcedula
            // 
            this.txtcedula.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcedula.Location = new System.Drawing.Point(218, 58);
            this.txtcedula.Mask = "0-0000-0000";
            this.txtcedula.Name = "txtcedula";
            this.txtcedula.Size = new System.Drawing.Size(233, 29);
            this.txtcedula.TabIndex = 29;
            this.txtcedula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcedula_KeyDown);
            this.txtcedula.TextChanged += new System.EventHandler(this.txtcedula_TextChanged);
            // 
            // rbtnmpasaport
            // 
            this.rbtnmpasaport.AutoSize = true;
            this.rbtnmpasaport.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnmpasaport.Location = new System.Drawing.Point(98, 59);
            this.rbtnmpasaport.Name = "rbtnmpasaport";
            this.rbtnmpasaport.Size = new System.Drawing.Size(115, 26);
            this.rbtnmpasaport.TabIndex = 31;
            this.rbtnmpasaport.Text = "Pasaporte";
            this.rbtnmpasaport.UseVisualStyleBackColor = true;
            this.rbtnmpasaport.CheckedChanged += new System.EventHandler(this.rbtnmpasaport_CheckedChanged);
            // 
            // rbtnmcedula
            // 
            this.rbtnmcedula.AutoSize = true;
            this.rbtnmcedula.Checked = true;
            this.rbtnmcedula.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnmcedula.Location = new System.Drawing.Point(6, 58);
            this.rbtnmcedula.Name = "rbtnmcedula";
            this.rbtnmcedula.Size = new System.Drawing.Size(88, 26);
            this.rbtnmcedula.TabIndex = 30;
            this.rbtnmcedula.TabStop = true;
            this.rbtnmcedula.Text = "Cédula";
            this.rbtnmcedula.UseVisualStyleBackColor = true;
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSalir.Image = global::RallaTor.Tienda.Properties.Resources.ni0072_32;
            this.btnSalir.Location = new System.Drawing.Point(250, 107);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(115, 42);
            this.btnSalir.TabIndex = 27;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(57, 26);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(112, 22);
            this.label32.TabIndex = 26;
            this.label32.Text = "Tarjeta No. :";
            // 
            // txtTarjet
            // 
            this.txtTarjet.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarjet.Location = new System.Drawing.Point(218, 22);
            this.txtTarjet.MaxLength = 21;
            this.txtTarjet.Name = "txtTarjet";
            this.txtTarjet.Size = new System.Drawing.Size(233, 29);
            this.txtTarjet.TabIndex = 23;
            this.txtTarjet.TextChanged += new System.EventHandler(this.txtTarjet_TextChanged);
            this.txtTarjet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTarjet_KeyDown);
            // 
            // btnTarjeta
            // 
            this.btnTarjeta.AllowFocus = false;
            this.btnTarjeta.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTarjeta.Appearance.Options.UseFont = true;
            this.btnTarjeta.Appearance.Options.UseTextOptions = true;
            this.btnTarjeta.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnTarjeta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnTarjeta.Image = ((System.Drawing.Image)(resources.GetObject("btnTarjeta.Image")));
            this.btnTarjeta.Location = new System.Drawing.Point(99, 107);
            this.btnTarjeta.Name = "btnTarjeta";
            this.btnTarjeta.Size = new System.Drawing.Size(115, 42);
            this.btnTarjeta.TabIndex = 22;
            this.btnTarjeta.TabStop = false;
            this.btnTarjeta.Text = "Aceptar";
            this.btnTarjeta.Click += new System.EventHandler(this.btnTarjeta_Click);
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.label1);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(0, 0);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(522, 40);
            this.pnCaption.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(518, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "Puntos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNumTarjeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 236);
            this.ControlBox = false;
            this.Controls.Add(this.pnCaption);
            this.Controls.Add(this.pnlModAfiliac);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNumTarjeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmNumTarjeta_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).EndInit();
            this.pnlModAfiliac.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlModAfiliac;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtTarjet;
        private DevExpress.XtraEditors.SimpleButton btnTarjeta;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnConsCed;
        private System.Windows.Forms.MaskedTextBox txtcedula;
        private System.Windows.Forms.RadioButton rbtnmpasaport;
        private System.Windows.Forms.RadioButton rbtnmcedula;
    }
}
