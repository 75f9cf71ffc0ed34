/*
 * A button editor that lets the user pick a data row, either from a modal list dialog (button
 * click or F4) or by a direct lookup of the typed text (Enter, or when the field is validated).
 * Both paths create a new dialog and point it at the DataView behind the EditValue binding. They
 * empty that view's table, and the dialog's toolbar then reloads rows using BllInstance,
 * ConnectionName and query parameters. The picked row is stored in Tag and handed to AfterGetRow
 * subscribers. GetRow raises BeforeGetRow first, then swaps in a temporary filter and restores the
 * caller's QueryParams afterwards.
 */
namespace RallaTor.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraEditors.Controls;
    using RallaTor.Model;
    using RallaTor.Utils;
    /// <summary>
    /// Event data for AfterGetRow. Row stays null when the loaded list had no rows.
    /// </summary>
    public class AdvancedListEventArgs : EventArgs
    {
        private DataRow row;
        public DataRow Row { get { return row; } set { row = value; } }

    }


    public class LLAdvancedList : ButtonEdit
    {
        IBLL bllInstance;
        /// <summary>
        /// Query parameters supplied by the caller and passed to the toolbar's Open. GetRow
        /// replaces them only for the duration of its own load.
        /// </summary>
        QueryParams externPList;
        /// <summary>
        /// GetRow resets this to null before raising BeforeGetRow. A handler that sets QPResult
        /// supplies the filter used instead of the default equality condition.
        /// </summary>
        QueryParams qpResult;
        string connectionName;
        public event BeforeGetRowEventHandler BeforeGetRow;
        public event AfterGetRowEventHandler AfterGetRow;
        /// <summary>
        /// Replaced on every open or lookup, so it always refers to the most recent dialog.
        /// </summary>
        dlgAdvancedList dlg;
        private System.ComponentModel.Container components = null;
        public LLAdvancedList()
        {
            this.InitializeComponent();
            this.ButtonClick += LLAdvancedList_ButtonClick;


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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Properties.Name = "Properties";
            this.Size = new System.Drawing.Size(75, 20);
            this.KeyDown += LLAdvancedList_KeyDown;
            this.Validating += LLAdvancedList_Validating;

        }
        #endregion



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

        public QueryParams QPResult
        {
            get { return qpResult; }
            set { qpResult = value; }
        }

        public string ConnectionName
        {
            get { return connectionName; }
            set { connectionName = value; }
        }

        private void OpenListOfValues()
        {
            // Snapshot taken so that a cancelled dialog leaves the editor as it was.
            object oldEditValue = this.EditValue;
            object oldTag = this.Tag;

            dlg = new dlgAdvancedList();
            // The dialog shares the control's own bound DataView, so clearing its table also
            // empties the binding source until the toolbar reloads it. The binding's DataSource
            // must be a DataView.
            dlg.dataView = this.DataBindings["EditValue"].DataSource as DataView;
            dlg.dataView.Table.Clear();

            dlg.llToolbar.SetDataBinding(dlg.dataView);
            dlg.Grid.DataSource = dlg.dataView;
            // The binding and grid source are set before Open, so the rows it loads land in the
            // shared view.
            dlg.llToolbar.Open(bllInstance, connectionName, externPList);


            if (dlg.ShowDialog() == DialogResult.OK)
            {
                DataRowView r = null;
                // Current is read only when rows exist. EditValue becomes the string form of the
                // bound field in the current row. For example, with EditValue bound to CODE, the
                // row's CODE value becomes the text.
                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    r = dlg.BindingContext[dlg.dataView].Current as DataRowView;
                    this.Tag = r.Row;
                    this.EditValue = r.Row[DataBindings["EditValue"].BindingMemberInfo.BindingField].ToString();

                }

                if (this.AfterGetRow != null)
                {
                    AdvancedListEventArgs e = new AdvancedListEventArgs();
                    if (dlg.BindingContext[dlg.dataView].Count > 0) { e.Row = r.Row; }
                    AfterGetRow(this, e);
                }
            }
            else
            {
                // On any result other than OK, the values captured before the dialog opened are
                // put back.
                this.Tag = oldTag;
                this.EditValue = oldEditValue;

            }
        }
        private void LLAdvancedList_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            OpenListOfValues();
        }
        public void GetRow()
        {
            this.qpResult = null;
            string pField = DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString();
            // Embedded quotes are doubled and the result is wrapped in quotes, so O'Brien becomes
            // 'O''Brien'.
            string pValue = "'" + this.EditValue.ToString().Replace("'", "''") + "'";


            if (this.BeforeGetRow != null)
            {
                // Raised with the quoted value as sender and null arguments. This is the point
                // where a handler can set QPResult.
                this.BeforeGetRow(pValue, null);
            }


            QueryParams p = this.externPList;
            if (this.qpResult == null)
            {
                QueryParams pTemp = new QueryParams();
                // Default filter: bound field = quoted text, joined with AND under the tag for all
                // toolbars.
                pTemp.AddRecursiveConditionParam(QueryParams.PredefinedTags.AllToolbarsTag,
                                                         "AND", pField, "=", pValue);
                this.externPList = pTemp;
            }
            else
            {
                this.externPList = this.qpResult;
            }

            // Same setup as OpenListOfValues, but the dialog is never shown. Open loads the rows
            // and the current row is read directly.
            dlg = new dlgAdvancedList();
            dlg.dataView = this.DataBindings["EditValue"].DataSource as DataView;
            dlg.dataView.Table.Clear();
            dlg.llToolbar.SetDataBinding(dlg.dataView);
            dlg.Grid.DataSource = dlg.dataView;
            dlg.llToolbar.Open(bllInstance, connectionName, externPList);

            // Restoring the caller's parameters keeps the temporary filter out of later F4 or
            // button opens.
            this.externPList = p;
            DataRowView r = null;
            if (dlg.BindingContext[dlg.dataView].Count > 0)
            {


                r = dlg.BindingContext[dlg.dataView].Current as DataRowView;
                // Unlike the dialog path, only Tag is updated here and EditValue keeps the typed
                // text.
                this.Tag = r.Row;

            }

            if (this.AfterGetRow != null)
            {

                AdvancedListEventArgs e = new AdvancedListEventArgs();
                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    e.Row = r.Row;
                }
                AfterGetRow(this, e);


            }

        }
        private void LLAdvancedList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    {
                        // Enter looks up only non-empty text.
                        if (Helpers.ObjToStr(this.EditValue) != "")
                        {
                            GetRow();
                        }
                        break;
                    }
                case Keys.F4:
                    {
                        OpenListOfValues();
                        break;
                    }
            }
        }
        private void LLAdvancedList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Leaving the field with text runs the same lookup as Enter. Empty text is normalised
            // to null.
            if (Helpers.ObjToStr(this.EditValue) != "")
            {
                GetRow();
            }
            else
            {
                EditValue = null;

            }

        }
    }
}
