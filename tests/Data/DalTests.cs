/*
 * Runs Database.Server against the test database, covering module lookup, named queries filled
 * from QueryParams, nested transactions, a query found only in CG_QUERIES with paging, and a typed
 * DataSet row sent back through updateDataSet. Frase and Count build the parameters for
 * InsertIdioma and ExistePalabra, so most tests write rows and then read them back by phrase. Each
 * test uses its own id range (9001, 9101, 9201, 777001).
 */
using System;
using System.Data;
using RallaTor.Utils;
using Xunit;

namespace RallaTor.Tests.Data
{
    public class DalTests
    {
        /// <summary>
        /// Parameters for InsertIdioma: the id as text and the phrase.
        /// </summary>
        static QueryParams Frase(int id, string frase)
        {
            var p = new QueryParams();
            p.AddReplaceParam("id", id.ToString());
            p.AddReplaceParam("frase", frase);
            return p;
        }

        /// <summary>
        /// Runs ExistePalabra in the Idioma module with only the phrase and converts its single
        /// value to long, which the tests compare with 1L or 0L.
        /// </summary>
        static long Count(Database.Server bll, string frase)
        {
            var p = new QueryParams();
            p.AddReplaceParam("frase", frase);
            return Convert.ToInt64(bll.GetSingleValue("ExistePalabra", p, "Idioma"));
        }

        [Fact]
        public void Connect_FindsTheSchemaByNameAndRefusesAnUnknownOne()
        {
            var bll = new Database.Server();
            Assert.NotNull(bll.Module("Idioma"));
            // An unknown connection name must fail with exactly this message.
            var ex = Assert.Throws<Exception>(() => bll.LoadModules("Idioma", "Oracle.NoExiste"));
            Assert.Equal("No se ha podido conectar con Oracle.NoExiste", ex.Message);
        }

        [Fact]
        public void ExecuteSqlAndGetSingleValue_ReplaceTheirTags()
        {
            var bll = new Database.Server();
            Assert.Equal(1, bll.ExecuteSql("InsertIdioma", Frase(9001, "Aceptar cambios"), "Idioma"));
            Assert.Equal(1L, Count(bll, "Aceptar cambios"));
        }

        [Fact]
        public void NestedTransactions_OnlyTheOutermostCallEndsThem()
        {
            var bll = new Database.Server();
            var dal = bll.Module("Idioma");
            // Trace of the first round: the outer Begin opens and the inner Begin only nests. The
            // inner Rollback does not end the transaction, and the outer Commit keeps both
            // inserts, so "interna 2" counts 1.
            dal.BeginTransaction();
            bll.ExecuteSql("InsertIdioma", Frase(9101, "interna"), "Idioma");
            dal.BeginTransaction();
            bll.ExecuteSql("InsertIdioma", Frase(9102, "interna 2"), "Idioma");
            dal.Rollback();
            dal.Commit();
            Assert.Equal(1L, Count(bll, "interna 2"));

            dal.BeginTransaction();
            bll.ExecuteSql("InsertIdioma", Frase(9103, "deshecha"), "Idioma");
            // Second round: here the inner Commit ends nothing, and the outer Rollback undoes the
            // insert, so "deshecha" counts 0.
            dal.BeginTransaction();
            dal.Commit();
            dal.Rollback();
            Assert.Equal(0L, Count(bll, "deshecha"));
        }

        [Fact]
        public void QueryMissingFromTheMap_IsReadFromCgQueriesAndPaged()
        {
            var bll = new Database.Server();
            var dal = bll.Module("Idioma");
            // Deleting first lets the test run again without leaving two FrasesPrueba rows for the
            // module.
            dal.ExecuteNonQuery("DELETE FROM CG_QUERIES WHERE DALMODULE = 'Idioma' AND QUERYNAME = 'FrasesPrueba'");
            dal.ExecuteNonQuery("INSERT INTO CG_QUERIES (DALMODULE, QUERYNAME, QUERY) VALUES ('Idioma', 'FrasesPrueba', "
                + "'SELECT ID, FRASE FROM SFA_DICCIONARIO WHERE ID BETWEEN 9201 AND 9210 ORDER BY ID')");
            for (int i = 9201; i <= 9210; i++)
                bll.ExecuteSql("InsertIdioma", Frase(i, "pagina " + i), "Idioma");

            // The arguments 4 and 6 are taken as the 4th to 6th rows of the ten ordered by ID.
            // That is ids 9204, 9205 and 9206, hence three rows.
            DataSet page = bll.getDataSet("Idioma", "FrasesPrueba", 4, 6);
            DataTable t = page.Tables[0];
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal(9204m, Convert.ToDecimal(t.Rows[0]["ID"]));
            Assert.Equal(9206m, Convert.ToDecimal(t.Rows[2]["ID"]));
        }
    
        [Fact]
        public void UpdateDataSet_InsertsUpdatesAndDeletesThroughTheModuleAdapter()
        {
            var bll = new Database.Server();
            var dal = bll.Module("PDV");
            var ds = new RallaTor.Model.PDV.DsPDV();
            var vale = ds.DOC_VALES.NewDOC_VALESRow();
            vale.VALE = 777001;
            vale.ESTADO = "A";
            vale.MONTO = 150;
            ds.DOC_VALES.AddDOC_VALESRow(vale);
            bll.updateDataSet(ds, "DOC_VALES");
            Assert.Equal(150m, Convert.ToDecimal(dal.ExecuteScalar("SELECT MONTO FROM DOC_VALES WHERE VALE = 777001")));

            // AcceptChanges marks the added row Unchanged, so the next updateDataSet sends only
            // the MONTO change as an update rather than a second insert.
            ds.AcceptChanges();
            vale.MONTO = 90;
            bll.updateDataSet(ds, "DOC_VALES");
            Assert.Equal(90m, Convert.ToDecimal(dal.ExecuteScalar("SELECT MONTO FROM DOC_VALES WHERE VALE = 777001")));

            ds.AcceptChanges();
            // Delete only marks the row Deleted; updateDataSet then removes it from DOC_VALES, so
            // the count is 0.
            vale.Delete();
            bll.updateDataSet(ds, "DOC_VALES");
            Assert.Equal(0m, Convert.ToDecimal(dal.ExecuteScalar("SELECT COUNT(1) FROM DOC_VALES WHERE VALE = 777001")));
        }
    }
}
