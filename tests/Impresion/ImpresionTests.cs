/*
 * Checks how Impresion reads a print format from the database into its Formato. Rows of
 * PAR_FORMATO_IMPRESIONES and PAR_COLUMNAS_FORMATO are inserted for format 901 and removed before
 * and after the run. The layout test relies on the printer lookup failing after the format is
 * loaded, so Formato can be inspected without printing. A theory checks that several TipoFormato
 * names share the values of the kinds that print.
 */
using System;
using System.Data.OracleClient;
using Impresion;
using RallaTor.Tests.Data;
using Xunit;

namespace RallaTor.Tests.Impresion
{
    public class ImpresionTests
    {

        /// <summary>
        /// Each statement runs on the open connection passed in; nothing is read back.
        /// </summary>
        static void Sql(OracleConnection cn, string sql) { new OracleCommand(sql, cn).ExecuteNonQuery(); }

        [Fact]
        public void ImprimirDocumento_LaysOutTheFormatLinesWithTheirColumnsAndChildLines()
        {
            using (OracleConnection cn = new OracleConnection(Database.Db))
            {
                cn.Open();
                // Deleting first clears any rows for 901 left by an earlier run that stopped
                // before its cleanup.
                Sql(cn, "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 901");
                Sql(cn, "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 901");
                Sql(cn, "INSERT INTO PAR_FORMATO_IMPRESIONES (IMPRESION, SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION, ATRIBUTOS, LINEA_PADRE) VALUES " +
                    "(901, 2, 22, NULL, 'Arial', 8.5, 2, 'Ch', NULL), (901, 1, 1, 'TIENDA', 'Arial', 10, 1, 'H', NULL), (901, 3, 818, NULL, 'Arial', 8, 1, NULL, 2)");
                Sql(cn, "INSERT INTO PAR_COLUMNAS_FORMATO (IMPRESION, SECUENCIA, COLUMNA, ALINEACION, ANCHO, ENCABEZADO, LINEAS, TAMAÑO, TIPO_LETRA) VALUES " +
                    "(901, 2, 2, 3, 20, 'Precio', 1, 8, 'Arial'), (901, 2, 1, 1, 40, 'Producto', 2, 8, 'Arial')");
                try
                {
                    var imp = new global::Impresion.Impresion { Conexion = Database.Db };
                    imp.SetMensajeImpresion(new MensajeImpresion { TipoFormato = TipoFormato.VALE, Impresora = "IMPRESORA-INEXISTENTE", Formato = 901, Copias = 1 });
                    // The format is laid out before the printer is looked for; no such printer stops the job.
                    Exception e = Assert.ThrowsAny<Exception>(() => imp.ImprimirDocumento());
                    Assert.Contains("No se encontro la impresora", e.Message);

                    Assert.Equal(new object[] { 1, 2, 3 }, imp.Formato.Lista.ToArray());
                    var lineas = (DetalleImpresion)imp.Formato.Detalles[2];
                    Assert.Equal(22, lineas.Variable);
                    Assert.Equal(Orientacion.Vertical, lineas.Orientacion);
                    Assert.Equal("Producto", ((Columna)lineas.Columnas[1]).Encabezado);
                    Assert.Equal(Alineacion.Derecha, ((Columna)lineas.Columnas[2]).Alineacion);
                    Assert.Equal(20f, ((Columna)lineas.Columnas[2]).Ancho);
                    // The parent's Detalles keep the child line's sequence as text, "3", and the
                    // child itself is marked Detalle.
                    Assert.Equal("3", lineas.Detalles[1]);
                    Assert.True(((DetalleImpresion)imp.Formato.Detalles[3]).Detalle);
                    Assert.Equal("TIENDA", ((DetalleImpresion)imp.Formato.Detalles[1]).Valor);
                }
                finally
                {
                    Sql(cn, "DELETE FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = 901");
                    Sql(cn, "DELETE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = 901");
                }
            }
        }

        // The store program's names for a job must reach one of the three kinds that print.
        [Theory]
        [InlineData(TipoFormato.TXT, TipoFormato.Documentos)]
        [InlineData(TipoFormato.NotaCredito, TipoFormato.Documentos)]
        [InlineData(TipoFormato.TicketCliente, TipoFormato.Documentos)]
        [InlineData(TipoFormato.CertGarant, TipoFormato.Documentos)]
        [InlineData(TipoFormato.PickingList, TipoFormato.Documentos)]
        [InlineData(TipoFormato.VALE, TipoFormato.Vales)]
        public void TipoFormato_StoreNamesAreTheKindsThatPrint(TipoFormato name, TipoFormato kind)
        {
            // Equal values mean these names are aliases of the kind given with them.
            Assert.Equal(kind, name);
        }
    }
}
