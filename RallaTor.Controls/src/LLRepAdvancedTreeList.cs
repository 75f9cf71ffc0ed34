/*
 * A repository button-edit item that fills the editor held in actEditor from a tree-shaped list
 * dialog. OpenListOfValues runs on button click or F4. It empties the DataView behind the editor's
 * EditValue binding, maps its columns to the tree's key, parent and preview fields by caption, and
 * lets the toolbar reload rows. It then copies the chosen row's EditValue and Tag fields into the
 * editor on OK, or restores the earlier values on cancel. getRow loads the same view without
 * showing the dialog, filtered to the current text. AfterButtonClick is raised after a row has
 * been copied in.
 */
namespace RallaTor.Controls
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Utils;
    using RallaTor.Model;
    using RallaTor.Utils;
    public partial class LLRepAdvancedTreeList : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Exposed through DlgAdvancedTreeList. Null until the first open, then the most recent
        /// dialog.
        /// </summary>
        dlgAdvancedTreeList dlg;
        private object oldEditValue;
        private object oldTag;
        /// <summary>
        /// Holds a clone of externPList taken before getRow appends its condition. It is assigned
        /// back once the rows are loaded.
        /// </summary>
        QueryParams oldExternPList;
        IBLL bllInstance;
        QueryParams externPList;
        string connectionName;
        /// <summary>
        /// Stored and returned by GridView only. Nothing in this class reads it.
        /// </summary>
        private object objView;
        private System.ComponentModel.Container components = null;
        public event AfterButtonClickEventHandler AfterButtonClick;
        public LLRepAdvancedTreeList()
        {
            this.InitializeComponent();
            ButtonClick += LLRepAdvancedTreeList_ButtonClick;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        public object GridView
        {
            get { return objView; }
            set { objView = value; }
        }
        public IBLL BllInstance
        {
            get { return bllInstance; }
            set { bllInstance = value; }
        }
        public QueryParams QueryParams
        {
            get { return externPList; }
            set { externPList = value; }
        }
        public string ConnectionName
        {
            get { return connectionName; }
            set { connectionName = value; }
        }

        public dlgAdvancedTreeList DlgAdvancedTreeList
        {
            get
            {
                return dlg;
            }
        }
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            this.KeyDown += LLRepAdvancedTreeList_KeyDown;
            this.Validating += LLRepAdvancedTreeList_Validating;
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
        public void OpenListOfValues()
        {
            // Snapshot of the editor's values, used to undo a cancelled dialog.
            oldEditValue = this.actEditor.EditValue;
            oldTag = this.actEditor.Tag;
            dlg = new dlgAdvancedTreeList();
            dlg.dataView = this.actEditor.DataBindings["EditValue"].DataSource as DataView;

            dlg.dataView.Table.Clear();
            dlg.llToolbar.SetDataBinding(dlg.dataView);

            // Columns are matched by caption, not name. For example, a column captioned Value and
            // named PARENT_ID becomes the parent link. If several columns share a caption, the
            // last one wins.
            foreach (DataColumn column in dlg.dataView.Table.Columns)
            {
                if (column.Caption == "Key") dlg.Grid.KeyFieldName = column.ColumnName;
                if (column.Caption == "Value") dlg.Grid.ParentFieldName = column.ColumnName;
                if (column.Caption == "Display")
                {
                    dlg.Grid.PreviewFieldName = column.ColumnName;
                }
            }

            // The grid source is set after the tree field names.
            dlg.Grid.DataSource = dlg.dataView;
            dlg.llToolbar.Open(bllInstance, connectionName, externPList);


            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    DataRowView r = dlg.BindingContext[dlg.dataView].Current as DataRowView;
                    // Both an EditValue and a Tag binding must exist on the editor. Each receives
                    // the string form of its bound field from the current row.
                    actEditor.EditValue = r.Row[actEditor.DataBindings["EditValue"].BindingMemberInfo.BindingField].ToString();
                    actEditor.Tag = r.Row[actEditor.DataBindings["Tag"].BindingMemberInfo.BindingField].ToString();


                    // Raised only after OK with at least one row. A cancel, or an empty list,
                    // raises nothing.
                    if (this.AfterButtonClick != null)
                    {

                        this.AfterButtonClick.Invoke();

                    }

                }

            }

            else
            {
                // Any result other than OK puts back the values captured before the dialog opened.
                this.actEditor.Tag = oldTag;
                this.actEditor.EditValue = oldEditValue;

            }
        }
        private void LLRepAdvancedTreeList_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenListOfValues();
        }
        void getRow()
        {
            dlg = new dlgAdvancedTreeList();
            string pField = actEditor.DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString();
            // The text is quoted with inner quotes doubled, so O'Brien becomes 'O''Brien'.
            string pValue = "'" + actEditor.EditValue.ToString().Replace("'", "''") + "'";

            // With no caller parameters, a new set holding just the equality condition is used.
            // Otherwise the caller's object is cloned first and the condition is appended to the
            // original.
            if (externPList == null)
            {
                QueryParams p = new QueryParams();
                p.AddRecursiveConditionParam(QueryParams.PredefinedTags.AllToolbarsTag,
                                                         "AND", pField, "=", pValue);
                this.externPList = p;
            }
            else
            {
                oldExternPList = externPList.Clone();
                externPList.AddRecursiveConditionParam(QueryParams.PredefinedTags.AllToolbarsTag,
                                                         "AND", pField, "=", pValue);
            }

            dlg.dataView = actEditor.DataBindings["EditValue"].DataSource as DataView;
            dlg.llToolbar.SetDataBinding(dlg.dataView);
            // Open runs before the grid source is set, and the dialog is never shown. Rows are
            // read straight from the binding context.
            dlg.llToolbar.Open(bllInstance, connectionName, externPList);
            dlg.Grid.DataSource = dlg.dataView;
            this.externPList = oldExternPList;
            if (dlg.BindingContext[dlg.dataView].Count > 0)
            {

                DataRowView r = dlg.BindingContext[dlg.dataView].Current as DataRowView;

                actEditor.EditValue = r.Row[actEditor.DataBindings["EditValue"].BindingMemberInfo.BindingField].ToString();
                actEditor.Tag = r.Row[actEditor.DataBindings["Tag"].BindingMemberInfo.BindingField].ToString();


                if (this.AfterButtonClick != null)
                {

                    this.AfterButtonClick.Invoke();

                }

            }
        }
        private void LLRepAdvancedTreeList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter is deliberately a no-op. F4 opens the dialog.
                case Keys.Enter: break;
                case Keys.F4: OpenListOfValues(); break;

            }
        }
        private void LLRepAdvancedTreeList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text is normalised to null. Non-empty text is left unchanged, with no lookup.
            if (Helpers.ObjToStr(actEditor.EditValue) == "")
            {
                this.actEditor.EditValue = null;
            }
        }


    }
}
