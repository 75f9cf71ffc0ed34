namespace RallaTor.Tienda.MainForms.Forms.Monedero
{
    partial class FrmMonedero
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonedero));
            this.pnlModAfiliac = new DevExpress.XtraEditors.PanelControl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.sBtnConsCredito = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcodauto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cBoxAso = new System.Windows.Forms.ComboBox();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.label32 = new System.Windows.Forms.Label();
            this.txtced = new System.Windows.Forms.TextBox();
            this.btnAcptr = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).BeginInit();
            this.pnlModAfiliac.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlModAfiliac
            // 
            this.pnlModAfiliac.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModAfiliac.Controls.Add(this.groupBox3);
            this.pnlModAfiliac.Location = new System.Drawing.Point(-1, -1);
            this.pnlModAfiliac.Name = "pnlModAfiliac";
            this.pnlModAfiliac.Size = new System.Drawing.Size(514, 275);
            this.pnlModAfiliac.TabIndex = 36;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.sBtnConsCredito);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtcodauto);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cBoxAso);
            this.groupBox3.Controls.Add(this.btnSalir);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.txtced);
            this.groupBox3.Controls.Add(this.btnAcptr);
            this.groupBox3.Location = new System.Drawing.Point(15, 18);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(477, 237);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Monedero Electrónico - Aló Express";
            // 
            // sBtnConsCredito
            // 
            this.sBtnConsCredito.AllowFocus = false;
            this.sBtnConsCredito.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sBtnConsCredito.Appearance.Options.UseFont = true;
            this.sBtnConsCredito.Appearance.Options.UseTextOptions = true;
            this.sBtnConsCredito.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sBtnConsCredito.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sBtnConsCredito.Image = global::RallaTor.Tienda.Properties.Resources.ec0046_24;
            this.sBtnConsCredito.Location = new System.Drawing.Point(431, 55);
            this.sBtnConsCredito.Name = "sBtnConsCredito";
            this.sBtnConsCredito.Size = new System.Drawing.Size(34, 35);
            this.sBtnConsCredito.TabIndex = 53;
            this.sBtnConsCredito.TabStop = false;
            this.sBtnConsCredito.Text = "[F4] Consulta Crédito";
            this.sBtnConsCredito.Click += new System.EventHandler(this.sBtnConsCredito_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(169, 22);
            this.label2.TabIndex = 31;
            this.label2.Text = "Cod. Autorización :";
            // 
            // txtcodauto
            // 
            this.txtcodauto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcodauto.Location = new System.Drawing.Point(187, 96);
            this.txtcodauto.MaxLength = 21;
            this.txtcodauto.Name = "txtcodauto";
            this.txtcodauto.Size = new System.Drawing.Size(233, 29);
            this.txtcodauto.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(69, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 22);
            this.label1.TabIndex = 29;
            this.label1.Text = "Asociación :";
            // 
            // cBoxAso
            // 
            this.cBoxAso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxAso.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBoxAso.FormattingEnabled = true;
            this.cBoxAso.Location = new System.Drawing.Point(187, 21);
            this.cBoxAso.Name = "cBoxAso";
            this.cBoxAso.Size = new System.Drawing.Size(233, 28);
            this.cBoxAso.TabIndex = 28;
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalir.Image = global::RallaTor.Tienda.Properties.Resources.ni0072_32;
            this.btnSalir.Location = new System.Drawing.Point(256, 158);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(155, 65);
            this.btnSalir.TabIndex = 27;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "[Esc]                       Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(57, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(125, 22);
            this.label32.TabIndex = 26;
            this.label32.Text = "Identificador :";
            // 
            // txtced
            // 
            this.txtced.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtced.Location = new System.Drawing.Point(187, 58);
            this.txtced.MaxLength = 21;
            this.txtced.Name = "txtced";
            this.txtced.Size = new System.Drawing.Size(233, 29);
            this.txtced.TabIndex = 23;
            // 
            // btnAcptr
            // 
            this.btnAcptr.AllowFocus = false;
            this.btnAcptr.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcptr.Appearance.Options.UseFont = true;
            this.btnAcptr.Appearance.Options.UseTextOptions = true;
            this.btnAcptr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAcptr.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAcptr.Image = ((System.Drawing.Image)(resources.GetObject("btnAcptr.Image")));
            this.btnAcptr.Location = new System.Drawing.Point(61, 158);
            this.btnAcptr.Name = "btnAcptr";
            this.btnAcptr.Size = new System.Drawing.Size(155, 65);
            this.btnAcptr.TabIndex = 22;
            this.btnAcptr.TabStop = false;
            this.btnAcptr.Text = " [F5]                             Aceptar                               ";
            this.btnAcptr.Click += new System.EventHandler(this.btnAcptr_Click);
            // 
            // FrmMonedero
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 270);
            this.ControlBox = false;
            this.Controls.Add(this.pnlModAfiliac);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMonedero";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMonedero_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).EndInit();
            this.pnlModAfiliac.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlModAfiliac;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtced;
        private DevExpress.XtraEditors.SimpleButton btnAcptr;
        private System.Windows.Forms.ComboBox cBoxAso;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtcodauto;
        private DevExpress.XtraEditors.SimpleButton sBtnConsCredito;

    }
}
