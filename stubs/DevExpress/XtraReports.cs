// Stand-in for DevExpress.XtraReports: a report prints its bound values (in a binding's format) as plain text lines; the designer form only holds values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) : this(propertyName, dataSource, dataMember) { FormatString = formatString; }
        public string PropertyName { get; private set; }
        public string FormatString { get; set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
    }

    public class XRBindingCollection : List<XRBinding> { }

    public class XRControl : Component
    {
        public XRControl() { DataBindings = new XRBindingCollection(); }
        public XRBindingCollection DataBindings { get; private set; }
    }

    public class XRLabel : XRControl { }

    public class Subreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class XtraReport : Component
    {
        PrintingSystem printingSystem;
        List<string> lines;
        int nextLine;

        public object DataSource { get; set; }
        public string Name { get; set; }
        public PrintingSystem PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } set { printingSystem = value; } }
        public event PrintEventHandler BeforePrint;

        public static PrintingSystem CreatePrintingSystem() { return new PrintingSystem(); }

        // Layout files of the real designer can't be read here; the report keeps its own fields.
        public void LoadLayout(string fileName) { }

        /// <summary>
        /// The report prints plain text lines of bound values rather than the designed bands and
        /// layout that DevExpress renders, and prints nothing when BeforePrint cancels.
        /// </summary>
        public void Print() { var doc = CreateDocument(); if (doc != null) doc.Print(); }

        public void PrintDialog()
        {
            var doc = CreateDocument();
            if (doc == null) return;
            using (var dlg = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) doc.Print();
        }

        public void ShowPreviewDialog()
        {
            var doc = CreateDocument();
            if (doc == null) return;
            var form = PrintingSystem.PreviewFormEx;
            form.Document = doc;
            form.ShowDialog();
        }

        PrintDocument CreateDocument()
        {
            lines = BuildLines();
            if (lines == null) return null;
            var doc = new PrintDocument { DocumentName = Name ?? GetType().Name };
            doc.BeginPrint += (s, e) => nextLine = 0;
            doc.PrintPage += PrintPage;
            PrintingSystem.OnStartPrint(doc);
            return doc;
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            // the margins are in hundredths of an inch, as the preview draws; Mono's printer graphics draws in points
            float k = ((PrintDocument)sender).PrintController.IsPreview ? 1f : 0.72f;
            var page = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
            using (var font = new Font(FontFamily.GenericMonospace, 9f))
            {
                float y = page.Top, h = font.GetHeight(e.Graphics);
                while (nextLine < lines.Count && y + h <= page.Bottom)
                {
                    // a line wider than the page goes on in the next, cut between its values
                    string line = lines[nextLine];
                    int cut = line.Length, space;
                    while (e.Graphics.MeasureString(line.Substring(0, cut), font).Width > page.Width && (space = line.LastIndexOf(' ', cut - 1)) > 0) cut = space;
                    if (cut < line.Length) lines[nextLine] = line.Substring(cut).TrimStart(); else nextLine++;
                    e.Graphics.DrawString(line.Substring(0, cut), font, Brushes.Black, page.Left, y);
                    y += h;
                }
            }
            e.HasMorePages = nextLine < lines.Count;
        }

        // Raises BeforePrint (which loads the data), then writes one line per bound row: the values of the
        // report's bound controls, table by table in the order the controls are declared.
        List<string> BuildLines()
        {
            var args = new PrintEventArgs();
            if (BeforePrint != null) BeforePrint(this, args);
            if (args.Cancel) return null;
            var result = new List<string>();
            var tables = new List<DataTable>();
            var columns = new Dictionary<DataTable, List<DataColumn>>();
            var formats = new Dictionary<DataColumn, string>();
            for (var t = GetType(); t != typeof(XtraReport); t = t.BaseType)
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var control = field.GetValue(this) as XRControl;
                    if (control == null) continue;
                    var sub = control as Subreport;
                    // A subreport's lines are added once, ahead of this report's rows, wherever
                    // the control sits; DevExpress prints a subreport each time the band holding
                    // it prints.
                    if (sub != null && sub.ReportSource != null)
                    {
                        var subLines = sub.ReportSource.BuildLines();
                        if (subLines == null) return null;
                        result.AddRange(subLines);
                    }
                    foreach (XRBinding b in control.DataBindings)
                    {
                        // Only DataTable, DataView and DataSet sources resolve to a column here,
                        // so a binding to any other source, such as a list of objects, prints
                        // nothing; DevExpress binds to any list data source.
                        DataColumn col = FindColumn(b.DataSource ?? DataSource, b.DataMember);
                        if (col == null) continue;
                        if (!columns.ContainsKey(col.Table)) { tables.Add(col.Table); columns[col.Table] = new List<DataColumn>(); }
                        if (!columns[col.Table].Contains(col)) columns[col.Table].Add(col);
                        if (!string.IsNullOrEmpty(b.FormatString)) formats[col] = b.FormatString;
                    }
                }
            foreach (var table in tables)
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    var values = new List<string>();
                    foreach (var col in columns[table]) values.Add(formats.ContainsKey(col) ? string.Format(formats[col], row[col]) : Convert.ToString(row[col]));
                    result.Add(string.Join("  ", values));
                }
            return result;
        }

        // DataMember is "Field", "Table.Field" or "Table.Relation.Field" (the relation's child table).
        static DataColumn FindColumn(object source, string member)
        {
            if (string.IsNullOrEmpty(member)) return null;
            var parts = member.Split('.');
            DataTable table = source as DataTable ?? (source is DataView ? ((DataView)source).Table : null);
            var ds = source as DataSet;
            if (ds != null && parts.Length > 1)
            {
                table = ds.Tables[parts[0]];
                if (parts.Length > 2 && ds.Relations.Contains(parts[parts.Length - 2])) table = ds.Relations[parts[parts.Length - 2]].ChildTable;
            }
            return table != null && table.Columns.Contains(parts[parts.Length - 1]) ? table.Columns[parts[parts.Length - 1]] : null;
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignFormEx : Form
    {
        public XRDesignFormEx() { Text = "Diseñador de reportes"; }
        public string FileName { get; set; }
        public DevExpress.XtraReports.UI.XtraReport Report { get; private set; }
        /// <summary>
        /// Only keeps the report; the DevExpress designer form loads it onto its design surface for
        /// editing, while this form shows nothing of it.
        /// </summary>
        public void OpenReport(DevExpress.XtraReports.UI.XtraReport report) { Report = report; }
        protected virtual void SaveLayout() { }
        protected virtual void RestoreLayout() { }
        protected override void OnLoad(EventArgs e) { RestoreLayout(); base.OnLoad(e); }
        protected override void OnFormClosing(FormClosingEventArgs e) { SaveLayout(); base.OnFormClosing(e); }
    }
}
