namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    partial class FrmCambCatTarj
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCambCatTarj));
            this.pnlSubirNivel = new DevExpress.XtraEditors.PanelControl();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.sBtnSubirNivel = new DevExpress.XtraEditors.SimpleButton();
            this.label68 = new System.Windows.Forms.Label();
            this.txttarjsubnvl = new System.Windows.Forms.TextBox();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubirNivel)).BeginInit();
            this.pnlSubirNivel.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSubirNivel
            // 
            this.pnlSubirNivel.Controls.Add(this.groupBox10);
            this.pnlSubirNivel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSubirNivel.Location = new System.Drawing.Point(0, 0);
            this.pnlSubirNivel.Name = "pnlSubirNivel";
            this.pnlSubirNivel.Size = new System.Drawing.Size(594, 320);
            this.pnlSubirNivel.TabIndex = 37;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnCancelar);
            this.groupBox10.Controls.Add(this.sBtnSubirNivel);
            this.groupBox10.Controls.Add(this.label68);
            this.groupBox10.Controls.Add(this.txttarjsubnvl);
            this.groupBox10.Location = new System.Drawing.Point(26, 23);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(542, 256);
            this.groupBox10.TabIndex = 20;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Subir Cliente de Nivel";
            // 
            // sBtnSubirNivel
            // 
            this.sBtnSubirNivel.AllowFocus = false;
            this.sBtnSubirNivel.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sBtnSubirNivel.Appearance.Options.UseFont = true;
            this.sBtnSubirNivel.Appearance.Options.UseTextOptions = true;
            this.sBtnSubirNivel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sBtnSubirNivel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sBtnSubirNivel.Image = global::RallaTor.Tienda.Properties.Resources.up;
            this.sBtnSubirNivel.Location = new System.Drawing.Point(185, 172);
            this.sBtnSubirNivel.Name = "sBtnSubirNivel";
            this.sBtnSubirNivel.Size = new System.Drawing.Size(160, 65);
            this.sBtnSubirNivel.TabIndex = 47;
            this.sBtnSubirNivel.TabStop = false;
            this.sBtnSubirNivel.Text = "[Alt + N]                                        Subir de Nivel";
            this.sBtnSubirNivel.Click += new System.EventHandler(this.sBtnSubirNivel_Click);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(82, 69);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(112, 22);
            this.label68.TabIndex = 25;
            this.label68.Text = "Tarjeta No. :";
            // 
            // txttarjsubnvl
            // 
            this.txttarjsubnvl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttarjsubnvl.Location = new System.Drawing.Point(239, 65);
            this.txttarjsubnvl.MaxLength = 21;
            this.txttarjsubnvl.Name = "txttarjsubnvl";
            this.txttarjsubnvl.Size = new System.Drawing.Size(221, 29);
            this.txttarjsubnvl.TabIndex = 45;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnCancelar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(365, 172);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(160, 65);
            this.btnCancelar.TabIndex = 48;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Text = "[Esc]                                                                                                       Salir";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmCambCatTarj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 320);
            this.ControlBox = false;
            this.Controls.Add(this.pnlSubirNivel);
            this.Name = "FrmCambCatTarj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pnlSubirNivel)).EndInit();
            this.pnlSubirNivel.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlSubirNivel;
        private System.Windows.Forms.GroupBox groupBox10;
        private DevExpress.XtraEditors.SimpleButton sBtnSubirNivel;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txttarjsubnvl;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
    }
}
