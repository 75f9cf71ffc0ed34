/*
 * Declares the fields of a partial Windows Forms dialog derived from frmBase, and releases its
 * component container in Dispose. The fields fall into four kinds: panels and buttons, DevExpress
 * editors with the layout items that place them, data objects (typed datasets, CgRefCodes
 * instances and a BindingSource), and a few counters and flags. None of the control or data fields
 * is initialized here, so each stays null until it is assigned, and code that touches them must
 * run after that point. The only behavior in this part is Dispose, which ties the lifetime of the
 * components container to the form.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;

using RallaTor.GUI.FormBases;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;


using RallaTor.Model.PDV;
using RallaTor.BLL.PDV;
using DevExpress.XtraLayout.Utils;

using DevExpress.XtraLayout;

#endregion

namespace RallaTor.Tienda.MainForms.Forms
{	
	public partial class FrmDatosProducto : frmBase
	{
        #region Controles

        private DevExpress.XtraEditors.PanelControl pnCaption;
        private DevExpress.XtraEditors.PanelControl pnArea;
        private DevExpress.XtraEditors.PanelControl pnButtons;
        /// <summary>
        /// Plain WinForms Label rather than a DevExpress LabelControl, so DevExpress skins and
        /// appearance settings do not restyle it.
        /// </summary>
        private System.Windows.Forms.Label lbCaption;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        /// <summary>
        /// Typed dataset instance owned by the form; DsSocioFactura below is a second, separate
        /// DsPDV, so rows loaded into one are not visible through the other.
        /// </summary>
        private RallaTor.Model.PDV.DsPDV dsPDV1;
        /// <summary>
        /// Tab control holding pgGenerales, which is the page that hosts layoutControl1 by its
        /// field type and name.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pgGenerales;
        /// <summary>
        /// Root of the DevExpress layout: layoutControlGroup1 is its root group, and the tabbed
        /// group and nested groups below split the editors into tabs and sections.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        /// <summary>
        /// Five classification lookups of the same type; each needs its own data source and
        /// display/value members before it can show anything.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueClas5;
        private DevExpress.XtraEditors.LookUpEdit lueClas4;
        private DevExpress.XtraEditors.LookUpEdit lueClas3;
        private DevExpress.XtraEditors.LookUpEdit lueClas2;
        private DevExpress.XtraEditors.LookUpEdit lueClas1;
        private DevExpress.XtraEditors.TextEdit txtRegistroFiscal;
        private DevExpress.XtraEditors.LookUpEdit lueTipoFactura;
        private DevExpress.XtraEditors.DateEdit datVencimiento;
        private DevExpress.XtraEditors.TextEdit txtTarjeta2;
        private DevExpress.XtraEditors.TextEdit txtTarjeta1;
        /// <summary>
        /// Each LayoutControlItem wraps exactly one editor inside layoutControl1, giving it a
        /// caption and a cell; hiding an item hides its editor together with the caption.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.TextEdit txtCustom9;
        private DevExpress.XtraEditors.TextEdit txtCustom8;
        private DevExpress.XtraEditors.TextEdit txtCustom7;
        private DevExpress.XtraEditors.TextEdit txtCustom6;
        private DevExpress.XtraEditors.TextEdit txtCustom5;
        private DevExpress.XtraEditors.TextEdit txtCustom4;
        private DevExpress.XtraEditors.TextEdit txtCustom3;
        private DevExpress.XtraEditors.TextEdit txtCustom2;
        private DevExpress.XtraEditors.TextEdit txtCustom1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        /// <summary>
        /// Single binding source for the document editors; editors bound through it read and write
        /// the current row, so changing its DataSource or Position switches every bound editor at
        /// once.
        /// </summary>
        private System.Windows.Forms.BindingSource cDatosDocumentoBindingSource;
        private DevExpress.XtraEditors.LookUpEdit vendedorLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraEditors.ButtonEdit nitButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.ButtonEdit clienteButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit correoElectronicoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit direccionTextEdit;
        private DevExpress.XtraEditors.TextEdit celularTextEdit;
        private DevExpress.XtraEditors.TextEdit telefonoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ButtonEdit regionButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit direccionOficinaTextEdit;
        private DevExpress.XtraEditors.TextEdit telefonoOficinaTextEdit;
        private DevExpress.XtraEditors.TextEdit descRegionTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit estadoCivilLookUpEdit;
        private DevExpress.XtraEditors.DateEdit fechaNacimientoDateEdit;
        private DevExpress.XtraEditors.LookUpEdit ocupacionLookUpEdit;
        private DevExpress.XtraEditors.TextEdit razonSocialTextEdit;
        private DevExpress.XtraEditors.TextEdit codigoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.MemoEdit observacionesClienteMemoEdit;
        private DevExpress.XtraEditors.SpinEdit numeroHijosSpinEdit;
        private DevExpress.XtraEditors.TextEdit conyugueTextEdit;
        private DevExpress.XtraEditors.LookUpEdit sexoLookUpEdit;
        private DevExpress.XtraEditors.DateEdit fechaAniversarioDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private RallaTor.Model.General.CgRefCodes dsOcupacion;
        private RallaTor.Model.General.CgRefCodes dsEstadoCivil;
        private RallaTor.Model.General.CgRefCodes dsSexo;
        private RallaTor.Model.General.CgRefCodes dsTipoFactura;
        private DevExpress.XtraEditors.TextEdit tarjetaTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private RallaTor.Model.PDV.DsPDV DsSocioFactura;
        private DevExpress.XtraEditors.ButtonEdit beSocioFactura;
        private DevExpress.XtraLayout.LayoutControlItem lciClienteFactura;
        /// <summary>
        /// Second button panel with its own set of buttons, apart from pnButtons and its
        /// Aceptar/Cancelar pair.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnTeclado;
        private DevExpress.XtraEditors.SimpleButton btnCF;
        private DevExpress.XtraEditors.SimpleButton btnGrabar;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        /// <summary>
        /// Button left with its default generated name, so its purpose can only be read from the
        /// handler it is wired to.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit codigoPostalTextEdit;
        private DevExpress.XtraEditors.LookUpEdit vendedorAsignadoLookUpEdit;
        private DevExpress.XtraEditors.SpinEdit impuestoSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private RallaTor.Model.General.CgRefCodes dsTipoProveedor;
        private DevExpress.XtraEditors.LookUpEdit tipoProveedorLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraEditors.LookUpEdit formatoNotaCreditoLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private RallaTor.Model.General.CgRefCodes dsFormatoNC;
        private DevExpress.XtraEditors.TextEdit txtCiudad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lueEstado;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        /// <summary>
        /// EmptySpaceItem entries only take up space in the layout grid so neighbouring items keep
        /// their size and alignment; they wrap no control.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtCalle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.TextEdit txtBlock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private RallaTor.Model.PDV.DsGeneral dsGeneral1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// These two are standard TextBox controls, not DevExpress TextEdit, so they have no
        /// EditValue and are read and written through their Text strings.
        /// </summary>
        private System.Windows.Forms.TextBox txtDisponible;
        private System.Windows.Forms.TextBox txtLimiteCredito;
        /// <summary>
        /// Despite the lbl prefix, these are LayoutControlItem wrappers; their Text property is the
        /// caption shown beside the wrapped TextBox, not a separate label.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lblLimitecredito;
        private DevExpress.XtraLayout.LayoutControlItem lblDisponible;
        private DevExpress.XtraEditors.TextEdit txtPuntos;
        private DevExpress.XtraLayout.LayoutControlItem lblPuntos;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        #endregion Controles

        #region Campos

        /// <summary>
        /// Per-instance state for the open dialog (doc, oldNit and oldVendor are in FrmDatosProducto.Customer.cs).
        /// </summary>
        bool verificaCliente;
        
        /// <summary>
        /// Static, so one value is shared by every instance of the form and survives after a dialog
        /// closes; because it is public, any class can change it. It starts at 0 once per
        /// application run, not once per dialog.
        /// </summary>
        public static int validar_cf = 0;
        /// <summary>
        /// Instance counter that starts at 0 for each new form and is not reset by anything in this
        /// part of the class, so reusing one instance keeps adding to the previous count.
        /// </summary>
        public int conteo_warnings = 0;

        /// <summary>
        /// Container that holds non-visual components registered with it; it may stay null if
        /// nothing creates it, which is why Dispose tests it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Campos

        #region Dispose

        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from a finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both tests are needed: on the finalizer path managed components may already be
            // finalized, and components is null when no container was created.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component added to it, such as the
                // binding source, if it was registered there.
                components.Dispose();
            }
            // Always called, on both paths, so the base Form can release its window handle and
            // dispose its child controls even when components was null.
            base.Dispose(disposing);
        }

        #endregion
    }
}
