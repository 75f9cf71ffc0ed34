/*
 * Reads the values printed on documents from Oracle into DsFormatos tables, and records that a
 * document or an order's lines were printed. TableAdapterBase builds every command on one shared
 * Connection, binding alternating name/value pairs as parameters. Fill clears the target table and
 * lets the data adapter open and close the connection, while Execute and Scalar open it only when
 * it is closed. PAR_FORMATO_IMPRESIONES and PAR_COLUMNAS_FORMATO read a format's lines and
 * columns. Each PAR_COLUMNAS_IMPRESION method composes SQL from shared FROM/WHERE fragments and
 * returns one format variable's rows. The print counter must be read before UpdateDocumento runs.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using T = Impresion.DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable;

namespace Impresion.DsFormatosTableAdapters
{
    /// <summary>Reads DsFormatos tables over Connection; values go as bind variables (name, value pairs).</summary>
    public abstract class TableAdapterBase
    {
        /// <summary>
        /// Starts without a connection string, so callers must set one before any fill. Every
        /// command of the adapter uses this same connection.
        /// </summary>
        public OracleConnection Connection { get; set; } = new OracleConnection();

        /// <summary>
        /// p holds pairs: even slots are names matching the :NAME placeholders without the colon,
        /// odd slots are their values. For example ("DOCUMENTO", 5, "LINEA", 2) binds two
        /// parameters. An odd-length array throws at p[i + 1], and a name that is not a string
        /// throws on the cast.
        /// </summary>
        protected OracleCommand Command(string sql, object[] p)
        {
            OracleCommand c = new OracleCommand(sql, Connection);
            for (int i = 0; i < p.Length; i += 2) c.Parameters.AddWithValue((string)p[i], p[i + 1]);
            return c;
        }

        /// <summary>
        /// Clearing first stops repeated fills from piling up rows. DataAdapter.Fill opens a closed
        /// connection and closes it again itself. The result is the number of rows added, so 0
        /// means the variable has nothing to print.
        /// </summary>
        protected int Fill(DataTable t, string sql, params object[] p)
        {
            t.Clear();
            return new OracleDataAdapter { SelectCommand = Command(sql, p) }.Fill(t);
        }

        protected int Execute(string sql, params object[] p)
        {
            // Only a connection opened here is closed in finally, so a connection the caller left
            // open stays open after the call.
            bool open = Connection.State == ConnectionState.Open;
            if (!open) Connection.Open();
            try { return Command(sql, p).ExecuteNonQuery(); }
            finally { if (!open) Connection.Close(); }
        }

        /// <summary>
        /// ExecuteScalar gives null when no row comes back and DBNull when the value is null, and
        /// Convert.ToString turns both into an empty string in Sysdate.
        /// </summary>
        protected object Scalar(string sql, params object[] p)
        {
            bool open = Connection.State == ConnectionState.Open;
            if (!open) Connection.Open();
            try { return Command(sql, p).ExecuteScalar(); }
            finally { if (!open) Connection.Close(); }
        }
    }

    public class PAR_FORMATO_IMPRESIONESTableAdapter : TableAdapterBase
    {
        public int FillFormato(DsFormatos.PAR_FORMATO_IMPRESIONESDataTable t, long formato)
        {
            return Fill(t, "SELECT SECUENCIA, VARIABLE, VALOR, TIPO_LETRA, TAMAÑO, ALINEACION, ATRIBUTOS, LINEA_PADRE" +
                " FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = :IMPRESION ORDER BY SECUENCIA", "IMPRESION", formato);
        }

        /// <summary>Marks the document as printed (one more print).</summary>
        public int UpdateDocumento(long llave1)
        {
            // NVL makes a null counter count as 0, so the first print sets it to 1. From then on
            // FillOriginalCopia prints COPIA, so read that variable before calling this.
            return Execute("UPDATE WMS_DOCUMENTOS SET IMPRESIONES = NVL(IMPRESIONES, 0) + 1 WHERE DOCUMENTO = :DOCUMENTO", "DOCUMENTO", llave1);
        }

        /// <summary>Marks the order's lines of this printer as printed.</summary>
        public int UpdateComanda(long impresora, long llave1)
        {
            // Only lines whose IMPRESO_EL is still null are stamped, so running this again never
            // moves an existing print time. The SKU subquery limits the stamp to lines that this
            // printer's classification takes.
            return Execute("UPDATE WMS_SKUS_X_DOCUMENTO l SET IMPRESO_EL = SYSDATE WHERE l.DOCUMENTO = :DOCUMENTO AND l.IMPRESO_EL IS NULL" +
                " AND l.SKU IN (SELECT c.SKU FROM WMS_SKUS_X_CLASIFICACION c, PAR_IMPRESORAS i WHERE i.IMPRESORA = :IMPRESORA AND c.CLASIFICACION = i.CLASIFICACION)",
                "DOCUMENTO", llave1, "IMPRESORA", impresora);
        }
    }

    public class PAR_COLUMNAS_FORMATOTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Columns come grouped by format line (SECUENCIA) and then in COLUMNA order within each
        /// line.
        /// </summary>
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
        public int FillImpresorasComanda(DsFormatos.PAR_IMPRESORASDataTable t, long orden)
        {
            // DISTINCT keeps one row per printer even when several of its lines match. Because
            // only unprinted lines count, an order whose lines are all stamped returns no
            // printers.
            return Fill(t, "SELECT DISTINCT i.IMPRESORA, i.NOMBRE FROM PAR_IMPRESORAS i, WMS_SKUS_X_CLASIFICACION c, WMS_SKUS_X_DOCUMENTO l" +
                " WHERE l.DOCUMENTO = :DOCUMENTO AND l.IMPRESO_EL IS NULL AND c.SKU = l.SKU AND i.CLASIFICACION = c.CLASIFICACION", "DOCUMENTO", orden);
        }
    }

    /// <summary>The printed values of each format VARIABLE (see Impresion.CargarDetalle): columns COLUMNA1.. in print order,
    /// LLAVE2 the document line of detail rows. LLAVE1 is the document (a voucher for the voucher fills); the payments
    /// of an invoice are those of its receipts (DOC_ABONO_DOCUMENTOS), a receipt's are its own.</summary>
    public class PAR_COLUMNAS_IMPRESIONTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Each fragment ends with the bind variable it needs. Doc pairs only with fragments that
        /// bind just :DOCUMENTO, and Vale needs DocVale.
        /// </summary>
        const string Documento = " FROM WMS_DOCUMENTOS d WHERE d.DOCUMENTO = :DOCUMENTO";
        const string Socio = " FROM WMS_DOCUMENTOS d, WMS_SOCIOS s WHERE d.DOCUMENTO = :DOCUMENTO AND s.SOCIO = d.SOCIO";
        // The invoice of a credit note: a refund's note names it as second parent (its first is the return order).
        const string Padre = " FROM WMS_DOCUMENTOS d, WMS_DOCUMENTOS f WHERE d.DOCUMENTO = :DOCUMENTO AND f.DOCUMENTO = NVL(d.DOCUMENTO_PADRE2, d.DOCUMENTO_PADRE)";
        const string Talonario = " FROM WMS_DOCUMENTOS d, WMS_TALONARIOS t WHERE d.DOCUMENTO = :DOCUMENTO AND t.CAJA = d.CAJA";
        const string Lineas = " FROM WMS_SKUS_X_DOCUMENTO l, WMS_SKUS k WHERE l.DOCUMENTO = :DOCUMENTO AND k.SKU = l.SKU";
        /// <summary>
        /// Adds :LINEA, so it needs DocLinea to bind both values.
        /// </summary>
        const string Linea = Lineas + " AND l.LINEA = :LINEA";
        /// <summary>
        /// A document with no rows in DOC_ABONO_DOCUMENTOS has no payments here. Plain aggregates
        /// then return one row holding null.
        /// </summary>
        const string PagosFactura = " FROM WMS_PAGO_DOCUMENTOS p WHERE p.DOCUMENTO IN (SELECT a.RECIBO FROM DOC_ABONO_DOCUMENTOS a WHERE a.DOCUMENTO = :DOCUMENTO)";
        const string PagosRecibo = " FROM WMS_PAGO_DOCUMENTOS p WHERE p.DOCUMENTO = :DOCUMENTO";
        const string Vale = " FROM DOC_VALES v WHERE v.VALE = :VALE";
        // A line: quantity, description (a kit's components marked + under it, with no price), unit price, amount.
        const string Detalle = "SELECT ROUND(l.CANTIDAD, 2) COLUMNA1, CASE WHEN l.LINEA_PADRE IS NULL THEN '' ELSE '+ ' END || NVL(l.DESCRIPCION, k.DESCRIPCION) COLUMNA2, ";
        const string Orden = " ORDER BY NVL(l.LINEA_PADRE, l.LINEA), l.LINEA";
        // A payment: its type and the amount given.
        const string Pago = "SELECT CG_F_CODE_MEANING('TIPO PAGO', p.TIPO_PAGO) COLUMNA1, ROUND(NVL(p.PAGADO, p.VALOR), 2) COLUMNA2";
        /// <summary>
        /// NVL counts a payment without PAGADO as given exactly. For example, cash VALOR 80 with
        /// PAGADO 100 plus a card VALOR 20 gives 120 - 100 = 20.
        /// </summary>
        const string Vuelto = "SELECT ROUND(SUM(NVL(p.PAGADO, p.VALOR)) - SUM(p.VALOR), 2) COLUMNA1";
        /// <summary>
        /// SUM is null when nothing was donated, and the callers' HAVING SUM(p.DONADO) &gt; 0 then
        /// drops the row.
        /// </summary>
        const string Donacion = "SELECT ROUND(SUM(p.DONADO), 2) COLUMNA1";

        /// <summary>
        /// Uses the same DD/MM/YYYY HH24:MI:SS mask as the TO_DATE in the order-ticket fills, so
        /// its result can be passed to them as fecha.
        /// </summary>
        public string Sysdate() { return Convert.ToString(Scalar("SELECT TO_CHAR(SYSDATE, 'DD/MM/YYYY HH24:MI:SS') FROM DUAL")); }

        int Doc(T dt, string select, string from, long documento) { return Fill(dt, "SELECT " + select + from, "DOCUMENTO", documento); }
        /// <summary>
        /// where is appended after the line filter, so it must begin with AND.
        /// </summary>
        int DocLinea(T dt, string select, long documento, long linea, string where = "")
        {
            return Fill(dt, "SELECT " + select + Linea + where, "DOCUMENTO", documento, "LINEA", linea);
        }
        int DocVale(T dt, string select, long vale) { return Fill(dt, "SELECT " + select + Vale, "VALE", vale); }

        public int FillTexto(T dt, long formato, int secuencia)
        {
            return Fill(dt, "SELECT VALOR COLUMNA1 FROM PAR_FORMATO_IMPRESIONES WHERE IMPRESION = :IMPRESION AND SECUENCIA = :SECUENCIA",
                "IMPRESION", formato, "SECUENCIA", secuencia);
        }
        /// <summary>
        /// Returns the given value as a single row through DUAL.
        /// </summary>
        public int FillDummy(T dt, string valor) { return Fill(dt, "SELECT :VALOR COLUMNA1 FROM DUAL", "VALOR", valor); }
        public int FillFecha(T dt) { return Fill(dt, "SELECT TO_CHAR(SYSDATE, 'DD/MM/YYYY HH24:MI') COLUMNA1 FROM DUAL"); }

        // The order's lines that the printer's classifications take and that were not printed before this print began.
        public int FillDetalleComanda(T dt, long llave1, string fecha, long impresora) { return FillDetalleComandaFase(dt, llave1, fecha, impresora, 0); }
        // Fase: the delivery stage of the line (SITUACION_ENTREGA); 0 takes every stage.
        public int FillDetalleComandaFase(T dt, long llave1, string fecha, long impresora, int fase)
        {
            // Takes top-level lines only; their kit components come from FillDetalleCombosComanda
            // using LLAVE2. Lines stamped at or after fecha still count, so lines stamped during
            // the current print run are kept. :FASE appears twice but binds once, because
            // System.Data.OracleClient binds parameters by name.
            return Fill(dt, "SELECT ROUND(l.CANTIDAD, 2) COLUMNA1, NVL(l.DESCRIPCION, k.DESCRIPCION) COLUMNA2, l.LINEA LLAVE2" + Lineas +
                " AND l.LINEA_PADRE IS NULL AND (l.IMPRESO_EL IS NULL OR l.IMPRESO_EL >= TO_DATE(:FECHA, 'DD/MM/YYYY HH24:MI:SS'))" +
                " AND (:FASE = 0 OR l.SITUACION_ENTREGA = :FASE) AND l.SKU IN (SELECT c.SKU FROM WMS_SKUS_X_CLASIFICACION c, PAR_IMPRESORAS i" +
                " WHERE i.IMPRESORA = :IMPRESORA AND c.CLASIFICACION = i.CLASIFICACION) ORDER BY l.LINEA",
                "DOCUMENTO", llave1, "FECHA", fecha, "FASE", fase, "IMPRESORA", impresora);
        }
        // The components of the kit on line llave2.
        public int FillDetalleCombosComanda(T dt, long llave1, long llave2, string fecha)
        {
            // There is no printer filter here, so a kit's components follow their parent line to
            // whichever printer took it.
            return Fill(dt, "SELECT ROUND(l.CANTIDAD, 2) COLUMNA1, NVL(l.DESCRIPCION, k.DESCRIPCION) COLUMNA2, l.LINEA LLAVE2" + Lineas +
                " AND l.LINEA_PADRE = :LINEA AND (l.IMPRESO_EL IS NULL OR l.IMPRESO_EL >= TO_DATE(:FECHA, 'DD/MM/YYYY HH24:MI:SS')) ORDER BY l.LINEA",
                "DOCUMENTO", llave1, "LINEA", llave2, "FECHA", fecha);
        }
        // The line's notes (how the customer wants it).
        public int FillVariaciones(T dt, long llave1, long llave2)
        {
            // The IS NOT NULL filter leaves the table empty when the line has no notes.
            return DocLinea(dt, "l.OBSERVACIONES COLUMNA1", llave1, llave2, " AND l.OBSERVACIONES IS NOT NULL");
        }
        /// <summary>
        /// No row is returned unless the discount is above zero.
        /// </summary>
        public int FillDescuentoLinea(T dt, long llave1, long llave2) { return DocLinea(dt, "ROUND(l.DESCUENTO, 2) COLUMNA1", llave1, llave2, " AND l.DESCUENTO > 0"); }
        public int FillPrecioUnitario(T dt, long llave1, long llave2) { return DocLinea(dt, "ROUND(l.PRECIO_UNITARIO, 2) COLUMNA1", llave1, llave2); }
        public int FillGarantia(T dt, long llave1, long llave2)
        {
            return DocLinea(dt, "k.MESES_GARANTIA COLUMNA1, TO_CHAR(l.VENCIMIENTO_GARANTIA, 'DD/MM/YYYY') COLUMNA2", llave1, llave2);
        }
        public int FillSerieGarantia(T dt, long llave1, long llave2)
        {
            // Returns one row per serial number of the line, ordered by serial.
            return Fill(dt, "SELECT SERIE COLUMNA1 FROM WMS_SERIES_X_DOCUMENTO WHERE DOCUMENTO = :DOCUMENTO AND LINEA = :LINEA ORDER BY SERIE",
                "DOCUMENTO", llave1, "LINEA", llave2);
        }
        // The warranty card's number (the product's bar code) and the product.
        public int FillPlacaGarantia(T dt, long llave1, long llave2) { return DocLinea(dt, "k.CODIGO_BARRAS COLUMNA1", llave1, llave2); }
        public int FillProductoGarantia(T dt, long llave1, long llave2) { return DocLinea(dt, "k.SKU_ALTERNO COLUMNA1, NVL(l.DESCRIPCION, k.DESCRIPCION) COLUMNA2", llave1, llave2); }

        /// <summary>
        /// Without GROUP BY this always yields one row, which is null when there are no payments.
        /// FillVueltoRecibo's HAVING instead yields no row in that case.
        /// </summary>
        public int FillVuelto(T dt, long llave1) { return Fill(dt, Vuelto + PagosFactura, "DOCUMENTO", llave1); }
        /// <summary>
        /// Quantity times price before discounts and before subtracting tax.
        /// </summary>
        public int FillSubtotal(T dt, long llave1) { return Doc(dt, "ROUND(SUM(l.CANTIDAD * l.PRECIO_UNITARIO), 2) COLUMNA1", Lineas, llave1); }
        public int FillTotalCuenta(T dt, long llave1) { return Doc(dt, "ROUND(d.TOTAL, 2) COLUMNA1", Documento, llave1); }
        // The order's place: its till.
        public int FillMesa(T dt, long llave1) { return Doc(dt, "d.CAJA COLUMNA1", Documento, llave1); }
        public int FillPagado(T dt, long llave1) { return Doc(dt, "ROUND(SUM(NVL(p.PAGADO, p.VALOR)), 2) COLUMNA1", PagosFactura, llave1); }
        /// <summary>
        /// The join on SOCIO returns no row for a document without a customer; the same holds for
        /// the other Socio fills.
        /// </summary>
        public int FillNombreCliente(T dt, long llave1) { return Doc(dt, "s.NOMBRE COLUMNA1", Socio, llave1); }
        public int FillNitCliente(T dt, long llave1) { return Doc(dt, "s.NIT COLUMNA1", Socio, llave1); }
        /// <summary>
        /// The document's own address takes precedence over the customer's.
        /// </summary>
        public int FillDireccionCliente(T dt, long llave1) { return Doc(dt, "NVL(d.DIRECCION1, s.DIRECCION1) COLUMNA1", Socio, llave1); }
        public int FillTelefonoCliente(T dt, long llave1) { return Doc(dt, "s.TELEFONOS COLUMNA1", Socio, llave1); }
        // The invoice book's authorization, its numbers and date (the till's book).
        public int FillResolucionFactura(T dt, long llave1) { return Doc(dt, "t.RESOLUCION COLUMNA1", Talonario, llave1); }
        /// <summary>
        /// For example, SERIE A numbered 1 to 500 gives "A-1" and "A-500". If several books share
        /// the till, each gives its own row.
        /// </summary>
        public int FillRangoResolucionFactura(T dt, long llave1) { return Doc(dt, "t.SERIE || '-' || t.NUMERO_DESDE COLUMNA1, t.SERIE || '-' || t.NUMERO_HASTA COLUMNA2", Talonario, llave1); }
        public int FillFechaResolucion(T dt, long llave1) { return Doc(dt, "TO_CHAR(t.FECHA_RESOLUCION, 'DD/MM/YYYY') COLUMNA1", Talonario, llave1); }
        /// <summary>
        /// Credit notes read the same book as invoices, the till's book.
        /// </summary>
        public int FillResolucionNC(T dt, long llave1) { return FillResolucionFactura(dt, llave1); }
        public int FillRangoResolucionNC(T dt, long llave1) { return FillRangoResolucionFactura(dt, llave1); }
        public int FillFechaResolucionNC(T dt, long llave1) { return FillFechaResolucion(dt, llave1); }

        public int FillDetalleCuenta(T dt, long llave1)
        {
            // Components (LINEA_PADRE set) get null price and amount. The amount is quantity ×
            // price − discount: for example, 2 × 10.00 with a 1.50 discount gives 18.50.
            return Fill(dt, Detalle + "CASE WHEN l.LINEA_PADRE IS NULL THEN ROUND(l.PRECIO_UNITARIO, 2) END COLUMNA3," +
                " CASE WHEN l.LINEA_PADRE IS NULL THEN ROUND(l.CANTIDAD * l.PRECIO_UNITARIO - NVL(l.DESCUENTO, 0), 2) END COLUMNA4, l.LINEA LLAVE2" + Lineas + Orden,
                "DOCUMENTO", llave1);
        }
        // Prices without tax and before discounts.
        public int FillDetalleCuentaSImpSDesc(T dt, long llave1)
        {
            // For example, quantity 2 at 11.20 with tax 2.40 gives a unit price of 11.20 − 1.20 =
            // 10.00 and an amount of 22.40 − 2.40 = 20.00. Dividing by CANTIDAD makes Oracle raise
            // a divisor-is-zero error for a zero quantity.
            return Fill(dt, Detalle + "ROUND(l.PRECIO_UNITARIO - NVL(l.IMPUESTO, 0) / l.CANTIDAD, 2) COLUMNA3," +
                " ROUND(l.CANTIDAD * l.PRECIO_UNITARIO - NVL(l.IMPUESTO, 0), 2) COLUMNA4, l.LINEA LLAVE2" + Lineas + Orden, "DOCUMENTO", llave1);
        }
        // Prices without tax (for exempt customers), the amount after discounts.
        public int FillDetalleCuentaSImpExc(T dt, long llave1)
        {
            // Same as FillDetalleCuentaSImpSDesc but the discount is also taken from the amount;
            // with a 1.00 discount that example gives 19.00. Components get prices here too.
            return Fill(dt, Detalle + "ROUND(l.PRECIO_UNITARIO - NVL(l.IMPUESTO, 0) / l.CANTIDAD, 2) COLUMNA3," +
                " ROUND(l.CANTIDAD * l.PRECIO_UNITARIO - NVL(l.IMPUESTO, 0) - NVL(l.DESCUENTO, 0), 2) COLUMNA4, l.LINEA LLAVE2" + Lineas + Orden, "DOCUMENTO", llave1);
        }
        // Lines delivered elsewhere: quantity, product, address and date of delivery.
        public int FillDetalleDespacho(T dt, long llave1)
        {
            // Only lines with A_DOMICILIO set are returned, components included when they carry
            // the mark.
            return Fill(dt, Detalle + "l.DIRECCION COLUMNA3, TO_CHAR(l.FECHA_ENTREGA, 'DD/MM/YYYY') COLUMNA4, l.LINEA LLAVE2" + Lineas +
                " AND l.A_DOMICILIO IS NOT NULL" + Orden, "DOCUMENTO", llave1);
        }

        public int FillVale(T dt, long llave1) { return DocVale(dt, "v.VALE COLUMNA1", llave1); }
        public int FillClienteVale(T dt, long llave1)
        {
            // The name the voucher was issued to takes precedence over its customer's name.
            return DocVale(dt, "NVL(v.A_NOMBRE_DE, (SELECT s.NOMBRE FROM WMS_SOCIOS s WHERE s.SOCIO = v.SOCIO)) COLUMNA1", llave1);
        }
        public int FillVencimientoVale(T dt, long llave1) { return DocVale(dt, "TO_CHAR(v.VENCE_EL, 'DD/MM/YYYY') COLUMNA1", llave1); }
        public int FillEmisionVale(T dt, long llave1) { return DocVale(dt, "TO_CHAR(v.CREADO_EL, 'DD/MM/YYYY') COLUMNA1", llave1); }
        public int FillMontoVale(T dt, long llave1) { return DocVale(dt, "ROUND(v.MONTO, 2) COLUMNA1", llave1); }
        public int FillTotalLetrasVale(T dt, long llave1) { return DocVale(dt, "WMS_F_NUMERO_LETRAS(v.MONTO) COLUMNA1", llave1); }

        /// <summary>
        /// NVL treats a missing discount as 0. The result is always one row.
        /// </summary>
        public int FillDescuento(T dt, long llave1) { return Doc(dt, "ROUND(SUM(NVL(l.DESCUENTO, 0)), 2) COLUMNA1", Lineas, llave1); }
        public int FillUsuario(T dt, long llave1) { return Doc(dt, "d.USUARIO1 COLUMNA1", Documento, llave1); }
        // The service charge (PCT_RECARGO) on the amount of the lines.
        public int FillPropina(T dt, long llave1)
        {
            // Percent of the net line total; for example, 10% of 150.00 gives 15.00. A null
            // PCT_RECARGO gives 0.
            return Doc(dt, "ROUND(NVL(d.PCT_RECARGO, 0) / 100 * (SELECT SUM(l.CANTIDAD * l.PRECIO_UNITARIO - NVL(l.DESCUENTO, 0))" +
                " FROM WMS_SKUS_X_DOCUMENTO l WHERE l.DOCUMENTO = d.DOCUMENTO), 2) COLUMNA1", Documento, llave1);
        }
        public int FillTotalFactura(T dt, long llave1) { return FillTotalCuenta(dt, llave1); }
        public int FillNoOrden(T dt, long llave1) { return Doc(dt, "d.DOCUMENTO_PADRE COLUMNA1", Documento, llave1); }
        /// <summary>
        /// HAVING COUNT(1) &gt; 0 returns no row, instead of a null one, when the receipt has no
        /// payments.
        /// </summary>
        public int FillPagadoRecibo(T dt, long llave1) { return Doc(dt, "ROUND(SUM(NVL(p.PAGADO, p.VALOR)), 2) COLUMNA1", PagosRecibo + " HAVING COUNT(1) > 0", llave1); }
        public int FillFechaDocumento(T dt, long llave1) { return Doc(dt, "TO_CHAR(d.FECHA_EMISION, 'DD/MM/YYYY HH24:MI') COLUMNA1", Documento, llave1); }
        public int FillSubtotalFac(T dt, long llave1) { return FillSubtotal(dt, llave1); }
        public int FillDescuentoFac(T dt, long llave1) { return FillDescuento(dt, llave1); }
        // The discounts without their tax.
        public int FillDescuentoNetoFac(T dt, long llave1)
        {
            // Takes the tax back out of tax-inclusive discounts; for example, 11.20 at 12% gives
            // 10.00. MAX is there only because PCT_IMPUESTO has to appear inside an aggregate in
            // an ungrouped query.
            return Doc(dt, "ROUND(SUM(NVL(l.DESCUENTO, 0)) / (1 + NVL(MAX(d.PCT_IMPUESTO), 0) / 100), 2) COLUMNA1",
                " FROM WMS_DOCUMENTOS d, WMS_SKUS_X_DOCUMENTO l WHERE d.DOCUMENTO = :DOCUMENTO AND l.DOCUMENTO = d.DOCUMENTO", llave1);
        }
        // The document's series and number (a receipt without them: its document).
        public int FillFactura(T dt, long llave1) { return Doc(dt, "TRIM(LEADING '-' FROM d.SERIE || '-' || NVL(d.NO_DOCUMENTO, d.DOCUMENTO)) COLUMNA1", Documento, llave1); }
        /// <summary>
        /// Payments are ordered by receipt and then by line within each receipt.
        /// </summary>
        public int FillDetallePago(T dt, long llave1) { return Fill(dt, Pago + PagosFactura + " ORDER BY p.DOCUMENTO, p.LINEA", "DOCUMENTO", llave1); }
        public int FillDetallePagoRecibo(T dt, long llave1) { return Fill(dt, Pago + PagosRecibo + " ORDER BY p.LINEA", "DOCUMENTO", llave1); }
        public int FillVueltoRecibo(T dt, long llave1) { return Fill(dt, Vuelto + PagosRecibo + " HAVING COUNT(1) > 0", "DOCUMENTO", llave1); }
        public int FillMensajeDonacion(T dt, long llave1) { return Fill(dt, Donacion + PagosFactura + " HAVING SUM(p.DONADO) > 0", "DOCUMENTO", llave1); }
        public int FillMensajeDonacionRecibo(T dt, long llave1) { return Fill(dt, Donacion + PagosRecibo + " HAVING SUM(p.DONADO) > 0", "DOCUMENTO", llave1); }
        // The customer's loyalty points.
        public int FillPuntos(T dt, long llave1) { return Doc(dt, "s.PUNTOS COLUMNA1", Socio, llave1); }
        // The cards paid with: card number and authorization.
        public int FillTarjeta(T dt, long llave1) { return Fill(dt, "SELECT p.TARJETA COLUMNA1, p.AUTORIZACION COLUMNA2" + PagosFactura + " AND p.TARJETA IS NOT NULL", "DOCUMENTO", llave1); }
        // The cashier: the name of the user of the document's shift.
        public int FillCajero(T dt, long llave1)
        {
            // The cashier comes from the shift (JORNADA), not from the document's own user.
            return Doc(dt, "u.NOMBRES || ' ' || u.APELLIDOS COLUMNA1", " FROM WMS_DOCUMENTOS d, WMS_JORNADAS j, WMS_USUARIOS u" +
                " WHERE d.DOCUMENTO = :DOCUMENTO AND j.JORNADA = d.JORNADA AND u.USUARIO = j.USUARIO", llave1);
        }
        // The reason of a credit note: a refund's (D) is a return's reason, an Alt+F3 note's (N) a credit note's.
        public int FillTipoDevolucion(T dt, long llave1) { return Doc(dt, "CG_F_CODE_MEANING(DECODE(d.TIPO_DOCUMENTO, 'N', 'TIPO NOTA CREDITO', 'MOTIVO DEVOLUCION POS'), d.MOTIVO_DEVOLUCION) COLUMNA1", Documento, llave1); }
        // The invoice a credit note returns, and its date.
        public int FillFacturaNotaCredito(T dt, long llave1) { return Doc(dt, "f.SERIE || '-' || f.NO_DOCUMENTO COLUMNA1", Padre, llave1); }
        public int FillFechaFacturaNC(T dt, long llave1) { return Doc(dt, "TO_CHAR(f.FECHA_EMISION, 'DD/MM/YYYY') COLUMNA1", Padre, llave1); }
        public int FillImpuesto(T dt, long llave1) { return Doc(dt, "ROUND(SUM(NVL(l.IMPUESTO, 0)), 2) COLUMNA1", Lineas, llave1); }
        /// <summary>
        /// Line amounts without tax and before discounts; their sum matches
        /// FillDetalleCuentaSImpSDesc's COLUMNA4.
        /// </summary>
        public int FillSubtotalSImpSDesc(T dt, long llave1) { return Doc(dt, "ROUND(SUM(l.CANTIDAD * l.PRECIO_UNITARIO - NVL(l.IMPUESTO, 0)), 2) COLUMNA1", Lineas, llave1); }
        // The invoices a receipt pays: number and amount paid.
        public int FillFacturasAbonadas(T dt, long llave1)
        {
            // Lists the documents linked to this receipt in DOC_ABONO_DOCUMENTOS, ordered by
            // number.
            return Fill(dt, "SELECT f.SERIE || '-' || f.NO_DOCUMENTO COLUMNA1, ROUND(a.VALOR, 2) COLUMNA2 FROM DOC_ABONO_DOCUMENTOS a, WMS_DOCUMENTOS f" +
                " WHERE a.RECIBO = :DOCUMENTO AND f.DOCUMENTO = a.DOCUMENTO ORDER BY f.NO_DOCUMENTO", "DOCUMENTO", llave1);
        }
        public int FillSaldo(T dt, long llave1) { return Doc(dt, "ROUND(d.SALDO, 2) COLUMNA1", Documento, llave1); }
        public int FillVencimiento(T dt, long llave1) { return Doc(dt, "TO_CHAR(d.FECHA_VENCIMIENTO, 'DD/MM/YYYY') COLUMNA1", Documento, llave1); }
        // The total of the invoices a payment receipt (contraseña) takes.
        public int FillTotalContrasena(T dt, long llave1)
        {
            // Sums the full totals of the linked invoices, not the amounts applied to them.
            return Fill(dt, "SELECT ROUND(SUM(f.TOTAL), 2) COLUMNA1 FROM DOC_ABONO_DOCUMENTOS a, WMS_DOCUMENTOS f WHERE a.RECIBO = :DOCUMENTO AND f.DOCUMENTO = a.DOCUMENTO",
                "DOCUMENTO", llave1);
        }
        // The promissory note: the amount owed, in words, and when it falls due.
        public int FillPagareDocto(T dt, long llave1)
        {
            return Doc(dt, "ROUND(d.SALDO, 2) COLUMNA1, WMS_F_NUMERO_LETRAS(d.SALDO) COLUMNA2, TO_CHAR(d.FECHA_VENCIMIENTO, 'DD/MM/YYYY') COLUMNA3", Documento, llave1);
        }
        // The price list: the sales channel the document was sold through.
        public int FillListaPrecios(T dt, long llave1) { return Doc(dt, "d.FUERZA_VENTAS COLUMNA1", Documento, llave1); }
        public int FillTasaCambioMBMA(T dt, long llave1) { return Doc(dt, "d.TASA_CAMBIO_MA COLUMNA1", Documento, llave1); }
        public int FillTotalDocMA(T dt, long llave1)
        {
            // NULLIF turns a zero rate into a null quotient, and Oracle's || skips nulls, so a
            // zero or null rate prints the symbol alone. For example, a total of 780 at a rate of
            // 7.8 prints the symbol followed by 100.
            return Doc(dt, "WMS_F_SIMBOLO_MONEDA(WMS_F_MONEDA_ALTERNA) || ROUND(d.TOTAL / NULLIF(d.TASA_CAMBIO_MA, 0), 2) COLUMNA1", Documento, llave1);
        }
        public int FillLetrasDocto(T dt, long llave1) { return Doc(dt, "WMS_F_NUMERO_LETRAS(d.TOTAL) COLUMNA1", Documento, llave1); }
        /// <summary>
        /// Reads the counter that UpdateDocumento raises.
        /// </summary>
        public int FillOriginalCopia(T dt, long llave1) { return Doc(dt, "CASE WHEN NVL(d.IMPRESIONES, 0) = 0 THEN 'ORIGINAL' ELSE 'COPIA' END COLUMNA1", Documento, llave1); }
        public int FillObservacionesNombreSocio(T dt, long llave1) { return Doc(dt, "d.OBSERVACIONES COLUMNA1, (SELECT s.NOMBRE FROM WMS_SOCIOS s WHERE s.SOCIO = d.SOCIO) COLUMNA2", Documento, llave1); }
        /// <summary>
        /// Returns no row for a document that is not a layaway, so nothing is printed.
        /// </summary>
        public int FillEsApartado(T dt, long llave1) { return Doc(dt, "'APARTADO' COLUMNA1", Documento + " AND d.APARTADO IS NOT NULL", llave1); }
    }
}
