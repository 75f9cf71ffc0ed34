using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RallaTor.Tienda.MainForms.Forms {
	partial class frmOrderDetail {
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderDetail));
            this.ctlDetail1 = new RallaTor.Tienda.MainForms.Controls.ctlDetail();
            this.ctlAddSkus1 = new RallaTor.Tienda.MainForms.Controls.ctlAddSkus();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.ctlMaster1 = new RallaTor.Tienda.MainForms.Controls.ctlMaster_();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlDetail1
            // 
            this.ctlDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlDetail1.Location = new System.Drawing.Point(0, 78);
            this.ctlDetail1.Name = "ctlDetail1";
            this.ctlDetail1.Size = new System.Drawing.Size(769, 373);
            this.ctlDetail1.TabIndex = 2;
            // 
            // ctlAddSkus1
            // 
            this.ctlAddSkus1.Bodega = null;
            this.ctlAddSkus1.Bodega2 = null;
            this.ctlAddSkus1.Descuento = null;
            this.ctlAddSkus1.Direccion = null;
            this.ctlAddSkus1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ctlAddSkus1.Documento = null;
            this.ctlAddSkus1.Entrega = null;
            this.ctlAddSkus1.Impuesto = null;
            this.ctlAddSkus1.Linea = null;
            this.ctlAddSkus1.LineaPadre = null;
            this.ctlAddSkus1.Location = new System.Drawing.Point(0, 451);
            this.ctlAddSkus1.MotivoDevolucion = null;
            this.ctlAddSkus1.Name = "ctlAddSkus1";
            this.ctlAddSkus1.Porcentaje1 = null;
            this.ctlAddSkus1.Porcentaje2 = null;
            this.ctlAddSkus1.Porcentaje3 = null;
            this.ctlAddSkus1.PrecioUnitario = null;
            this.ctlAddSkus1.Region = null;
            this.ctlAddSkus1.Size = new System.Drawing.Size(769, 78);
            this.ctlAddSkus1.TabIndex = 1;
            this.ctlAddSkus1.Usuario = null;
            this.ctlAddSkus1.Usuario1 = null;
            this.ctlAddSkus1.Usuario2 = null;
            this.ctlAddSkus1.Usuario3 = null;
            this.ctlAddSkus1.Vale = null;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"});
            // 
            // ctlMaster1
            // 
            this.ctlMaster1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlMaster1.Location = new System.Drawing.Point(0, 0);
            this.ctlMaster1.Name = "ctlMaster1";
            this.ctlMaster1.Size = new System.Drawing.Size(769, 78);
            this.ctlMaster1.TabIndex = 0;
            this.ctlMaster1.TabStop = false;
            // 
            // frmOrderDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 529);
            this.ControlBox = false;
            this.Controls.Add(this.ctlDetail1);
            this.Controls.Add(this.ctlAddSkus1);
            this.Controls.Add(this.ctlMaster1);
            this.Name = "frmOrderDetail";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public RallaTor.Tienda.MainForms.Controls.ctlDetail ctlDetail1;
        public RallaTor.Tienda.MainForms.Controls.ctlAddSkus ctlAddSkus1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private RallaTor.Tienda.MainForms.Controls.ctlMaster_ ctlMaster1;
    }
}
