namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>Helpers of the hand-written designer parts (InitializeComponent) of the forms.</summary>
    internal static class DesignerLayout
    {
        /// <summary>Names c, sets its text (if any) and bounds, and adds it last to parent.</summary>
        internal static T Add<T>(System.Windows.Forms.Control parent, T c, string name, string text, int x, int y, int w, int h) where T : System.Windows.Forms.Control
        {
            c.Name = name;
            if (text != null) c.Text = text;
            c.SetBounds(x, y, w, h);
            c.TabIndex = parent.Controls.Count;
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>Names column c, binds it to field and shows it last in view v.</summary>
        internal static void Col(DevExpress.XtraGrid.Views.Grid.GridView v, DevExpress.XtraGrid.Columns.GridColumn c, string name, string caption, string field)
        {
            c.Name = name;
            c.Caption = caption;
            c.FieldName = field;
            c.Visible = true;
            c.VisibleIndex = v.Columns.Count;
            v.Columns.Add(c);
        }
    }
}
