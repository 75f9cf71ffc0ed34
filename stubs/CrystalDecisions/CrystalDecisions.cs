// Stand-in for the Crystal Reports engine and WinForms viewer: keeps a report's path and data; the viewer shows its tables.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public ReportDocument() { Database = new Database(); ReportDefinition = new ReportDefinition(); }
        public string FileName { get; set; }
        public Database Database { get; private set; }
        public ReportDefinition ReportDefinition { get; private set; }

        // The .rpt layout can't be read here: only the path is kept.
        public void Load(string filename) { FileName = filename; }

        /// <summary>
        /// Clears every table first, then puts a lone object in table 0 or each DataSet table at
        /// its own position; nothing is checked against a report layout in this stub, unlike
        /// Crystal Reports, which binds the data to the tables of the loaded report.
        /// </summary>
        public void SetDataSource(object dataSource)
        {
            Database.Tables.Clear();
            var ds = dataSource as DataSet;
            if (ds == null) Database.Tables[0].SetDataSource(dataSource);
            else for (int i = 0; i < ds.Tables.Count; i++) Database.Tables[i].SetDataSource(ds.Tables[i]);
        }

        /// <summary>
        /// Empty in this stub, while Crystal Reports' Refresh reloads the report's data.
        /// </summary>
        public void Refresh() { }

        // Frees what Load took; the stand-in holds nothing but the path and data.
        public void Close() { }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }

    public class Database
    {
        public Database() { Tables = new Tables(); }
        public Tables Tables { get; private set; }
    }

    public class Table
    {
        public object DataSource { get; private set; }
        public void SetDataSource(object dataSource) { DataSource = dataSource; }
    }

    // The layout is unknown, so the tables and sections a caller asks for by position are made on demand.
    public class Tables : List<Table>
    {
        public new Table this[int index] { get { while (Count <= index) Add(new Table()); return base[index]; } }
    }

    public class ReportDefinition
    {
        public ReportDefinition() { Sections = new Sections(); }
        public Sections Sections { get; private set; }
    }

    public class Section { }

    public class Sections : List<Section>
    {
        public new Section this[int index] { get { while (Count <= index) Add(new Section()); return base[index]; } }
    }
}

namespace CrystalDecisions.Shared
{
    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }

    public class RequestContext { }

    public class ExportOptions { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport { }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : UserControl
    {
        readonly ComboBox chooser = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = System.Drawing.SystemColors.Window };
        readonly List<object> tables = new List<object>();
        object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(chooser);
            chooser.SelectedIndexChanged += (s, e) => grid.DataSource = chooser.SelectedIndex >= 0 ? tables[chooser.SelectedIndex] : null;
        }

        /// <summary>
        /// These viewer settings are only stored: no toolbar, status bar or page is drawn and
        /// SelectionFormula filters no records, unlike the Crystal Reports viewer, which acts on
        /// each of them.
        /// </summary>
        public int ActiveViewIndex { get; set; }
        public int CachedPageNumberPerDoc { get; set; }
        public bool DisplayStatusBar { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; ShowTables(); }
        }

        public override void Refresh() { ShowTables(); base.Refresh(); }

        void ShowTables()
        {
            tables.Clear();
            chooser.Items.Clear();
            var doc = reportSource as ReportDocument;
            if (doc != null)
            {
                foreach (var t in doc.Database.Tables) if (t.DataSource != null) tables.Add(t.DataSource);
            }
            else if (reportSource is DataSet) foreach (DataTable t in ((DataSet)reportSource).Tables) tables.Add(t);
            else if (reportSource != null) tables.Add(reportSource);
            for (int i = 0; i < tables.Count; i++)
            {
                var dt = tables[i] as DataTable;
                chooser.Items.Add(dt != null && dt.TableName.Length > 0 ? dt.TableName : "Tabla " + (i + 1));
            }
            chooser.Visible = tables.Count > 1;
            if (tables.Count > 0) chooser.SelectedIndex = 0; else grid.DataSource = null;
        }
    }
}
