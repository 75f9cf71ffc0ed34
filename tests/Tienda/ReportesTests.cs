using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.Reportes;
using static RallaTor.Tests.Data.Database;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The configuration's Reportes (frmConfiguration F10, frmReportes): the store's reports its menu lists, one
    // chosen, its parameters asked and the report printed through XRBase on its printer (ARQUEOS). Its own store
    // (95700), product, categories, invoices of January 2001 (one voided) and reports HGIN / HGVC.
    public class ReportesTests : ScreenTest
    {
        static readonly string[] Borrar = {
                 "DELETE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO BETWEEN 95700 AND 95799",
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO BETWEEN 95700 AND 95799",
                 "DELETE FROM WMS_SKUS_X_CLASIFICACION WHERE SKU = 95700",
                 "DELETE FROM WMS_SKUS WHERE SKU = 95700",
                 "DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION IN (95700, 95701)",
                 "DELETE FROM WMS_BODEGAS WHERE BODEGA = 95700",
                 "DELETE FROM COF_CONTEOS_WMS WHERE BODEGA = 95700",
                 "DELETE FROM REP_BASEDOCTOS WHERE IDREPORTE IN (95700, 95701)",
                 "DELETE FROM CG_REF_CODES WHERE RV_DOMAIN = 'DOCUMENTOS POS' AND RV_LOW_VALUE IN ('HGIN', 'HGVC')" };

        public ReportesTests() : base("HGSUPER")
        {
            Exec(Borrar);
            Exec("INSERT INTO WMS_BODEGAS (BODEGA, NOMBRE) VALUES (95700, 'HG Tienda')",
                 "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (95700, NULL, 'HG Productos', 'X'), (95701, 95700, 'HG Herramientas', 'X')",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, LLEVA_INVENTARIO, PRECIO_BASE) VALUES (95700, 'HGMART', 'Martillo HG', 'S', 1000)",
                 "INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION) VALUES (95700, 95701)",
                 // Monday 1 January: 2 x 1,000 less 100 discount (200 of it tax); Wednesday 3: 500; a voided invoice of 300
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, NO_DOCUMENTO, FECHA_EMISION, TOTAL, ANULADA_EL) VALUES " +
                 "(95701, 'F', 'HG1', TO_DATE('01/01/2001', 'DD/MM/YYYY'), 1900, NULL), (95702, 'F', 'HG2', TO_DATE('03/01/2001', 'DD/MM/YYYY'), 500, NULL), " +
                 "(95703, 'F', 'HG3', TO_DATE('02/01/2001', 'DD/MM/YYYY'), 300, TO_DATE('03/01/2001', 'DD/MM/YYYY'))",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD, PRECIO_UNITARIO, DESCUENTO, IMPUESTO, BODEGA) VALUES " +
                 "(95701, 1, 95700, 2, 1000, 100, 200, 95700), (95702, 1, 95700, 1, 500, 0, 0, 95700), (95703, 1, 95700, 1, 300, 0, 0, 95700)",
                 // an adjustment of 50 on Tuesday 2
                 "INSERT INTO COF_CONTEOS_WMS (FECHA, BODEGA, SKU, AJUSTADO) VALUES (TO_DATE('02/01/2001', 'DD/MM/YYYY'), 95700, 95700, 50)",
                 "INSERT INTO REP_BASEDOCTOS (IDREPORTE, CODIGO, TIPO_REPORTE, NOMBRE) VALUES (95700, 'HGIN', 'XRIndicadores', 'HG Indicadores'), " +
                 "(95701, 'HGVC', 'XRVentaCategoria', 'HG Categorias')",
                 "INSERT INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING, RV_HIGH_VALUE, RV_MPNC01, RV_MPNC02, RV_MPCC01) VALUES " +
                 "('DOCUMENTOS POS', 'HGIN', 'HG Indicadores', '95', 1, 95700, 'ARQUEOS'), ('DOCUMENTOS POS', 'HGVC', 'HG Categorias', '95', 1, 95701, 'ARQUEOS')");
        }

        // the invoices and reports go, so that no other test finds them
        public override void Dispose()
        {
            Exec(Borrar);
            base.Dispose();
        }

        static string PrintedDir { get { return Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"))), "out"); } }

        static Timer Answer<T>(Func<T, bool> act) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            List<T> done = new List<T>();
            t.Tick += delegate
            {
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Visible && !done.Contains(f) && act(f)) { done.Add(f); return; }
            };
            t.Start();
            return t;
        }

        // the reports the list shows once the runs are done
        string[] lista;

        // Opens Reportes from the configuration as F10 does, prints the report of the code given with each set of
        // parameters (from, to, level) in turn and returns the lines of the new pages printed on ARQUEOS (a row
        // wider than the page goes on in the next line).
        string[] Imprimir(string codigo, params object[][] parametros)
        {
            string[] antes = Directory.GetFiles(PrintedDir, "ARQUEOS-*.txt");
            int pedidos = 0;
            using (frmConfiguration f = new frmConfiguration())
            using (Timer p = Answer<Form>(d =>
            {
                if (d.Name != "frmParametrosReporte") return false;
                object[] v = parametros[pedidos++];
                var edits = d.Controls.OfType<TextEdit>().ToArray();
                edits[0].EditValue = v[0]; edits[1].EditValue = v[1]; edits[2].EditValue = 95700m; edits[3].EditValue = v[2];
                d.AcceptButton.PerformClick();
                if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel;
                return true;
            }))
            using (Timer t = Answer<frmReportes>(d =>
            {
                var gv = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(frmReportes).GetField("gvReportes", Any).GetValue(d);
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "CODIGO") == codigo);
                foreach (object[] v in parametros) typeof(frmReportes).GetMethod("Imprimir", Any).Invoke(d, null);
                lista = Enumerable.Range(0, gv.RowCount).Select(i => (string)gv.GetRowCellValue(i, "CODIGO")).ToArray();
                d.Close();
                return true;
            }))
            {
                f.Show();
                typeof(frmConfiguration).GetMethod("frmConfiguration_KeyDown", Any).Invoke(f, new object[] { f, new KeyEventArgs(Keys.F10) });
            }
            string[] nuevos = new string[0];
            for (int i = 0; i < 100 && nuevos.Length == 0; i++, System.Threading.Thread.Sleep(100))
                nuevos = Directory.GetFiles(PrintedDir, "ARQUEOS-*.txt").Except(antes).Select(File.ReadAllText).Where(x => x.Trim() != "").ToArray();
            var ic = System.Globalization.CultureInfo.InvariantCulture;
            return nuevos.SelectMany(x => x.Split('\r', '\n')).Select(l => string.Join(" ", l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(w => decimal.TryParse(w, System.Globalization.NumberStyles.Number, ic, out decimal n) ? n.ToString("0.##", ic) : w))).Where(l => l != "").ToArray();
        }

        [Fact]
        public void F10_Reportes_PrintsTheChosenReportWithTheParametersAsked_TheListKeepsItsReports()
        {
            string[] lineas = Imprimir("HGIN", new object[] { new DateTime(2001, 1, 1), new DateTime(2001, 1, 31), 1 });
            Assert.Empty(box.Shown);
            Assert.Contains("HGVC", lista);  // not only the report just run
            // gross 2,500 in 2 invoices, tax 200 in 1, net 2,200 in 2, discount 100 in 1, voided 300 in 1, adjustments 50 in 1 (once, not once per invoice)
            Assert.Equal("2500 2 200 1 2200 2 100 1 300 1 50 1", string.Join(" ", lineas));
        }

        [Fact]
        public void VentaPorCategoria_IsByTheLevelAsked_ReversedDatesAreRefused()
        {
            string[] lineas = Imprimir("HGVC", new object[] { new DateTime(2001, 1, 31), new DateTime(2001, 1, 1), 2 },
                new object[] { new DateTime(2001, 1, 1), new DateTime(2001, 1, 7), 2 });
            Assert.Equal(new[] { "Digite las fechas (desde la menor), la tienda y el nivel de clasificación (1 a 5)" }, box.Shown);
            Assert.Equal("HG Herramientas 1700 0 500 0 0 0 0 2200", string.Join(" ", lineas));
        }
    }
}
