/*
 * Declares the controls and shared state of a Windows Forms window built from DevExpress editors:
 * several GridControl and GridView pairs with their columns, tab pages, split containers, date and
 * combo editors, a MonthCalendar, an OpenFileDialog and a Crystal Reports viewer. The control
 * fields only hold references. Like every reference field, they start as null until assigned. A
 * set of public static strings keeps values that outlive any one instance of the form and that any
 * code can read or overwrite. The Dispose override releases the components container before the
 * base Form tears down its window handle and child controls.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CrystalDecisions.Shared;

namespace RallaTor.Tienda.MainForms.Marcas___Jalmenex
{
    public partial class frm_Marcas : Form
    {
        #region Controles
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        /// <summary>
        /// A GridControl draws its rows through a view, so each GridColumn field below belongs to a
        /// GridView and not to the GridControl itself.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo_Entrada;
        private DevExpress.XtraGrid.Columns.GridColumn colSalida;
        private DevExpress.XtraGrid.Columns.GridColumn col_Tipo_Salida;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca_Jefe;
        /// <summary>
        /// An XtraTabControl shows one XtraTabPage at a time. Tab order comes from its TabPages
        /// collection, not from the page numbers in these field names or the order they are
        /// declared in.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Each SplitContainerControl divides its area into Panel1 and Panel2, separated by a
        /// splitter the user can move.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Two GridView fields follow gridControl2. A GridControl shows one main view, and any
        /// further view acts as a detail level or is left unassigned.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// ComboBoxEdit.SelectedIndex is -1 when no item is chosen. Unless TextEditStyle restricts
        /// input, typed text that is not in Properties.Items still becomes the EditValue.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        /// <summary>
        /// DateEdit.EditValue is null while the editor is empty, so reading it as a DateTime needs
        /// a null check first.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraGrid.Columns.GridColumn col_Usuario_mj;
        private DevExpress.XtraGrid.Columns.GridColumn col_Entrada_mj;
        private DevExpress.XtraGrid.Columns.GridColumn col_Tipo_Entrada_mj;
        private DevExpress.XtraGrid.Columns.GridColumn col_Salida_mj;
        private DevExpress.XtraGrid.Columns.GridColumn col_Tipo_Salida_mj;
        private DevExpress.XtraGrid.Columns.GridColumn col_Marca_Jefe_mj;
        /// <summary>
        /// Repository items are editor settings for grid cells. A column uses one through its
        /// ColumnEdit property, so one item can serve several columns and a change to it affects
        /// all of them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreada_el_mj;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo_Usuario;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file. On cancel,
        /// FileName keeps its previous value.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Unlike the DevExpress DateEdit fields, this is the standard Windows Forms calendar, and
        /// its SelectionStart and SelectionEnd give a date range rather than a single value.
        /// </summary>
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario_c;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoUsuario_c;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada_c;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEntrada_c;
        private DevExpress.XtraGrid.Columns.GridColumn colSalida_c;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoSalida_c;
        private DevExpress.XtraGrid.Columns.GridColumn colEntradaJefe;
        private DevExpress.XtraGrid.Columns.GridColumn colSalidaJefe;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colEntradaJefe_m;
        private DevExpress.XtraGrid.Columns.GridColumn colSalidaJefe_m;
        private DevExpress.XtraGrid.Columns.GridColumn colSalida_Jefe_c;
        private DevExpress.XtraGrid.Columns.GridColumn colEntrada_Jefe_c;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colNombres;
        private DevExpress.XtraGrid.Columns.GridColumn colNombres_mj;
        private DevExpress.XtraGrid.Columns.GridColumn colEMAIL_mj;
        private DevExpress.XtraGrid.Columns.GridColumn colConsecutivo;
        private DevExpress.XtraGrid.Columns.GridColumn conCodigo_c;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre_c;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.Columns.GridColumn colConsecutivo_mj;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl5;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.Columns.GridColumn col_User;
        private DevExpress.XtraGrid.Columns.GridColumn col_Usuario_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_TUsuario_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_Nombres_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_Entrada_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_EntradaJ_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_TEntrada_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_Salida_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_SalidaJ_L;
        private DevExpress.XtraGrid.Columns.GridColumn col_TipoMarca_L;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones_mj;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones_c;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        /// <summary>
        /// Several items of a CheckedListBoxControl can be checked at once, unlike the ComboBoxEdit
        /// fields, which each hold a single EditValue.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        /// <summary>
        /// The viewer shows whatever report object is set as its ReportSource. The
        /// CrystalDecisions.Shared namespace imported above supplies the parameter and export types
        /// used with Crystal reports.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton sbtnBitacora;
        #endregion
        #region Atributos
        /// <summary>
        /// Being static, these strings are shared by every instance of frm_Marcas and keep their
        /// values after a form is closed, so a reopened form sees what an earlier one left. Dispose
        /// does not reset them.
        /// </summary>
        public static string fecha;
        public static string modulo_edit_focus;
        /// <summary>
        /// file_location alone starts as an empty string. The other static strings start as null,
        /// so reading them before they are assigned needs a null check; for example, fecha.Length
        /// would throw a NullReferenceException.
        /// </summary>
        public static string file_location = "";
        public static string h_ent;
        public static string h_sal;
        public static string consec_mj;
        /// <summary>
        /// Because reporte_selected and consulta_rep are public and static, a value set by one form
        /// instance is exactly what another instance or any other class will read next.
        /// </summary>
        public static string reporte_selected;
        public static string consulta_rep;
        #endregion

        /// <summary>
        /// Called with disposing true from Dispose(), or from Close on a form shown modelessly, and
        /// with false from the finalizer. Only the true path touches the components container,
        /// because other managed objects may already have been finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null, and calling Dispose on it without this check would throw a
            // NullReferenceException while the form closes.
            if (disposing && (components != null))
            {
                // Disposing the container disposes each non-visual component that was added to it.
                components.Dispose();
            }
            // base.Dispose runs last so the Form still releases its window handle and disposes its
            // child controls, including the grids and editors above once they sit in the Controls
            // tree.
            base.Dispose(disposing);
        }
    }
}
