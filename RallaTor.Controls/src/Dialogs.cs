/*
 * Builds modal dialogs in code. dlgOkCancel puts OK and Cancel on a bottom panel; their
 * DialogResults close the dialog, and Enter and Esc press them. The list and tree dialogs add a
 * fill-docked grid that also closes with OK on a double-click, plus an LLToolbar tied to the form.
 * dlgSavePagingSize adds a number editor. Callers read the chosen row or value after ShowDialog
 * returns OK.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;

namespace RallaTor.Controls
{
    /// <summary>Modal dialog with Aceptar (OK) / Cancelar (Cancel) at the bottom, base of the dialogs below.</summary>
    public class dlgOkCancel : Form
    {
        public dlgOkCancel()
        {
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = ShowInTaskbar = false;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton ok = new SimpleButton { Text = "&Aceptar", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            SimpleButton cancel = new SimpleButton { Text = "&Cancelar", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            // Positions are recalculated on each resize so both buttons stay pinned to the right
            // edge, with Cancel outermost.
            buttons.Resize += delegate
            {
                cancel.Location = new Point(buttons.Width - cancel.Width - 8, 6);
                ok.Location = new Point(cancel.Left - ok.Width - 6, 6);
            };
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>List of values: the rows of dataView, paged and filtered by llToolbar, in Grid; OK keeps the current row.</summary>
    public class dlgAdvancedList : dlgOkCancel
    {
        public DataView dataView;
        public LLToolbar llToolbar;
        public GridControl Grid = new GridControl { Dock = DockStyle.Fill };

        public dlgAdvancedList()
        {
            Text = "Lista de valores";
            ClientSize = new Size(640, 420);
            GridView view = new GridView();
            view.OptionsBehavior.Editable = false;
            Grid.MainView = view;
            // Setting DialogResult closes the modal form, so a double-click acts like pressing OK
            // on the current row.
            Grid.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(Grid);
            // Bringing the grid to the front makes it dock last, so it fills only the space above
            // the bottom button panel.
            Grid.BringToFront();
            llToolbar = new LLToolbar();
            llToolbar.Form = this;
        }
    }

    /// <summary>Same as dlgAdvancedList over a tree (Grid's key/parent fields are set by the caller).</summary>
    public class dlgAdvancedTreeList : dlgOkCancel
    {
        public DataView dataView;
        public LLToolbar llToolbar;
        public TreeList Grid = new TreeList { Dock = DockStyle.Fill };

        public dlgAdvancedTreeList()
        {
            Text = "Lista de valores";
            ClientSize = new Size(640, 420);
            Grid.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(Grid);
            Grid.BringToFront();
            llToolbar = new LLToolbar();
            llToolbar.Form = this;
        }
    }

    /// <summary>Asks the number of records per page (spPagingSize).</summary>
    public class dlgSavePagingSize : dlgOkCancel
    {
        /// <summary>
        /// The value the caller reads once the dialog returns OK.
        /// </summary>
        public SpinEdit spPagingSize = new SpinEdit { Location = new Point(150, 12), Width = 100 };

        public dlgSavePagingSize()
        {
            Text = "Tamaño de página";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new Size(270, 82);
            Controls.Add(new LabelControl { Text = "Registros por página:", Location = new Point(12, 15) });
            Controls.Add(spPagingSize);
        }
    }
}
