/*
 * Each test deletes the rows it owns (ids 9701 to 9799, shift 9701) and inserts fresh ones through
 * Database.Exec. It then runs a named query through Database.Server and checks the rows it
 * returns. The first test walks a classification tree and the second totals a shift's cash for the
 * till.
 */
using System;
using System.Data;
using System.Linq;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Data
{
    /// <summary>The given SQL's Oracle-only syntax, run by the Oracle stand-in on MariaDB as Oracle answers it.</summary>
    public class OracleSyntaxTests
    {
        [Fact]
        public void ConnectBy_ListsEachClassificationFollowedByItsSubtreeIndentedByLevel()
        {
            // Tree: 9701 is a root with children 9702 and 9703, and 9704 sits under 9702. 9705 is
            // a second root with SKUS 'N'.
            Database.Exec("DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION BETWEEN 9701 AND 9799",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9701, NULL, 'Ferreteria', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9702, 9701, 'Martillos', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9703, 9701, 'Iluminacion', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9704, 9702, 'De bola', 'S')",
                "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION, SKUS) VALUES (9705, NULL, 'Bodegas', 'N')");

            DataTable t = new Database.Server().getDataSet("General", "ClasificacionSkus.WMS_CLASIFICACIONES").Tables[0];

            // Integer division by 100 keeps only ids 9700 to 9799, so other classifications in the
            // table don't affect the check.
            var rows = t.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["CLASIFICACION"]) / 100 == 97)
                .Select(r => r["CLASIFICACION"] + ":" + r["DESCRIPCION"]).ToArray();
            // Rows come depth first: 9704 follows its parent 9702 before the sibling 9703. Each
            // level below the root adds five spaces before the description, and 9705 (SKUS 'N') is
            // expected to be absent.
            Assert.Equal(new[] { "9701:Ferreteria", "9702:     Martillos", "9704:          De bola", "9703:     Iluminacion" }, rows);
        }

        [Fact]
        public void OuterJoin_CountsTheCashRefundsOfTheShiftWithAndWithoutACustomer()
        {
            // CG_REF_CODES and WMS_JORNADAS rows are not deleted; INSERT IGNORE skips them when
            // they already exist, so reruns keep one copy.
            Database.Exec("DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO BETWEEN 9701 AND 9799",
                "DELETE FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO BETWEEN 9701 AND 9799",
                "DELETE FROM WMS_PAGOS_X_JORNADA WHERE JORNADA = 9701",
                // the close's three card types
                "INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_HIGH_VALUE, RV_MEANING, RV_MPNC01) VALUES " +
                "('TIPO PAGO CIERRE', '1', '1', 'Tarjeta', 1), ('TIPO PAGO CIERRE', '2', '1', 'Tarjeta 2', 2), ('TIPO PAGO CIERRE', '35', '1', 'Tarjeta 3', 3)",
                "INSERT INTO WMS_PAGOS_X_JORNADA (JORNADA, TIPO_PAGO, MONTO) VALUES (9701, 1, 1000), (9701, 2, 0), (9701, 35, 0)",
                "INSERT IGNORE INTO WMS_JORNADAS (JORNADA, CAJA) VALUES (9701, 97)",
                // a sale paid in cash; cash refunds (D/D) to a customer and to nobody; a voided one
                "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SUBTIPO_DOCUMENTO, JORNADA, CAJA, SOCIO, TOTAL, SITUACION) VALUES " +
                "(9701, 'R', NULL, 9701, 97, 1, 5000, 3), (9702, 'D', 'D', 9701, 97, 1, 200, 3), (9703, 'D', 'D', 9701, 97, NULL, 300, 3), " +
                "(9704, 'D', 'D', 9701, 97, NULL, 900, 11)",
                "INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR) VALUES (9701, 1, 3, 5000)");
            var p = new QueryParams();
            p.AddReplaceParam("JORNADA", "9701");
            p.AddReplaceParam("CAJA", "97");

            // Fills the JORNADASE table of dsArqueos, with the JORNADA and CAJA tags set to 9701
            // and 97.
            DataTable t = new Database.Server().getTypedDataSet(typeof(RallaTor.Model.Reports.dsArqueos), "JORNADASE", p).Tables["JORNADASE"];

            // the till's cash less both refunds (an inner join would leave out the one without a customer)
            Assert.Equal(1, t.Rows.Count);
            // 4500 is the 5000 cash sale less the 200 and 300 refunds. The 900 of document 9704,
            // with SITUACION 11, must not be taken off, or the total would be 3600.
            Assert.Equal(4500m, Convert.ToDecimal(t.Rows[0]["TOTAL_SISTEMA"]));
        }
    }
}
