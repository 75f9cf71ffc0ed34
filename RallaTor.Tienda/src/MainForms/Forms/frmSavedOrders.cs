/*
 * Lists the orders saved from the POS and hands one back to it. Init fills pedidos from the
 * PedidosGrabados query and binds it to the grid. OnLoad formats the total column, or warns and
 * closes when there is nothing to show. Recuperar, reached by Enter, the button or a double click,
 * runs RecuperarPedido for the chosen PEDIDO against the current shift and register, closes this
 * form and then asks the main POS form to open that order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Pedidos Grabados" (Alt+F11), a tab of the POS: the orders saved with F11 (PDV PedidosGrabados). Enter,
    /// Recuperar or a double click loads the chosen one into the POS with its lines (it is no longer saved);
    /// Esc closes.
    /// </summary>
    public class frmSavedOrders : frmBase
    {
        private readonly DataGridView grid = new DataGridView
        {
            ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, Dock = DockStyle.Fill,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        /// <summary>
        /// Starts as an empty table so OnLoad reads a row count of zero even when Init has not
        /// filled it.
        /// </summary>
        private DataTable pedidos = new DataTable();

        public frmSavedOrders()
        {
            Name = "frmSavedOrders";
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            DevExpress.XtraEditors.SimpleButton cerrar = new DevExpress.XtraEditors.SimpleButton { Text = "Cerrar [Esc]", Size = new Size(110, 30) };
            DevExpress.XtraEditors.SimpleButton recuperar = new DevExpress.XtraEditors.SimpleButton { Text = "Recuperar [Enter]", Size = new Size(130, 30) };
            cerrar.Click += delegate { Close(); };
            recuperar.Click += delegate { Recuperar(); };
            grid.DoubleClick += delegate { Recuperar(); };
            botones.Controls.Add(cerrar);
            botones.Controls.Add(recuperar);
            Controls.Add(grid);
            Controls.Add(botones);
            CApp.TraducirForm(this);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            Text = "Pedidos Grabados";
            DataSet ds = CApp.bll.getDataSet("PDV", "PedidosGrabados", new QueryParams());
            // A result with no table gives an empty DataTable rather than null, so the grid and
            // the row check in OnLoad always have something to read.
            pedidos = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            grid.DataSource = pedidos;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Applied only when the query returns a TOTAL column; its amounts then show with two
            // decimals.
            if (grid.Columns.Contains("TOTAL")) grid.Columns["TOTAL"].DefaultCellStyle.Format = "n2";
            if (pedidos.Rows.Count > 0) return;
            CApp.ShowMessage("No hay pedidos grabados", "Pedidos Grabados", true);
            // The close is posted with BeginInvoke instead of called directly, so it runs after
            // the load has finished.
            BeginInvoke((Action)Close);
        }

        /// <summary>
        /// Enter and Escape are handled here before the grid gets them, so Enter recovers the order
        /// instead of moving the grid to the next row.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter: Recuperar(); return true;
                case Keys.Escape: Close(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Recuperar()
        {
            // With no rows there is no current row and nothing happens.
            if (grid.CurrentRow == null) return;
            string pedido = Helpers.ObjToStr(((DataRowView)grid.CurrentRow.DataBoundItem).Row["PEDIDO"]);
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", pedido);
            qp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("CAJA", Program.Caja.ToString());
            // The order is recovered into the current Jornada and Caja before the form closes;
            // GetOrder then loads it by its number.
            CApp.bll.ExecuteSql("RecuperarPedido", qp, "PDV");
            Close();
            Program.FrmMainPos.GetOrder(new object[] { pedido });
        }
    }
}
