using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RallaTor.Model;
using RallaTor.Utils;

namespace RallaTor.Controls
{
    #region Delegados
    public delegate void AfterGetRowEventHandler(object sender, AdvancedListEventArgs e);
    #endregion
    public partial class LLAdvancedTreeList : DevExpress.XtraEditors.ButtonEdit
    {

        #region Eventos
        public event AfterGetRowEventHandler AfterGetRow;
        #endregion

        #region Variables de Clase
        private IBLL bllInstance;
        private QueryParams externPList;
        private string connectionName;
        private dlgAdvancedTreeList dlg;
        private System.ComponentModel.Container components = null;
        #endregion
        #region Propiedades Publicas
        public IBLL BllInstance { get { return bllInstance; } set { bllInstance = value; } }
        public QueryParams QueryParams { get { return externPList; } set { externPList = value; } }
        public string ConnectionName { get { return connectionName; } set { connectionName = value; } }
        #endregion

        public LLAdvancedTreeList()
        {
            InitializeComponent();
            ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LLAdvancedTreeList_ButtonClick);
        }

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

        #region Metodos Privados
        private void InitializeComponent()
        {
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Properties.Name = "Properties";
            this.Size = new System.Drawing.Size(75, 20);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LLAdvancedTreeList_KeyDown);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.LLAdvancedTreeList_Validating);
        }
        private void OpenListOfValues()
        {
            object oldEditValue = this.EditValue;
            object oldTag = this.Tag;
            dlg = new dlgAdvancedTreeList();
            dlg.dataView = (DataBindings["EditValue"].DataSource as DataView);
            dlg.dataView.Table.Clear();
            dlg.llToolbar.SetDataBinding(dlg.dataView);

            foreach (DataColumn col in dlg.dataView.Table.Columns)
            {
                if (col.Caption == "Key")
                    dlg.Grid.KeyFieldName = col.ColumnName;

                if (col.Caption == "Value")
                    dlg.Grid.ParentFieldName = col.ColumnName;

                if (col.Caption == "Display")
                {
                    dlg.Grid.PreviewFieldName = col.ColumnName;
                    col.Caption = col.ColumnName;
                }

            }

            dlg.Grid.PopulateColumns();
            dlg.Grid.DataSource = dlg.dataView;
            dlg.llToolbar.Open(bllInstance, connectionName, externPList);
            
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataRowView row = null;

                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    row = (dlg.BindingContext[dlg.dataView].Current as DataRowView);
                    Tag = row.Row;
                    EditValue = row.Row[(DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString())].ToString();
                }
                if (AfterGetRow != null)
                {
                    AdvancedListEventArgs e = new AdvancedListEventArgs();
                    if (dlg.BindingContext[dlg.dataView].Count > 0)
                    {
                        e.Row = row.Row;
                    }
                    AfterGetRow(this, e);
                }
            }
            else
            {
                Tag = oldTag;
                EditValue = oldEditValue;
            }
        }
        #endregion


        private void LLAdvancedTreeList_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.OpenListOfValues();
        }

        private void getRow()
        {
            QueryParams existingplist=externPList;
            string fieldobj = (DataBindings["EditValue"].BindingMemberInfo.BindingField.ToString());
            QueryParams temporalParams = new QueryParams();
            string bufferValue=this.EditValue.ToString();
            string valueobj = "'" + bufferValue.Replace("'", "''") + "'";

            temporalParams.AddRecursiveConditionParam(QueryParams.PredefinedTags.AllToolbarsTag, "AND", fieldobj, "=", valueobj);
                externPList = temporalParams;

            dlg = new dlgAdvancedTreeList();
            dlg.dataView = (DataBindings["EditValue"].DataSource as DataView);
            dlg.llToolbar.SetDataBinding(dlg.dataView);
            dlg.Grid.DataSource = dlg.dataView;
            dlg.llToolbar.Open(bllInstance, connectionName, externPList);
            externPList = existingplist;
            {
                DataRowView row = null;

                if (dlg.BindingContext[dlg.dataView].Count > 0)
                {
                    row = (dlg.BindingContext[dlg.dataView].Current as DataRowView);
                    Tag = row.Row;
                }
                if (AfterGetRow != null)
                {
                    AdvancedListEventArgs e = new AdvancedListEventArgs();
                    if (dlg.BindingContext[dlg.dataView].Count > 0)
                    {
                        e.Row = row.Row;
                    }
                    AfterGetRow(this, e);
                }
            }
        }
        private void LLAdvancedTreeList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    break;
                case Keys.F4:
                    this.OpenListOfValues();
                    break;
            }
        }

        private void LLAdvancedTreeList_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Helpers.ObjToStr(this.EditValue) != "")
                this.getRow();
            else
                this.EditValue = null;

        }
    }
}
