using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.Model;
using RallaTor.Utils;

namespace RallaTor.Controls
{
    #region Custom Delegates
    public delegate void AfterButtonClickEventHandler();
    public delegate void BeforeButtonClickEventHandler();
    #endregion
    public partial class LLRepAdvancedList : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit
    {
        #region Custom Events & Delegates
        public event AfterButtonClickEventHandler AfterButtonClick;
        public event BeforeButtonClickEventHandler BeforeButtonClick;
        #endregion
        #region Class Variables
        private dlgAdvancedList dlg;
        private object oldEditValue, oldTag;
        private IBLL bllInstance;
        private QueryParams externPList, oldExternPList;
        private string queryname;
        private string connectionName;
        private object objView;
        private System.ComponentModel.Container components = null;
        #endregion
        #region Public Properties
        public object GridView { get { return objView; } set { objView = value; } }
        public IBLL BllInstance { get { return bllInstance; } set { bllInstance = value; } }
        public QueryParams QueryParams { get { return externPList; } set { externPList = value; } }
        public string QueryName { get { return queryname; } set { queryname = value; } }
        public string ConnectionName { get { return connectionName; } set { connectionName = value; } }
        public dlgAdvancedList DlgAdvancedList { get { return dlg; } }
        #endregion
        #region Constructors
        public LLRepAdvancedList()
        {
            InitializeComponent();
            ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LLRepAdvancedList_ButtonClick);
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Private Methods
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LLRepAdvancedList_KeyDown);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.LLRepAdvancedList_Validating);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        public void OpenListOfValues()
        {
            if (BeforeButtonClick != null)
            {
                BeforeButtonClick();
            }
            oldEditValue = actEditor.EditValue;
            oldTag = actEditor.Tag;
            dlg = new dlgAdvancedList();
            dlg.dataView = (actEditor.DataBindings["EditValue"].DataSource as DataView);
            dlg.dataView.Table.Clear();
            dlg.llToolbar.SetDataBinding(dlg.dataView);
            dlg.Grid.DataSource = dlg.dataView;
            dlg.llToolbar.QueryName = queryname;
            dlg.llToolbar.Open(bllInstance, this.connectionName, externPList);
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    if (actEditor != null)
                    {
                        DataRowView row = (dlg.BindingContext[dlg.dataView].Current as DataRowView);
                        actEditor.EditValue = row.Row[(actEditor.DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString())].ToString();
                        actEditor.Tag = row.Row[(actEditor.DataBindings["Tag"].BindingMemberInfo.BindingField.ToString())].ToString();
                    }
                }
                if (AfterButtonClick != null)
                {
                    AfterButtonClick();
                }
            }
            else
            {
                if (actEditor != null)
                {
                    actEditor.Tag = oldTag;
                    actEditor.EditValue = oldEditValue;
                }
            }
        }
        private void LLRepAdvancedList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                OpenListOfValues();
            }
           
        }
        public void GetRow()
        {
            
            if (BeforeButtonClick != null)
            {
                BeforeButtonClick();
            }
            dlg = new dlgAdvancedList();
            string fieldobj =(actEditor.DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString());
            string valueobj ="'"+actEditor.EditValue.ToString().Replace("'", "''")+"'";

            if (externPList == null)
            {
                externPList = new QueryParams();
                externPList.AddRecursiveConditionParam(QueryParams.PredefinedTags.AllToolbarsTag, "AND", fieldobj, "=", valueobj);
            }
            else
            {
                oldExternPList = externPList.Clone();
                externPList.AddRecursiveConditionParam(QueryParams.PredefinedTags.AllToolbarsTag, "AND", fieldobj, "=", valueobj);
            }
            dlg.dataView = (actEditor.DataBindings["EditValue"].DataSource as DataView);
            dlg.llToolbar.SetDataBinding(dlg.dataView);
            dlg.llToolbar.Open(bllInstance, this.connectionName, externPList);
            dlg.Grid.DataSource = dlg.dataView;
            externPList = oldExternPList;
                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    DataRowView row = (dlg.BindingContext[dlg.dataView].Current as DataRowView);
                    if (actEditor != null)
                    {
                        actEditor.EditValue =  row.Row[(actEditor.DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString())].ToString();
                        actEditor.Tag = row.Row[(actEditor.DataBindings["Tag"].BindingMemberInfo.BindingField.ToString())].ToString();
                    }
                }
                if (AfterButtonClick != null)
                {
                    AfterButtonClick();
                }
       }
        private void LLRepAdvancedList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (actEditor.Text != "")
                    {
                        this.GetRow();
                    }
                    break;
                case Keys.F4:
                    OpenListOfValues();
                    break;
            }

        }
        #endregion

        private void LLRepAdvancedList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Helpers.ObjToStr(actEditor.EditValue) != "")
                this.GetRow();
            else
                actEditor.EditValue = null;
            e.Cancel = CancelValidating;
        }
        public bool CancelValidating = false;

    }
}
