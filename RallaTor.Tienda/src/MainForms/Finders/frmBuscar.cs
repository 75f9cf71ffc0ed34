using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Finders
{
    /// <summary>
    /// Base of the finders: the text typed (Enter) lists the rows of a query whose text contains
    /// it in one of the given columns (the query's toolbar filter tag); Enter or a double click on
    /// a row closes with OK and leaves that row in Fila.
    /// </summary>
    public class frmBuscar : frmBase
    {
        private readonly string modulo, consulta;
        private readonly string[] columnas;
        protected readonly TextEdit txtBuscar = new TextEdit();
        protected readonly DataGridView grid = new DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        /// <summary>The row chosen, once the dialog closed with OK.</summary>
        public DataRow Fila { get; private set; }

        protected frmBuscar(string titulo, string modulo, string consulta, params string[] columnas)
        {
            Name = GetType().Name;
            this.modulo = modulo;
            this.consulta = consulta;
            this.columnas = columnas;
            Dialogos.Preparar(this, titulo, 560, 340, Elegir);
            AcceptButton = null;
            txtBuscar.Bounds = new Rectangle(12, 12, 536, 24);
            grid.Bounds = new Rectangle(12, 44, 536, 290);
            grid.DoubleClick += delegate { if (Elegir()) DialogResult = DialogResult.OK; };
            Controls.Add(txtBuscar);
            Controls.Add(grid);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Enter) return base.ProcessCmdKey(ref msg, keyData);
            if (txtBuscar.ContainsFocus) Buscar();
            else if (Elegir()) DialogResult = DialogResult.OK;
            return true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            txtBuscar.Focus();
        }

        /// <summary>Values of the query's own tags, beside the filter's.</summary>
        protected virtual void Parametros(QueryParams qp) { }

        protected void Buscar()
        {
            // The typed text is put into the filter as a quoted literal, as the toolbars do.
            string texto = "'%" + txtBuscar.Text.Trim().ToUpper().Replace("'", "''") + "%'";
            string filtro = "";
            foreach (string c in columnas)
                filtro += (filtro == "" ? "" : " OR ") + "UPPER(" + c + ") LIKE " + texto;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("ToolbarFilter", " AND (" + filtro + ")");
            qp.AddReplaceParam("AdvancedToolbarTag", "");
            qp.AddReplaceParam("OrderByToolbarTag", "");
            Parametros(qp);
            DataSet ds = CApp.bll.getDataSet(modulo, consulta, qp);
            grid.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (grid.Rows.Count > 0) grid.Focus();
        }

        private bool Elegir()
        {
            Fila = grid.CurrentRow == null ? null : ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            return Fila != null;
        }
    }
}
