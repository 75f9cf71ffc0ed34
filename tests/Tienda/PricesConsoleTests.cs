/*
 * Opens the price console against the test database and looks one kit up with FindSku. That fills
 * the form's private dsPDV1 dataset, which the test reads by reflection. It then drives the form's
 * key handler through the tab keys, each of which loads more tables into that same dataset. CApp's
 * static bll, usuario and ExeDir are replaced for the test and restored in finally, so other tests
 * keep their own values. The key list ends with F3 and then F4 again, and the tree assertion
 * expects exactly two rows, so loading the tree a second time must not duplicate them.
 */
using System;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using RallaTor.Tests.Data;
using RallaTor.Tienda.MainForms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The price console (frmPricesConsole) through its own code, opened as from the login: FindSku (PDV GetSkus and DsPDV.EXISTENCIA_TIENDAS),
    // then the keys F4..F7 that load the tabs (BLL PDV.FillSkuTree with ArmarArbol, equivalents, complements,
    // classifications). Its own product: a kit in two stores with one component, an equivalent and a complement.
    public class PricesConsoleTests
    {
        /// <summary>
        /// This class does not derive from ScreenTest, so it declares its own binding flags to
        /// reach non-public members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Every seeded row is deleted first, so a rerun starts from the same kit, stores, stock
        /// and links.
        /// </summary>
        static PricesConsoleTests()
        {
            Database.Exec(
                "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 98101 AND 98104",
                "DELETE FROM WMS_BODEGAS WHERE BODEGA IN (98101, 98102)",
                "DELETE FROM WMS_INVENTARIOS WHERE SKU BETWEEN 98101 AND 98104",
                "DELETE FROM WMS_SKUS_CONTENIDO WHERE SKU = 98101",
                "DELETE FROM WMS_SKUS_EQUIVALENTES WHERE SKU = 98101",
                "DELETE FROM WMS_SKUS_COMPLEMENTARIOS WHERE SKU = 98101",
                "DELETE FROM WMS_SKUS_X_CLASIFICACION WHERE SKU = 98101",
                "DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION = 98101",
                "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, PRECIO_BASE) VALUES (98101, 'B9KIT', 'Kit B9', 1000), " +
                "(98102, 'B9PIEZA', 'Pieza B9', 300), (98103, 'B9EQUIV', 'Equivalente B9', 1200), (98104, 'B9COMPL', 'Complemento B9', 50)",
                "INSERT INTO WMS_BODEGAS (BODEGA, NOMBRE) VALUES (98101, 'B9 Uno'), (98102, 'B9 Dos')",
                "INSERT INTO WMS_INVENTARIOS (BODEGA, SKU, EXISTENCIA, EGRESOS) VALUES (98101, 98101, 4, 1), (98102, 98101, 7, 0)",
                "INSERT INTO WMS_SKUS_CONTENIDO (SKU, SKU_CONTENIDO, CANTIDAD) VALUES (98101, 98102, 2)",
                "INSERT INTO WMS_SKUS_EQUIVALENTES (SKU, SKU_EQUIVALENTE, TIPO) VALUES (98101, 98103, 'Igual')",
                "INSERT INTO WMS_SKUS_COMPLEMENTARIOS (SKU, SKU_COMPLEMENTARIO, TIPO) VALUES (98101, 98104, 'Extra')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, DESCRIPCION) VALUES (98101, 'Clase B9')",
                "INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION) VALUES (98101, 98101)");
        }

        [Fact]
        public void FindSku_ThenEachTab_ShowsStockTreeEquivalentComplementAndClassification()
        {
            // The three statics are saved in an array, so the finally block can put them back even
            // when an assertion fails.
            object[] saved = { CApp.bll, CApp.usuario, CApp.ExeDir };
            CApp.bll = new Database.Server();
            CApp.usuario = "B9USUARIO";
            CApp.ExeDir = Database.Dir;
            try
            {
                using (frmPricesConsole f = new frmPricesConsole())
                {
                    f.Init(null);  // as from the login's menu
                    Assert.True(f.FindSku("b9kit", 1, CApp.usuario));  // upper-cased by parameter HBMM
                    DsPDV ds = (DsPDV)typeof(frmPricesConsole).GetField("dsPDV1", Any).GetValue(f);
                    Assert.Equal(98101m, ds.WMS_SKUS.Cast<DsPDV.WMS_SKUSRow>().Single().SKU);
                    Assert.Equal(1000m, ds.WMS_SKUS[0].PRECIO_BASE);
                    // DISPONIBLE is EXISTENCIA minus EGRESOS: store Uno 4 − 1 = 3, store Dos 7 − 0
                    // = 7. The strings are sorted, so the assertion does not depend on row order.
                    Assert.Equal(new[] { "B9 Dos:7:7", "B9 Uno:4:3" },
                        ds.EXISTENCIA_TIENDAS.Cast<DsPDV.EXISTENCIA_TIENDASRow>().Select(r => r.NOMBRE + ":" + r.EXISTENCIA.ToString("0") + ":" + r.DISPONIBLE.ToString("0")).OrderBy(s => s));

                    MethodInfo keyDown = typeof(frmPricesConsole).GetMethod("frmPricesConsole_KeyDown", Any);
                    foreach (Keys k in new[] { Keys.F4, Keys.F5, Keys.F6, Keys.F7, Keys.F3, Keys.F4 })
                        keyDown.Invoke(f, new object[] { f, new KeyEventArgs(k) });

                    // The kit is the root, with an empty SKU_PADRE and a total of 1. The component
                    // hangs under 98101 with the content quantity of 2. The indexer is used for
                    // SKU_PADRE because the root's value is null.
                    Assert.Equal(new[] { "B9KIT::1", "B9PIEZA:98101:2" },
                        ds.TMP_ARBOL_SKU.Cast<DsPDV.TMP_ARBOL_SKURow>().Select(r => r.SKU_ALTERNO + ":" + r["SKU_PADRE"] + ":" + r.TOTAL.ToString("0")).OrderBy(s => s));
                    Assert.Equal("B9EQUIV", ds.SKUS_EQUIVALENTES.Cast<DsPDV.SKUS_EQUIVALENTESRow>().Single().SKU_ALTERNO);
                    // Single takes a filter because the complements table may hold rows other than
                    // the seeded complement.
                    Assert.Equal(50m, ds.SKUS_COMPLEMENTARIOS.Cast<DsPDV.SKUS_COMPLEMENTARIOSRow>().Single(r => r.SKU_ALTERNO == "B9COMPL").PRECIO);
                    Assert.Equal("Clase B9", ds.ClasificacionesSkus.Cast<DsPDV.ClasificacionesSkusRow>().Single().DESCRIPCION);
                }
            }
            finally
            {
                // Restores the saved values with their original types.
                CApp.bll = (RallaTor.BLL.BLLServer)saved[0]; CApp.usuario = (string)saved[1]; CApp.ExeDir = (string)saved[2];
            }
        }
    }
}
