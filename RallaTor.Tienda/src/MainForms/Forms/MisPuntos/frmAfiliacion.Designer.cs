namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    public partial class frmAfiliacion : global::RallaTor.GUI.FormBases.frmBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl pnButtons;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.PanelControl pnlModAfiliac;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtRNewTarj;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtRTarjet;
        private DevExpress.XtraEditors.SimpleButton btnRePlastico;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtPtsDisp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtPtsRedim;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtPtsAcumul;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txttarjeta;
        private DevExpress.XtraEditors.SimpleButton btnConsPts;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevExpress.XtraEditors.SimpleButton btnActDatos;
        private DevExpress.XtraEditors.SimpleButton btnConsDatos;
        private System.Windows.Forms.MaskedTextBox mTxtMTelef2;
        private System.Windows.Forms.MaskedTextBox mTxtMTelef1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cBxMProvincia;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbxMGenero;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dTPMFecha;
        private System.Windows.Forms.RadioButton rbtnmpasaport;
        private System.Windows.Forms.RadioButton rbtnmcedula;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtMApellido2;
        private System.Windows.Forms.TextBox txtMApellido1;
        private System.Windows.Forms.TextBox txtmnombre;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtMCorreo;
        private System.Windows.Forms.TextBox txtMTarjet;
        private DevExpress.XtraEditors.PanelControl pnlAfiliacion;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MaskedTextBox mtxtTelefono2;
        private System.Windows.Forms.MaskedTextBox mtxtTelefono1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbxProvincia;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbxGenero;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpfechaNac;
        private System.Windows.Forms.RadioButton rbtnPasaporte;
        private System.Windows.Forms.RadioButton rbtnCedula;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtApellido2;
        private System.Windows.Forms.TextBox txtApellido1;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.TextBox txtNTarjet;
        private DevExpress.XtraEditors.SimpleButton btnAfiliacion;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnMDatos;
        private DevExpress.XtraEditors.SimpleButton btnMAfiliac;
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label lbCaption;
        private System.Windows.Forms.ComboBox cBoxMCanton;
        private System.Windows.Forms.ComboBox cBoxMDistrito;
        private System.Windows.Forms.ComboBox cBxDistrito;
        private System.Windows.Forms.ComboBox cBxCanton;
        private DevExpress.XtraEditors.SimpleButton btnConsCed;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.MaskedTextBox txtCedula;
        private System.Windows.Forms.MaskedTextBox txtMCed;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        public DevExpress.XtraEditors.SimpleButton btnAsociaciones;
        private DevExpress.XtraEditors.PanelControl pnlAsociac;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.MaskedTextBox TxtCedASO;
        private DevExpress.XtraEditors.SimpleButton sBtnCCedASO;
        private DevExpress.XtraEditors.SimpleButton sBtnCTarjASO;
        private System.Windows.Forms.RadioButton rBtnPasapASO;
        private System.Windows.Forms.RadioButton rBtnCedASO;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtApel2ASO;
        private System.Windows.Forms.TextBox txtApel1ASO;
        private System.Windows.Forms.TextBox txtnombrASO;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txttarjASO;
        private DevExpress.XtraGrid.GridControl gridCtrlAso;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cBoxASO;
        private DevExpress.XtraEditors.SimpleButton sBtnIAso;
        private DevExpress.XtraEditors.SimpleButton sBtnEAso;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtEASO;
        private System.Windows.Forms.TextBox txtboxDASO;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtNitCrediE;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txttarjCrediE;
        private DevExpress.XtraEditors.SimpleButton btnAsoCrediEPts;
        private DevExpress.XtraEditors.SimpleButton btnEAsoCrediEPts;
        public DevExpress.XtraEditors.SimpleButton sBtnSNivel;
        private DevExpress.XtraEditors.PanelControl pnlSubirNivel;
        private System.Windows.Forms.GroupBox groupBox10;
        private DevExpress.XtraEditors.SimpleButton sBtnSubirNivel;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox txttarjsubnvl;
        private DevExpress.XtraEditors.SimpleButton btnHistorial;
        private DevExpress.XtraGrid.GridControl grcCatTarj;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubCat;
        private DevExpress.XtraGrid.Columns.GridColumn gcANTERIOR;
        private DevExpress.XtraGrid.Columns.GridColumn gcNUEVO;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rICEConfirmar;
        private DevExpress.XtraGrid.Columns.GridColumn gcFECHA;
        private DevExpress.XtraGrid.Columns.GridColumn gcMOVIMIENTO;
        private string varUrlPts;
        private string varCodemprPts;
        private string varCodsucPts;
        private string id;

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
    }
}
