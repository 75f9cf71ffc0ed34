using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RallaTor.Tests.Data
{
    /// <summary>The given SQL's Oracle-only syntax, run by the Oracle stand-in on MariaDB as Oracle answers it.</summary>
    public class OracleSyntaxTests
    {
        [Fact]
        public void ConnectBy_ListsEachClassificationFollowedByItsSubtreeIndentedByLevel()
        {
            Database.Exec("DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION BETWEEN 9701 AND 9799",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9701, NULL, 'Ferreteria', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9702, 9701, 'Martillos', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9703, 9701, 'Iluminacion', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9704, 9702, 'De bola', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9705, NULL, 'Bodegas', 'N')");

            DataTable t = new Database.Server().getDataSet("General", "ClasificacionSkus.WMS_CLASIFICACIONES").Tables[0];

            var rows = t.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["CLASIFICACION"]) / 100 == 97)
                .Select(r => r["CLASIFICACION"] + ":" + r["DESCRIPCION"]).ToArray();
            Assert.Equal(new[] { "9701:Ferreteria", "9702:     Martillos", "9704:          De bola", "9703:     Iluminacion" }, rows);
        }
    }
}
