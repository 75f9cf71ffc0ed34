namespace RallaTor.Tienda.MainForms.Forms.VelroRa
{
    partial class FrmCrediCuotsEk
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrediCuotsEk));
            this.pnlModAfiliac = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtcuottent = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtsaldop = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtsaldodisp = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtnombr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcedpass = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnConsCli = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtId = new System.Windows.Forms.TextBox();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcptr = new DevExpress.XtraEditors.SimpleButton();
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTarjeta = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).BeginInit();
            this.pnlModAfiliac.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.pnlModAfiliac.Controls.Add(this.groupBox1);
            this.pnlModAfiliac.Controls.Add(this.groupBox3);
            this.pnlModAfiliac.Controls.Add(this.btnSalir);
            this.pnlModAfiliac.Controls.Add(this.btnAcptr);
            this.pnlModAfiliac.Location = new System.Drawing.Point(0, -1);
            this.pnlModAfiliac.Name = "pnlModAfiliac";
            this.pnlModAfiliac.Size = new System.Drawing.Size(639, 467);
            this.pnlModAfiliac.TabIndex = 38;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtcuottent);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtsaldop);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtsaldodisp);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtnombr);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtcedpass);
            this.groupBox1.Location = new System.Drawing.Point(30, 162);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(577, 217);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Información";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(48, 172);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 22);
            this.label7.TabIndex = 45;
            this.label7.Text = "Cuota Tentativa:";
            // 
            // txtcuottent
            // 
            this.txtcuottent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcuottent.Location = new System.Drawing.Point(203, 168);
            this.txtcuottent.MaxLength = 21;
            this.txtcuottent.Name = "txtcuottent";
            this.txtcuottent.ReadOnly = true;
            this.txtcuottent.Size = new System.Drawing.Size(357, 29);
            this.txtcuottent.TabIndex = 44;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(48, 137);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 22);
            this.label6.TabIndex = 43;
            this.label6.Text = "Saldo Posterior:";
            // 
            // txtsaldop
            // 
            this.txtsaldop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsaldop.Location = new System.Drawing.Point(203, 133);
            this.txtsaldop.MaxLength = 21;
            this.txtsaldop.Name = "txtsaldop";
            this.txtsaldop.ReadOnly = true;
            this.txtsaldop.Size = new System.Drawing.Size(357, 29);
            this.txtsaldop.TabIndex = 42;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(35, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(159, 22);
            this.label5.TabIndex = 41;
            this.label5.Text = "Saldo Disponible:";
            // 
            // txtsaldodisp
            // 
            this.txtsaldodisp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsaldodisp.Location = new System.Drawing.Point(203, 98);
            this.txtsaldodisp.MaxLength = 21;
            this.txtsaldodisp.Name = "txtsaldodisp";
            this.txtsaldodisp.ReadOnly = true;
            this.txtsaldodisp.Size = new System.Drawing.Size(357, 29);
            this.txtsaldodisp.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(111, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 22);
            this.label4.TabIndex = 39;
            this.label4.Text = "Nombre:";
            // 
            // txtnombr
            // 
            this.txtnombr.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtnombr.Location = new System.Drawing.Point(203, 63);
            this.txtnombr.MaxLength = 21;
            this.txtnombr.Name = "txtnombr";
            this.txtnombr.ReadOnly = true;
            this.txtnombr.Size = new System.Drawing.Size(357, 29);
            this.txtnombr.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 22);
            this.label2.TabIndex = 37;
            this.label2.Text = "Cédula o Pasaporte:";
            // 
            // txtcedpass
            // 
            this.txtcedpass.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcedpass.Location = new System.Drawing.Point(203, 28);
            this.txtcedpass.MaxLength = 21;
            this.txtcedpass.Name = "txtcedpass";
            this.txtcedpass.ReadOnly = true;
            this.txtcedpass.Size = new System.Drawing.Size(357, 29);
            this.txtcedpass.TabIndex = 36;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtTarjeta);
            this.groupBox3.Controls.Add(this.btnConsCli);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.txtId);
            this.groupBox3.Location = new System.Drawing.Point(29, 45);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(577, 111);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cliente";
            // 
            // btnConsCli
            // 
            this.btnConsCli.AllowFocus = false;
            this.btnConsCli.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsCli.Appearance.Options.UseFont = true;
            this.btnConsCli.Appearance.Options.UseTextOptions = true;
            this.btnConsCli.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnConsCli.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConsCli.Image = global::RallaTor.Tienda.Properties.Resources.ec0046_24;
            this.btnConsCli.Location = new System.Drawing.Point(455, 24);
            this.btnConsCli.Name = "btnConsCli";
            this.btnConsCli.Size = new System.Drawing.Size(100, 63);
            this.btnConsCli.TabIndex = 36;
            this.btnConsCli.TabStop = false;
            this.btnConsCli.Text = "[Alt + B]    Consulta Crédito";
            this.btnConsCli.Click += new System.EventHandler(this.btnConsCli_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(183, 22);
            this.label1.TabIndex = 35;
            this.label1.Text = "Cédula o Pasaporte:";
            // 
            // txtId
            // 
            this.txtId.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtId.Location = new System.Drawing.Point(216, 24);
            this.txtId.MaxLength = 21;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(233, 29);
            this.txtId.TabIndex = 3;
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalir.Image = global::RallaTor.Tienda.Properties.Resources.ni0072_32;
            this.btnSalir.Location = new System.Drawing.Point(451, 390);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(155, 65);
            this.btnSalir.TabIndex = 7;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "[Esc]                                                    Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnAcptr
            // 
            this.btnAcptr.AllowFocus = false;
            this.btnAcptr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAcptr.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcptr.Appearance.Options.UseFont = true;
            this.btnAcptr.Appearance.Options.UseTextOptions = true;
            this.btnAcptr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAcptr.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAcptr.Image = ((System.Drawing.Image)(resources.GetObject("btnAcptr.Image")));
            this.btnAcptr.Location = new System.Drawing.Point(275, 390);
            this.btnAcptr.Name = "btnAcptr";
            this.btnAcptr.Size = new System.Drawing.Size(155, 65);
            this.btnAcptr.TabIndex = 6;
            this.btnAcptr.TabStop = false;
            this.btnAcptr.Text = "[F5]                                                                   Aceptar";
            this.btnAcptr.Click += new System.EventHandler(this.btnAcptr_Click);
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.label3);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(0, 0);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(635, 40);
            this.pnCaption.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.label3.Location = new System.Drawing.Point(2, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(631, 36);
            this.label3.TabIndex = 1;
            this.label3.Text = "Pago con Cuotas Credi-E Brateto";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(137, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 22);
            this.label8.TabIndex = 38;
            this.label8.Text = "Tarjeta:";
            // 
            // txtTarjeta
            // 
            this.txtTarjeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarjeta.Location = new System.Drawing.Point(216, 58);
            this.txtTarjeta.MaxLength = 21;
            this.txtTarjeta.Name = "txtTarjeta";
            this.txtTarjeta.Size = new System.Drawing.Size(233, 29);
            this.txtTarjeta.TabIndex = 37;
            this.txtTarjeta.TextChanged += new System.EventHandler(this.txtTarjeta_TextChanged);
            // 
            // FrmCrediCuotsEk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 464);
            this.ControlBox = false;
            this.Controls.Add(this.pnCaption);
            this.Controls.Add(this.pnlModAfiliac);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCrediCuotsEk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCrediCuotsEk_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).EndInit();
            this.pnlModAfiliac.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlModAfiliac;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtId;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnAcptr;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnConsCli;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtcedpass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtnombr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtcuottent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtsaldop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtsaldodisp;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTarjeta;
    }
}
