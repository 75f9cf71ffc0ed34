namespace RallaTor.Tienda.MainForms.Forms
{
    partial class FrmEmisor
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtMonto = new System.Windows.Forms.TextBox();
            this.lblMonto = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbCaption = new System.Windows.Forms.Label();
            this.sbtnManual = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCredomatic = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBCR = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBNCR = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Controls.Add(this.btnSalir);
            this.panel1.Controls.Add(this.lbCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 480);
            this.panel1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.panelControl3.Controls.Add(this.sbtnManual);
            this.panelControl3.Controls.Add(this.sbtnCredomatic);
            this.panelControl3.Controls.Add(this.sbtnBCR);
            this.panelControl3.Controls.Add(this.sbtnBNCR);
            this.panelControl3.Controls.Add(this.txtMonto);
            this.panelControl3.Controls.Add(this.lblMonto);
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Location = new System.Drawing.Point(-1, 54);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(577, 323);
            this.panelControl3.TabIndex = 25;
            // 
            // txtMonto
            // 
            this.txtMonto.Location = new System.Drawing.Point(237, 19);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Size = new System.Drawing.Size(189, 29);
            this.txtMonto.TabIndex = 2;
            // 
            // lblMonto
            // 
            this.lblMonto.AutoSize = true;
            this.lblMonto.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonto.Location = new System.Drawing.Point(151, 22);
            this.lblMonto.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(67, 22);
            this.lblMonto.TabIndex = 19;
            this.lblMonto.Text = "Monto:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(253, 89);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.TabIndex = 17;
            this.label2.Text = "Emisor";
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbCaption.Location = new System.Drawing.Point(0, 0);
            this.lbCaption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(575, 42);
            this.lbCaption.TabIndex = 22;
            this.lbCaption.Text = "Seleccione El Emisor";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbtnManual
            // 
            this.sbtnManual.AllowFocus = false;
            this.sbtnManual.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnManual.Appearance.Options.UseFont = true;
            this.sbtnManual.Appearance.Options.UseTextOptions = true;
            this.sbtnManual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnManual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.sbtnManual.Image = global::RallaTor.Tienda.Properties.Resources.tpv_caja_canarias;
            this.sbtnManual.Location = new System.Drawing.Point(304, 226);
            this.sbtnManual.Name = "sbtnManual";
            this.sbtnManual.Size = new System.Drawing.Size(199, 71);
            this.sbtnManual.TabIndex = 24;
            this.sbtnManual.TabStop = false;
            this.sbtnManual.Text = "[F5]                                                                             Manual                 ";
            this.sbtnManual.Click += new System.EventHandler(this.sbtnManual_Click);
            // 
            // sbtnCredomatic
            // 
            this.sbtnCredomatic.AllowFocus = false;
            this.sbtnCredomatic.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnCredomatic.Appearance.Options.UseFont = true;
            this.sbtnCredomatic.Appearance.Options.UseTextOptions = true;
            this.sbtnCredomatic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnCredomatic.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.sbtnCredomatic.Image = global::RallaTor.Tienda.Properties.Resources.Credomatic;
            this.sbtnCredomatic.Location = new System.Drawing.Point(74, 226);
            this.sbtnCredomatic.Name = "sbtnCredomatic";
            this.sbtnCredomatic.Size = new System.Drawing.Size(199, 71);
            this.sbtnCredomatic.TabIndex = 23;
            this.sbtnCredomatic.TabStop = false;
            this.sbtnCredomatic.Text = "[F4]                                                                                              ";
            this.sbtnCredomatic.Click += new System.EventHandler(this.sbtnCredomatic_Click);
            // 
            // sbtnBCR
            // 
            this.sbtnBCR.AllowFocus = false;
            this.sbtnBCR.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnBCR.Appearance.Options.UseFont = true;
            this.sbtnBCR.Appearance.Options.UseTextOptions = true;
            this.sbtnBCR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnBCR.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.sbtnBCR.Image = global::RallaTor.Tienda.Properties.Resources.BCR;
            this.sbtnBCR.Location = new System.Drawing.Point(304, 132);
            this.sbtnBCR.Name = "sbtnBCR";
            this.sbtnBCR.Size = new System.Drawing.Size(199, 71);
            this.sbtnBCR.TabIndex = 22;
            this.sbtnBCR.TabStop = false;
            this.sbtnBCR.Text = "[F3]                                                                                              ";
            this.sbtnBCR.Click += new System.EventHandler(this.sbtnBCR_Click);
            // 
            // sbtnBNCR
            // 
            this.sbtnBNCR.AllowFocus = false;
            this.sbtnBNCR.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnBNCR.Appearance.Options.UseFont = true;
            this.sbtnBNCR.Appearance.Options.UseTextOptions = true;
            this.sbtnBNCR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnBNCR.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.sbtnBNCR.Image = global::RallaTor.Tienda.Properties.Resources.BNCR;
            this.sbtnBNCR.Location = new System.Drawing.Point(74, 132);
            this.sbtnBNCR.Name = "sbtnBNCR";
            this.sbtnBNCR.Size = new System.Drawing.Size(199, 71);
            this.sbtnBNCR.TabIndex = 21;
            this.sbtnBNCR.TabStop = false;
            this.sbtnBNCR.Text = "[F2]                                                                                              ";
            this.sbtnBNCR.Click += new System.EventHandler(this.sbtnBNCR_Click);
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSalir.Image = global::RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnSalir.Location = new System.Drawing.Point(295, 398);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(150, 61);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "[Esc]                                                                                              Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // FrmEmisor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(577, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEmisor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmEmisor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEmisor_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label lbCaption;
        private System.Windows.Forms.Label lblMonto;
        private System.Windows.Forms.TextBox txtMonto;
        private DevExpress.XtraEditors.SimpleButton sbtnCredomatic;
        private DevExpress.XtraEditors.SimpleButton sbtnBCR;
        private DevExpress.XtraEditors.SimpleButton sbtnBNCR;
        private DevExpress.XtraEditors.SimpleButton sbtnManual;
    }
}
