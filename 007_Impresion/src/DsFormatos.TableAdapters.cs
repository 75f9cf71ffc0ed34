using System;
using System.Data;
using System.Data.OracleClient;
using System.Runtime.CompilerServices;
using T = Impresion.DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable;

namespace Impresion.DsFormatosTableAdapters
{
    /// <summary>Reads DsFormatos tables over Connection; values go as bind variables (name, value pairs).</summary>
    public abstract class TableAdapterBase
    {
        public OracleConnection Connection { get; set; } = new OracleConnection();

        protected OracleCommand Command(string sql, object[] p)
        {
            OracleCommand c = new OracleCommand(sql, Connection);
            for (int i = 0; i < p.Length; i += 2) c.Parameters.AddWithValue((string)p[i], p[i + 1]);
            return c;
        }

        protected int Fill(DataTable t, string sql, params object[] p)
        {
            t.Clear();
            return new OracleDataAdapter { SelectCommand = Command(sql, p) }.Fill(t);
        }

        protected object Scalar(string sql, params object[] p)
        {
            bool open = Connection.State == ConnectionState.Open;
            if (!open) Connection.Open();
            try { return Command(sql, p).ExecuteScalar(); }
            finally { if (!open) Connection.Close(); }
        }

        /// <summary>The ticket-printing job supplies these queries; until then they fail loudly.</summary>
        protected static Exception Pending([CallerMemberName] string m = null)
        { return new NotImplementedException("Impresión de tickets: la consulta " + m + " está pendiente (ticket printing job)."); }
    }

    public class PAR_FORMATO_IMPRESIONESTableAdapter : TableAdapterBase
    {
        public int FillFormato(DsFormatos.PAR_FORMATO_IMPRESIONESDataTable t, long formato)
        {
            return Fill(t, "SELECT SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION, ATRIBUTOS, LINEA_PADRE" +
                " FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = :IMPRESION ORDER BY SECUENCIA", "IMPRESION", formato);
        }

        /// <summary>Marks the document as printed.</summary>
        public int UpdateDocumento(long llave1) { throw Pending(); }
        /// <summary>Marks the order's lines of this printer as printed.</summary>
        public int UpdateComanda(long impresora, long llave1) { throw Pending(); }
    }

    public class PAR_COLUMNAS_FORMATOTableAdapter : TableAdapterBase
    {
        public int FillColumnas(DsFormatos.PAR_COLUMNAS_FORMATODataTable t, long formato)
        {
            return Fill(t, "SELECT SECUENCIA, ALINEACION, ANCHO, ATRIBUTOS, ENCABEZADO, LINEAS, TAMAÑO, TIPO_LETRA, ALINEACIONE, ANCHOE," +
                " ATRIBUTOSE, TAMAÑOE, TIPO_LETRAE FROM PAR_COLUMNAS_FORMATO WHERE IMPRESION = :IMPRESION ORDER BY SECUENCIA, COLUMNA",
                "IMPRESION", formato);
        }
    }

    public class PAR_IMPRESORASTableAdapter : TableAdapterBase
    {
        /// <summary>The kitchen/area printers (IMPRESORA, NOMBRE) that print part of the order.</summary>
        public int FillImpresorasComanda(DsFormatos.PAR_IMPRESORASDataTable t, long orden) { throw Pending(); }
    }

    /// <summary>The printed values of each format VARIABLE (see Impresion.CargarDetalle).</summary>
    public class PAR_COLUMNAS_IMPRESIONTableAdapter : TableAdapterBase
    {
        public string Sysdate() { return Convert.ToString(Scalar("SELECT TO_CHAR(SYSDATE, 'DD/MM/YYYY HH24:MI:SS') FROM DUAL")); }

        public int FillTexto(T dt, long formato, int secuencia) { throw Pending(); }
        public int FillDummy(T dt, string valor) { throw Pending(); }
        public int FillFecha(T dt) { throw Pending(); }
        public int FillDetalleComanda(T dt, long llave1, string fecha, long impresora) { throw Pending(); }
        public int FillDetalleComandaFase(T dt, long llave1, string fecha, long impresora, int fase) { throw Pending(); }
        public int FillDetalleCombosComanda(T dt, long llave1, long llave2, string fecha) { throw Pending(); }
        public int FillVariaciones(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillDescuentoLinea(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillPrecioUnitario(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillGarantia(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillSerieGarantia(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillPlacaGarantia(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillProductoGarantia(T dt, long llave1, long llave2) { throw Pending(); }
        public int FillVuelto(T dt, long llave1) { throw Pending(); }
        public int FillSubtotal(T dt, long llave1) { throw Pending(); }
        public int FillTotalCuenta(T dt, long llave1) { throw Pending(); }
        public int FillMesa(T dt, long llave1) { throw Pending(); }
        public int FillPagado(T dt, long llave1) { throw Pending(); }
        public int FillNombreCliente(T dt, long llave1) { throw Pending(); }
        public int FillNitCliente(T dt, long llave1) { throw Pending(); }
        public int FillDireccionCliente(T dt, long llave1) { throw Pending(); }
        public int FillTelefonoCliente(T dt, long llave1) { throw Pending(); }
        public int FillResolucionFactura(T dt, long llave1) { throw Pending(); }
        public int FillDetalleCuenta(T dt, long llave1) { throw Pending(); }
        public int FillVale(T dt, long llave1) { throw Pending(); }
        public int FillClienteVale(T dt, long llave1) { throw Pending(); }
        public int FillVencimientoVale(T dt, long llave1) { throw Pending(); }
        public int FillEmisionVale(T dt, long llave1) { throw Pending(); }
        public int FillMontoVale(T dt, long llave1) { throw Pending(); }
        public int FillTotalLetrasVale(T dt, long llave1) { throw Pending(); }
        public int FillDescuento(T dt, long llave1) { throw Pending(); }
        public int FillUsuario(T dt, long llave1) { throw Pending(); }
        public int FillPropina(T dt, long llave1) { throw Pending(); }
        public int FillTotalFactura(T dt, long llave1) { throw Pending(); }
        public int FillNoOrden(T dt, long llave1) { throw Pending(); }
        public int FillPagadoRecibo(T dt, long llave1) { throw Pending(); }
        public int FillFechaDocumento(T dt, long llave1) { throw Pending(); }
        public int FillSubtotalFac(T dt, long llave1) { throw Pending(); }
        public int FillDescuentoFac(T dt, long llave1) { throw Pending(); }
        public int FillRangoResolucionFactura(T dt, long llave1) { throw Pending(); }
        public int FillFechaResolucion(T dt, long llave1) { throw Pending(); }
        public int FillFactura(T dt, long llave1) { throw Pending(); }
        public int FillDetallePago(T dt, long llave1) { throw Pending(); }
        public int FillPuntos(T dt, long llave1) { throw Pending(); }
        public int FillTarjeta(T dt, long llave1) { throw Pending(); }
        public int FillCajero(T dt, long llave1) { throw Pending(); }
        public int FillMensajeDonacion(T dt, long llave1) { throw Pending(); }
        public int FillResolucionNC(T dt, long llave1) { throw Pending(); }
        public int FillRangoResolucionNC(T dt, long llave1) { throw Pending(); }
        public int FillFechaResolucionNC(T dt, long llave1) { throw Pending(); }
        public int FillTipoDevolucion(T dt, long llave1) { throw Pending(); }
        public int FillDetallePagoRecibo(T dt, long llave1) { throw Pending(); }
        public int FillVueltoRecibo(T dt, long llave1) { throw Pending(); }
        public int FillMensajeDonacionRecibo(T dt, long llave1) { throw Pending(); }
        public int FillFacturaNotaCredito(T dt, long llave1) { throw Pending(); }
        public int FillFechaFacturaNC(T dt, long llave1) { throw Pending(); }
        public int FillDetalleCuentaSImpSDesc(T dt, long llave1) { throw Pending(); }
        public int FillImpuesto(T dt, long llave1) { throw Pending(); }
        public int FillSubtotalSImpSDesc(T dt, long llave1) { throw Pending(); }
        public int FillFacturasAbonadas(T dt, long llave1) { throw Pending(); }
        public int FillSaldo(T dt, long llave1) { throw Pending(); }
        public int FillVencimiento(T dt, long llave1) { throw Pending(); }
        public int FillTotalContrasena(T dt, long llave1) { throw Pending(); }
        public int FillDetalleCuentaSImpExc(T dt, long llave1) { throw Pending(); }
        public int FillPagareDocto(T dt, long llave1) { throw Pending(); }
        public int FillListaPrecios(T dt, long llave1) { throw Pending(); }
        public int FillTasaCambioMBMA(T dt, long llave1) { throw Pending(); }
        public int FillTotalDocMA(T dt, long llave1) { throw Pending(); }
        public int FillDescuentoNetoFac(T dt, long llave1) { throw Pending(); }
        public int FillLetrasDocto(T dt, long llave1) { throw Pending(); }
        public int FillOriginalCopia(T dt, long llave1) { throw Pending(); }
        public int FillObservacionesNombreSocio(T dt, long llave1) { throw Pending(); }
        public int FillDetalleDespacho(T dt, long llave1) { throw Pending(); }
        public int FillEsApartado(T dt, long llave1) { throw Pending(); }
    }
}
