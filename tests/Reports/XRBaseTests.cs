/*
 * Checks how XRBase.ExecuteReport acts for each XRExecution name, on a report put into its private
 * m_objRep by reflection. It also checks how SetInfo reads a document code's report settings from
 * CG_REF_CODES and REP_BASEDOCTOS. The report cancels in BeforePrint, so a run only shows how
 * often it was built and whether the preview window came up maximized.
 */
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using RallaTor.GUI;
using RallaTor.Reports.BaseReports;
using RallaTor.Tests.Data;
using Xunit;

namespace RallaTor.Tests.Reports
{
    public class XRBaseTests
    {
        // A report that counts how often it is built (printing and previewing build it) and then cancels.
        class Rep : XtraReport
        {
            public int Built;
            /// <summary>
            /// Cancelling in BeforePrint ends each build there, with Built raised by one.
            /// </summary>
            public Rep() { BeforePrint += (s, e) => { Built++; e.Cancel = true; }; }
        }

        static Rep Run(XRExecution what)
        {
            XRBase xr = new XRBase();
            Rep rep = new Rep();
            // The field is private; setting it this way makes ExecuteReport work on this counting
            // report instead of one of its own.
            typeof(XRBase).GetField("m_objRep", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(xr, rep);
            xr.Parametros.PrinterName = "Caja";
            xr.ExecuteReport(what, false, null);
            return rep;
        }

        /// <summary>
        /// A maximized preview window is what tells a preview from a print here.
        /// </summary>
        static bool Previewed(Rep rep) { return rep.PrintingSystem.PreviewFormEx.WindowState == FormWindowState.Maximized; }

        [Theory]
        [InlineData(XRExecution.XRPrint)]
        [InlineData(XRExecution.Print)]
        [InlineData(XRExecution.PRINT)]
        [InlineData(XRExecution.Printer)]
        [InlineData(XRExecution.PrintServer)]
        public void PrintNames_PrintTheReport(XRExecution what)
        {
            Rep rep = Run(what);
            // Each print name must build the report exactly once and show no preview.
            Assert.Equal(1, rep.Built);
            Assert.False(Previewed(rep));
        }

        [Theory]
        [InlineData(XRExecution.XRPreview)]
        [InlineData(XRExecution.Preview)]
        public void PreviewNames_PreviewTheReport(XRExecution what)
        {
            Rep rep = Run(what);
            Assert.Equal(1, rep.Built);
            Assert.True(Previewed(rep));
        }

        [Fact]
        public void XREdit_OpensTheDesignerWithoutBuilding()
        {
            Rep rep = Run(XRExecution.XREdit);
            // Single fails if no designer, or more than one, shows this report; closing it keeps
            // it from lingering into later tests.
            XRDesignFormEx designer = Application.OpenForms.OfType<XRDesignFormEx>().Single(f => f.Report == rep);
            designer.Close();
            Assert.Equal(0, rep.Built);
        }
            [Fact]
        public void SetInfo_ReadsTheReportConfiguredForADocumentCode()
        {
            // The CG_REF_CODES row links B6VALE to report 906 through RV_MPNC02 and carries 2
            // copies, printer Caja and type T. REP_BASEDOCTOS gives 906 its code VALE01 and its
            // base XRVale.
            Database.Exec(
                "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE = 'B6VALE'",
                "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE = 906",
                "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE) VALUES (906, 'VALE01', 'XRVale')",
                "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_MPNC01, RV_MPNC02, RV_MPCC00, RV_MPCC01, RV_MPCC02) " +
                "VALUES ('DOCUMENTOS POS', 'B6VALE', '1', 2, 906, 'X', 'Caja', 'T')");
            CApp.bll = new Database.Server();

            XRInfo info = XRBase.SetInfo("B6VALE");

            Assert.Equal(906, info.ReportID);
            Assert.Equal("XRVale", info.BaseReport);
            Assert.Equal("VALE01", info.CodeReport);
            Assert.Equal(2, info.Copies);
            Assert.True(info.Preview);
            Assert.Equal("Caja", info.PrinterName);
            Assert.Equal("T", info.Tipo);
        }
    }
}
