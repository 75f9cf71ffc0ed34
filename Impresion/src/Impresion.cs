/*
 * Prints configured layouts such as documents, kitchen tickets ("comanda") and vouchers ("vales")
 * through System.Drawing.Printing, using format rows read from a database. The caller sets
 * Conexion and the Formato job fields, then calls ImprimirDocumento or
 * ImprimirFacturaMedianteVariables. That call loads the layout lines into v_formato with
 * CargarFormato and builds a list of target printers. It then runs PrintDocument.Print once per
 * copy. Each PrintPage event walks the sorted line list, fills a data table per line from the code
 * in its Variable, and draws the rows at the shared x/y position. Finally TerminarImpresion writes
 * back that the job was printed.
 */
#nullable disable

using Impresion.DsFormatosTableAdapters;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

namespace Impresion
{
    /// <summary>
    /// Holds one print job's state across calls: the loaded layout, the current line index and the
    /// pen position are fields shared by the PrintPage handler and its helpers. Because of this,
    /// one instance should run one print at a time.
    /// </summary>
    public class Impresion
    {

        /// <summary>
        /// Created on first read of the Formato property. CargarFormato and the print helpers use
        /// the field directly, so Formato must have been read before they run; the public print
        /// methods do this through this.Formato.CodigoFormato.
        /// </summary>
        private Formato v_formato;
        /// <summary>
        /// Index into v_formato.Lista of the line being printed. It is -1 before the first line,
        /// and SiguienteLinea pre-increments it.
        /// </summary>
        private int v_linea = -1;
        /// <summary>
        /// Reset to 0 per printer and incremented once per copy sent.
        /// </summary>
        private int v_copia = 1;
        /// <summary>
        /// Current pen position in millimetres, because pd_PrintPage sets PageUnit to Millimeter.
        /// IniciarParametros sets x and y before each Print, and ImprimirVariable advances y after
        /// every printed row.
        /// </summary>
        private float x;
        private float y;
        /// <summary>
        /// Height of the tallest cell drawn in the current row. Each row resets it to 0,
        /// ImprimirStringXY raises it, and the row loop adds it to y so the next row starts below
        /// the tallest wrapped cell.
        /// </summary>
        private float v_max_height = 0;
        /// <summary>
        /// Database date taken from Sysdate in the comanda branch only. It is passed to the comanda
        /// detail queries (codes 23, 44 and 145–147) so every printer of one ticket uses the same
        /// timestamp.
        /// </summary>
        private string v_fecha;

        private string v_conexion;
        /// <summary>
        /// Exposed through Parametros for callers. The print path builds its own parameter tables
        /// for child lines.
        /// </summary>
        private Hashtable parametros = new Hashtable();

        /// <summary>
        /// Single dataset shared by all loads. The format, column, printer and top-level value
        /// tables all live here and are refilled for each job or line.
        /// </summary>
        private DsFormatos dsFormato = new DsFormatos();
        private DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable dtColumnasImpresion1;
        /// <summary>
        /// Table adapters are created lazily by the private properties below, which also refresh
        /// the connection string on every access.
        /// </summary>
        private PAR_FORMATO_IMPRESIONESTableAdapter daFormatoImpresiones;
        private PAR_COLUMNAS_FORMATOTableAdapter daColumnasFormato;
        private PAR_COLUMNAS_IMPRESIONTableAdapter daColumnasImpresion;
        private PAR_IMPRESORASTableAdapter daImpresoras;

        public Impresion()
        {

        }

        /// <summary>
        /// Connection string copied into every table adapter each time one is used. It must be set
        /// before printing; changing it later affects the next query.
        /// </summary>
        public string Conexion
        {
            set
            {
                v_conexion = value;
            }
            get
            {
                return v_conexion;
            }
        }

        /// <summary>
        /// Lazily creates the job description, so reading Formato never yields null.
        /// </summary>
        public Formato Formato
        {
            get
            {
                if (v_formato == null) v_formato = new Formato();
                return v_formato;
            }
        }

        public Hashtable Parametros
        {
            get
            {
                return parametros;
            }
        }

        /// <summary>
        /// Finds an installed printer whose name contains p_impresora, ignoring case, and returns
        /// that installed name in upper case. For example, "caja" matches an installed "TERMICA
        /// CAJA 1" and returns "TERMICA CAJA 1". The first match in installation order wins.
        /// </summary>
        private string NombreImpresora(string p_impresora)
        {
            string aux = "";
            // The loop breaks on the first match, so aux is left holding either the matching name
            // or the last printer checked.
            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                aux = PrinterSettings.InstalledPrinters[i].ToUpper();
                if (aux.IndexOf(p_impresora.ToUpper()) >= 0)
                    break;
            }
            // The test repeats after the loop because running out of printers also ends the loop.
            // The thrown message text is matched by the print methods to decide whether a missing
            // printer is skipped or fatal.
            if (aux.IndexOf(p_impresora.ToUpper()) >= 0)
                return aux;
            else
                throw new Exception("No se encontro la impresora " + p_impresora);

        }

        /// <summary>
        /// Rebuilds v_formato.Detalles and v_formato.Lista from the database rows for format
        /// p_formato. Each format line becomes a DetalleImpresion holding its columns, keyed 1..n,
        /// and the SECUENCIA values of its child lines, keyed 1..n.
        /// </summary>
        private void CargarFormato(long p_formato)
        {
            DetalleImpresion detalle;
            Columna columna;
            DataView dvColumnas = new DataView();
            DataView dvFormato = new DataView();
            DataView dvDetalles = new DataView();
            try
            {
                // Clears before loading so a reused instance does not keep lines from a previous
                // format.
                v_formato.Detalles.Clear();
                v_formato.Lista.Clear();
                // Loads both the format lines and every column of the format up front. The views
                // below then filter these in-memory tables and make no further queries.
                DaFormatoImpresiones.FillFormato(dsFormato.PAR_FORMATO_IMPRESIONES, p_formato);
                DaColumnasFormato.FillColumnas(dsFormato.PAR_COLUMNAS_FORMATO, p_formato);
                dvFormato.Table = dsFormato.PAR_FORMATO_IMPRESIONES;
                // dvFormato and dvDetalles both view the format-line table. dvFormato is iterated
                // unfiltered, while dvDetalles is re-filtered per line to find that line's
                // children, so the two need separate views.
                dvDetalles.Table = dsFormato.PAR_FORMATO_IMPRESIONES;
                dvColumnas.Table = dsFormato.PAR_COLUMNAS_FORMATO;
                // i and j are the 1-based keys for columns and child lines. Later code reads
                // Columnas[i + 1] and Detalles[j + 1], so keys must start at 1 and be contiguous.
                int i = 1;
                int j = 1;
                foreach (DataRowView drvLinea in dvFormato)
                {
                    // The Orientacion value comes from the line's ALINEACION column.
                    // ImprimirVariable uses it to pick the Continuo, Horizontal or Vertical
                    // layout.
                    detalle = new DetalleImpresion(Helpers.StringToInt(drvLinea["SECUENCIA"].ToString()),
                        (Orientacion)Helpers.StringToInt(drvLinea["ALINEACION"].ToString()),
                        Helpers.StringToLong(drvLinea["VARIABLE"].ToString()),
                        drvLinea["VALOR"].ToString(),
                        drvLinea["TIPO_LETRA"].ToString(),
                        Helpers.StringToFloat(drvLinea["TAMAÑO"].ToString()),
                        drvLinea["ATRIBUTOS"].ToString());
                    // A line counts as a child detail when LINEA_PADRE converts to a positive
                    // number. Child lines are skipped at top level and printed only under their
                    // parent row.
                    detalle.Detalle = Helpers.StringToLong(drvLinea["LINEA_PADRE"].ToString(), -1) > 0;
                    i = 1;
                    // Narrows the column rows to this line's SECUENCIA. Columns are numbered in
                    // view order, and that order must match the field order of the query result,
                    // because printing reads drow[i] for column i + 1.
                    dvColumnas.RowFilter = "SECUENCIA = " + drvLinea["SECUENCIA"].ToString();
                    dvColumnas.RowStateFilter = DataViewRowState.CurrentRows;
                    foreach (DataRowView drvColumnas in dvColumnas)
                    {
                        columna = new Columna();
                        columna.Alineacion = (Alineacion)Helpers.StringToInt(drvColumnas["ALINEACION"].ToString());
                        columna.Ancho = Helpers.StringToFloat(drvColumnas["ANCHO"].ToString());
                        columna.Atributos = drvColumnas["ATRIBUTOS"].ToString();
                        columna.Encabezado = drvColumnas["ENCABEZADO"].ToString();
                        columna.Lineas = Helpers.StringToInt(drvColumnas["LINEAS"].ToString());
                        columna.Tamanno = Helpers.StringToFloat(drvColumnas["TAMAÑO"].ToString());
                        columna.TipoLetra = drvColumnas["TIPO_LETRA"].ToString();
                        columna.AlineacionE = (Alineacion)Helpers.StringToInt(drvColumnas["ALINEACIONE"].ToString());
                        columna.AnchoE = Helpers.StringToFloat(drvColumnas["ANCHOE"].ToString());
                        columna.AtributosE = drvColumnas["ATRIBUTOSE"].ToString();
                        columna.TamannoE = Helpers.StringToFloat(drvColumnas["TAMAÑOE"].ToString());
                        columna.TipoletraE = drvColumnas["TIPO_LETRAE"].ToString();
                        detalle.Columnas.Add(i++, columna);
                    }
                    // IsNull maps a missing parent to -1, so lines without a parent never match a
                    // real SECUENCIA. Only the direct children of this line are collected.
                    dvDetalles.RowFilter = "IsNull(LINEA_PADRE,-1) = " + drvLinea["SECUENCIA"].ToString();
                    dvDetalles.RowStateFilter = DataViewRowState.CurrentRows;
                    j = 1;
                    if (dvDetalles.Count > 0)
                    {
                        foreach (DataRowView drvDetalle in dvDetalles)
                        {
                            detalle.Detalles.Add(j++, drvDetalle["SECUENCIA"].ToString());
                        }
                    }
                    // Lines are stored by SECUENCIA, and Lista holds the same numbers for
                    // ordering. CargarDetalle and pd_PrintPage map a Lista position back to the
                    // line through this key.
                    v_formato.Detalles.Add(Helpers.StringToInt(drvLinea["SECUENCIA"].ToString()), detalle);
                    v_formato.Lista.Add(Helpers.StringToInt(drvLinea["SECUENCIA"].ToString()));
                }
                // Sorting makes printing follow ascending SECUENCIA whatever order the rows came
                // back in. For example, rows 30, 10, 20 print as 10, 20, 30.
                v_formato.Lista.Sort();

            }
            catch (Exception ex)
            {
                // Rethrows with only the message, so callers see a plain Exception carrying the
                // original text.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns p_char repeated as many times as fits under p_ancho, and is used to build ruled
        /// lines. Suppose each "_" measures 2 units and p_ancho is 10: the string grows to "____"
        /// (8 units), and the loop stops once the five-character string reaches 10.
        /// </summary>
        private string Linea(string p_char, float p_ancho, Font p_fuente, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            string linea = "";
            SizeF sizef = g.MeasureString(linea + p_char, p_fuente);
            // The loop measures one character ahead, so the result always stays strictly narrower
            // than p_ancho. A character wider than p_ancho gives an empty string.
            while (sizef.Width < p_ancho)
            {
                linea += p_char;
                sizef = g.MeasureString(linea + p_char, p_fuente);
            }
            return linea;
        }
        /// <summary>
        /// Moves the next line's worth of p_texto into p_linea and leaves the rest in p_texto. It
        /// returns false only once p_texto is empty, which lets ImprimirStringXY use it as a loop
        /// condition. p_alto receives the measured height of the remaining text, used as the line
        /// step.
        /// </summary>
        private bool ParsearTexto(ref string p_texto, ref string p_linea, float p_ancho, Font p_fuente, ref float p_alto, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Empty text ends the wrap loop of the caller.
            if (p_texto.Length == 0)
                return false;
            SizeF sizef = g.MeasureString(p_texto, p_fuente);
            bool salida = false;
            int espacio = 0;
            char[] separador = new char[] { ' ', '.', ',' };
            string cadena = "";
            // The height is measured on the whole remaining text before it is cut, so each line
            // advances by that one measurement.
            p_alto = sizef.Height;
            // Text that fits is taken whole. Otherwise it is consumed word by word, and a word
            // ends at a space, period or comma.
            if (sizef.Width > p_ancho)
            {

                while (!salida)
                {
                    // The search always starts at 0 because consumed words are cut off the front
                    // of p_texto.
                    espacio = p_texto.IndexOfAny(separador, 0);
                    //No encontro espacio, imprimir el resto del texto
                    if (espacio < 0 && p_texto.Length > 0)
                        espacio = p_texto.Length - 1;
                    // The separator is kept with its word; when no separator remains, the whole
                    // rest is taken as the last word. Example with room for about 11 characters
                    // and "Hola mundo cruel": "Hola " and "mundo " are appended, "cruel" does not
                    // fit, and the result is line "Hola mundo" with text "cruel".
                    if (espacio >= 0)
                    {
                        espacio++;
                        cadena = p_texto.Substring(0, espacio);
                        sizef = g.MeasureString(p_linea + cadena, p_fuente);
                        // When the next word overflows, a line that already has words stops here
                        // and leaves that word for the next line.
                        if (sizef.Width > p_ancho)
                        {
                            // A first word wider than the whole column is split character by
                            // character. Characters are moved while line + next char + "-" still
                            // fits, then a hyphen is appended, so the word continues on the next
                            // line.
                            if (p_linea.Length == 0)
                            {
                                sizef = g.MeasureString(p_linea, p_fuente);
                                while (g.MeasureString(p_linea + p_texto.Substring(0, 1) + "-", p_fuente).Width < p_ancho)
                                {
                                    p_linea = p_linea + p_texto.Substring(0, 1);
                                    p_texto = p_texto.Substring(1);
                                }
                                p_linea = p_linea + "-";
                                salida = true;
                            }
                            else
                                salida = true;
                        }
                        else
                        {
                            // The word fits, so it is appended and removed from the front of the
                            // text, and the loop tries the next word.
                            p_linea = p_linea + cadena;
                            p_texto = p_texto.Substring(espacio);
                        }
                    }
                    else
                    {
                        // Reached only when the text has run out during the loop, because
                        // IndexOfAny on an empty string returns -1.
                        salida = true;
                    }
                    if (salida)
                    {
                        // Trimming drops the separator spaces left at the end of the line and at
                        // the start of the remaining text.
                        p_linea = p_linea.Trim();
                        p_texto = p_texto.Trim();
                    }
                }
            }
            else
            {
                // Whole text fits: it becomes the line, and the emptied text makes the next call
                // return false.
                p_linea = p_texto;
                p_texto = "";
            }
            return true;
        }
        /// <summary>
        /// Draws a value cell, using the column's value font, alignment and width rather than the
        /// header ones.
        /// </summary>
        private void ImprimirStringXY(string p_texto, float p_x, float p_y, Columna p_columna, PrintPageEventArgs e)
        {
            ImprimirStringXY(p_texto, p_x, p_y, p_columna, false, e);
        }
        /// <summary>
        /// Draws p_texto wrapped into the column width, starting at (p_x, p_y). Each wrapped line
        /// is placed one measured height lower. The total height is reported through v_max_height
        /// so the caller can advance y past the tallest cell of the row.
        /// </summary>
        private void ImprimirStringXY(string p_texto, float p_x, float p_y, Columna p_columna, bool p_encabezado, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            string texto = p_texto;
            string linea = "";
            float x1 = 0;
            float y1 = 0;
            float h = 0;
            StringFormat ssj = new StringFormat();
            int saltos = 1;
            Font fuente;
            Alineacion alineacion;
            float ancho;
            // p_encabezado picks the header settings (TipoletraE, TamannoE, AlineacionE, AnchoE)
            // instead of the value settings. The chosen width controls both wrapping and
            // alignment.
            if (p_encabezado)
            {
                fuente = new Font(p_columna.TipoletraE, p_columna.TamannoE);
                alineacion = p_columna.AlineacionE;
                ancho = p_columna.AnchoE;
            }
            else
            {
                fuente = new Font(p_columna.TipoLetra, p_columna.Tamanno);
                alineacion = p_columna.Alineacion;
                ancho = p_columna.Ancho;
            }
            // Each pass takes one wrapped line from texto. The loop ends when the text is used up
            // or the column's line limit is reached.
            while (ParsearTexto(ref texto, ref linea, ancho, fuente, ref h, e))
            {
                switch (alineacion)
                {
                    // DrawString aligns around its x point, so the anchor moves with the
                    // alignment. With p_x 10 and ancho 40, Centro anchors at 30, Derecha at 50 and
                    // Izquierda at 10.
                    case Alineacion.Centro:
                        ssj.Alignment = StringAlignment.Center;
                        x1 = p_x + ancho / 2;
                        break;
                    case Alineacion.Derecha:
                        ssj.Alignment = StringAlignment.Far;
                        x1 = p_x + ancho;
                        break;
                    case Alineacion.Izquierda:
                        ssj.Alignment = StringAlignment.Near;
                        x1 = p_x;
                        break;
                }

                // Any other alignment value leaves x1 as it was, which is 0 on the first line.
                g.DrawString(linea, fuente, Brushes.Black,
                    x1,
                    p_y + y1, ssj);
                // The line must be emptied, because ParsearTexto appends words to whatever p_linea
                // already holds.
                linea = "";
                y1 += h;
                // Lineas caps the printed lines, and 0 or less means no cap. With Lineas 2, saltos
                // becomes 2 after the first line and 3 after the second, so the loop stops and any
                // remaining text is not drawn.
                if (p_columna.Lineas > 0 && (++saltos) > p_columna.Lineas)
                {
                    break;
                }

            }
            // Only raises the maximum. Row loops reset v_max_height to 0 before their first cell.
            if (y1 > v_max_height) v_max_height = y1;
        }

        /// <summary>
        /// Fills dt with the data for the line at position p_linea of v_formato.Lista, choosing the
        /// adapter query by the line's Variable code. It returns false when the line is to be
        /// skipped, so callers move on without printing it. Codes 25, 44, 57, 817 and 818 read
        /// "LLAVE2" from p_parametros. Only the child-line path in ImprimirVariable passes a table,
        /// while SiguienteLinea passes null.
        /// </summary>
        private bool CargarDetalle(int p_linea, DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable dt, Hashtable p_parametros, Boolean p_es_detalle, PrintPageEventArgs e)
        {
            try
            {
                // Lista holds SECUENCIA numbers, so the position is turned into a key before
                // looking up the line in Detalles.
                DetalleImpresion detalle = (DetalleImpresion)v_formato.Detalles[Helpers.StringToInt(v_formato.Lista[p_linea].ToString())];
                // Child lines are loaded only when reached through their parent row (p_es_detalle
                // true); at top level they are skipped.
                if (detalle.Detalle && !p_es_detalle)
                {
                    return false;
                }
                // Most codes query by v_formato.Llave1; the guarantee codes (860–863) also pass
                // Llave2. Several codes share one query, for example 2 and 827-style totals have
                // separate variants, while 14 and 804 both call FillNombreCliente.
                switch (detalle.Variable)
                {
                    case 1:
                        DaColumnasImpresion.FillTexto(dt, v_formato.CodigoFormato, detalle.Secuencia);
                        break;
                    case 2:
                        DaColumnasImpresion.FillVuelto(dt, v_formato.Llave1);
                        break;
                    case 4:
                        DaColumnasImpresion.FillSubtotal(dt, v_formato.Llave1);
                        break;
                    case 8:
                        DaColumnasImpresion.FillTotalCuenta(dt, v_formato.Llave1);
                        break;
                    case 9:
                        // A ruled line is made by filling a dummy row with underscores sized to
                        // the first column's width and font. Column 1 must therefore exist for
                        // code 9.
                        Columna columna = (Columna)detalle.Columnas[1];
                        DaColumnasImpresion.FillDummy(dt, Linea("_", columna.Ancho,
                            new Font(columna.TipoLetra, columna.Tamanno), e));
                        break;
                    case 10:
                        // Code 10 produces a blank row, which prints as vertical spacing.
                        DaColumnasImpresion.FillDummy(dt, "  ");
                        break;
                    case 11:
                        DaColumnasImpresion.FillMesa(dt, v_formato.Llave1);
                        break;
                    case 12:
                        DaColumnasImpresion.FillFecha(dt);
                        break;
                    case 13:
                        DaColumnasImpresion.FillPagado(dt, v_formato.Llave1);
                        break;
                    case 14:
                        DaColumnasImpresion.FillNombreCliente(dt, v_formato.Llave1);
                        break;
                    case 15:
                        DaColumnasImpresion.FillNitCliente(dt, v_formato.Llave1);
                        break;
                    case 16:
                        DaColumnasImpresion.FillDireccionCliente(dt, v_formato.Llave1);
                        break;
                    case 17:
                        DaColumnasImpresion.FillTelefonoCliente(dt, v_formato.Llave1);
                        break;
                    case 18:
                        DaColumnasImpresion.FillResolucionFactura(dt, v_formato.Llave1);
                        break;
                    case 21:
                        DaColumnasImpresion.FillDummy(dt, v_formato.Impresora);
                        break;
                    case 22:
                        DaColumnasImpresion.FillDetalleCuenta(dt, v_formato.Llave1);
                        break;
                    case 23:
                        // The comanda queries take v_fecha and the printer code currently set in
                        // Formato. Each printer of a ticket is queried with its own
                        // CodigoImpresora.
                        DaColumnasImpresion.FillDetalleComanda(dt, v_formato.Llave1, v_fecha, v_formato.CodigoImpresora);
                        break;
                    case 25:
                        DaColumnasImpresion.FillVariaciones(dt, v_formato.Llave1,
                            Helpers.StringToLong(p_parametros["LLAVE2"].ToString()));
                        break;
                    case 30:
                        DaColumnasImpresion.FillVale(dt, v_formato.Llave1);
                        break;
                    case 31:
                        DaColumnasImpresion.FillClienteVale(dt, v_formato.Llave1);
                        break;
                    case 32:
                        DaColumnasImpresion.FillVencimientoVale(dt, v_formato.Llave1);
                        break;
                    case 33:
                        DaColumnasImpresion.FillEmisionVale(dt, v_formato.Llave1);
                        break;
                    case 34:
                        DaColumnasImpresion.FillMontoVale(dt, v_formato.Llave1);
                        break;
                    case 35:
                        DaColumnasImpresion.FillTotalLetrasVale(dt, v_formato.Llave1);
                        break;
                    case 40:
                        DaColumnasImpresion.FillDescuento(dt, v_formato.Llave1);
                        break;
                    case 41:
                        DaColumnasImpresion.FillUsuario(dt, v_formato.Llave1);
                        break;
                    case 42:
                        DaColumnasImpresion.FillUsuario(dt, v_formato.Llave1);
                        break;
                    case 44:
                        DaColumnasImpresion.FillDetalleCombosComanda(dt, v_formato.Llave1,
                            Helpers.StringToLong(p_parametros["LLAVE2"].ToString()), v_fecha);
                        break;
                    case 47:
                        DaColumnasImpresion.FillPropina(dt, v_formato.Llave1);
                        break;
                    case 49:
                        DaColumnasImpresion.FillTotalFactura(dt, v_formato.Llave1);
                        break;
                    case 56:
                        DaColumnasImpresion.FillNoOrden(dt, v_formato.Llave1);
                        break;
                    case 57:
                        DaColumnasImpresion.FillVariaciones(dt, v_formato.Llave1,
                            Helpers.StringToLong(p_parametros["LLAVE2"].ToString()));
                        break;
                    case 145:
                        // Codes 145–147 run the same phase query with phase 1, 2 or 3.
                        DaColumnasImpresion.FillDetalleComandaFase(dt, v_formato.Llave1, v_fecha, v_formato.CodigoImpresora, 1);
                        break;
                    case 146:
                        DaColumnasImpresion.FillDetalleComandaFase(dt, v_formato.Llave1, v_fecha, v_formato.CodigoImpresora, 2);
                        break;
                    case 147:
                        DaColumnasImpresion.FillDetalleComandaFase(dt, v_formato.Llave1, v_fecha, v_formato.CodigoImpresora, 3);
                        break;
                    case 500:
                        DaColumnasImpresion.FillPagadoRecibo(dt, v_formato.Llave1);
                        break;
                    // Code 517 is always skipped.
                    case 517:
                        return false;
                    case 801:
                        DaColumnasImpresion.FillResolucionFactura(dt, v_formato.Llave1);
                        break;
                    case 802:
                        DaColumnasImpresion.FillFechaDocumento(dt, v_formato.Llave1);
                        break;
                    case 803:
                        DaColumnasImpresion.FillNitCliente(dt, v_formato.Llave1);
                        break;
                    case 804:
                        DaColumnasImpresion.FillNombreCliente(dt, v_formato.Llave1);
                        break;
                    case 805:
                        DaColumnasImpresion.FillDireccionCliente(dt, v_formato.Llave1);
                        break;
                    case 806:
                        DaColumnasImpresion.FillTelefonoCliente(dt, v_formato.Llave1);
                        break;
                    case 807:
                        DaColumnasImpresion.FillSubtotalFac(dt, v_formato.Llave1);
                        break;
                    case 808:
                        DaColumnasImpresion.FillDescuentoFac(dt, v_formato.Llave1);
                        break;
                    case 809:
                        DaColumnasImpresion.FillTotalFactura(dt, v_formato.Llave1);
                        break;
                    case 810:
                        DaColumnasImpresion.FillDetalleCuenta(dt, v_formato.Llave1);
                        break;
                    case 811:
                        DaColumnasImpresion.FillRangoResolucionFactura(dt, v_formato.Llave1);
                        break;
                    case 812:
                        DaColumnasImpresion.FillFechaResolucion(dt, v_formato.Llave1);
                        break;
                    case 813:
                        DaColumnasImpresion.FillFactura(dt, v_formato.Llave1);
                        break;
                    case 814:
                        DaColumnasImpresion.FillDetallePago(dt, v_formato.Llave1);
                        break;
                    case 815:
                        DaColumnasImpresion.FillPuntos(dt, v_formato.Llave1);
                        break;
                    case 816:
                        DaColumnasImpresion.FillTarjeta(dt, v_formato.Llave1);
                        break;
                    case 817:
                        DaColumnasImpresion.FillDescuentoLinea(dt, v_formato.Llave1, Helpers.StringToLong(p_parametros["LLAVE2"].ToString()));
                        break;
                    case 818:
                        DaColumnasImpresion.FillPrecioUnitario(dt, v_formato.Llave1, Helpers.StringToLong(p_parametros["LLAVE2"].ToString()));
                        break;
                    case 819:
                        DaColumnasImpresion.FillCajero(dt, v_formato.Llave1);
                        break;
                    case 820:
                        DaColumnasImpresion.FillMensajeDonacion(dt, v_formato.Llave1);
                        break;
                    case 821:
                        DaColumnasImpresion.FillResolucionNC(dt, v_formato.Llave1);
                        break;
                    case 822:
                        DaColumnasImpresion.FillRangoResolucionNC(dt, v_formato.Llave1);
                        break;
                    case 823:
                        DaColumnasImpresion.FillFechaResolucionNC(dt, v_formato.Llave1);
                        break;
                    case 824:
                        DaColumnasImpresion.FillTipoDevolucion(dt, v_formato.Llave1);
                        break;
                    case 825:
                        DaColumnasImpresion.FillDetallePagoRecibo(dt, v_formato.Llave1);
                        break;
                    case 826:
                        DaColumnasImpresion.FillPagadoRecibo(dt, v_formato.Llave1);
                        break;
                    case 827:
                        DaColumnasImpresion.FillVueltoRecibo(dt, v_formato.Llave1);
                        break;
                    case 828:
                        DaColumnasImpresion.FillMensajeDonacionRecibo(dt, v_formato.Llave1);
                        break;
                    case 829:
                        DaColumnasImpresion.FillFacturaNotaCredito(dt, v_formato.Llave1);
                        break;
                    case 830:
                        DaColumnasImpresion.FillFechaFacturaNC(dt, v_formato.Llave1);
                        break;
                    case 831:
                        DaColumnasImpresion.FillDetalleCuentaSImpSDesc(dt, v_formato.Llave1);
                        break;
                    case 832:
                        DaColumnasImpresion.FillImpuesto(dt, v_formato.Llave1);
                        break;
                    case 833:
                        DaColumnasImpresion.FillSubtotalSImpSDesc(dt, v_formato.Llave1);
                        break;
                    case 834:
                        DaColumnasImpresion.FillDescuento(dt, v_formato.Llave1);
                        break;
                    case 835:
                        DaColumnasImpresion.FillFacturasAbonadas(dt, v_formato.Llave1);
                        break;
                    case 836:
                        DaColumnasImpresion.FillSaldo(dt, v_formato.Llave1);
                        break;
                    case 837:
                        DaColumnasImpresion.FillVencimiento(dt, v_formato.Llave1);
                        break;
                    case 838:
                        DaColumnasImpresion.FillTotalContrasena(dt, v_formato.Llave1);
                        break;
                    case 840:
                        DaColumnasImpresion.FillDetalleCuentaSImpExc(dt, v_formato.Llave1);
                        break;
                    case 841:
                        DaColumnasImpresion.FillPagareDocto(dt, v_formato.Llave1);
                        break;
                    case 842:
                        DaColumnasImpresion.FillListaPrecios(dt, v_formato.Llave1);
                        break;
                    case 843:
                        DaColumnasImpresion.FillTasaCambioMBMA(dt, v_formato.Llave1);
                        break;
                    case 844:
                        DaColumnasImpresion.FillTotalDocMA(dt, v_formato.Llave1);
                        break;
                    case 845:
                        DaColumnasImpresion.FillDescuentoNetoFac(dt, v_formato.Llave1);
                        break;
                    case 846:
                        DaColumnasImpresion.FillLetrasDocto(dt, v_formato.Llave1);
                        break;
                    case 847:
                        DaColumnasImpresion.FillOriginalCopia(dt, v_formato.Llave1);
                        break;
                    case 848:
                        //OBSERVACIONES Y NOMBRE DE SOCIO
                        DaColumnasImpresion.FillObservacionesNombreSocio(dt, v_formato.Llave1);
                        break;
                    // Code 854 reports success without a query, so the caller prints whatever rows
                    // dt already holds.
                    case 854: break;
                    case 860:
                        DaColumnasImpresion.FillGarantia(dt, v_formato.Llave1, v_formato.Llave2);
                        break;
                    case 861:
                        DaColumnasImpresion.FillSerieGarantia(dt, v_formato.Llave1, v_formato.Llave2);
                        break;
                    case 862:
                        DaColumnasImpresion.FillPlacaGarantia(dt, v_formato.Llave1, v_formato.Llave2);
                        break;
                    case 863:
                        DaColumnasImpresion.FillProductoGarantia(dt, v_formato.Llave1, v_formato.Llave2);
                        break;
                    case 870:
                        DaColumnasImpresion.FillDetalleDespacho(dt, v_formato.Llave1);
                        break;
                    case 871:
                        DaColumnasImpresion.FillEsApartado(dt, v_formato.Llave1);
                        break;
                    // Unknown codes return false, so adding a new Variable code needs a case here
                    // or its lines are silently skipped.
                    default:
                        return false;

                }

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Advances v_linea to the next line whose data CargarDetalle could load into the shared
        /// PAR_COLUMNAS_IMPRESION table. It returns false once past the last line. Skipped lines
        /// recurse, one call per consecutive skipped line.
        /// </summary>
        private bool SiguienteLinea(PrintPageEventArgs e)
        {
            if (v_linea < v_formato.Lista.Count - 1)
            {
                // The pre-increment keeps v_linea pointing at the loaded line, which pd_PrintPage
                // reads right after this returns true.
                if (!CargarDetalle(++v_linea, dsFormato.PAR_COLUMNAS_IMPRESION, null, false, e))
                    return SiguienteLinea(e);
                else
                    return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Top-level entry for printing a loaded line.
        /// </summary>
        private void ImprimirVariable(DetalleImpresion p_detalle, DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable dt, PrintPageEventArgs e)
        {
            ImprimirVariable(p_detalle, dt, true, e);
        }
        /// <summary>
        /// Passes true and false on to the full overload, so the value of p_encabezado is not
        /// forwarded.
        /// </summary>
        private void ImprimirVariable(DetalleImpresion p_detalle, DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable dt, bool p_encabezado, PrintPageEventArgs e)
        {
            ImprimirVariable(p_detalle, dt, true, false, e);
        }
        /// <summary>
        /// Lays out the rows of dt for one format line, moving y down by each row's tallest cell.
        /// Vertical lines may also print their child lines under every row, which recursion
        /// handles.
        /// </summary>
        private void ImprimirVariable(DetalleImpresion p_detalle, DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable dt, bool p_encabezado, Boolean p_es_detalle, PrintPageEventArgs e)
        {
            DataRow drow;
            int i = 0;
            Columna columna;
            DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable dt1 = new DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable();
            Hashtable hb;
            int j = 0;
            DetalleImpresion detalle;
            // The condition reduces to returning when the line is a child detail and the call is
            // not made for details.
            if (p_detalle.Detalle && (!p_detalle.Detalle || !p_es_detalle))
                return;
            switch (p_detalle.Orientacion)
            {
                // Continuo: each cell prints header text and value joined into one string within
                // the value width.
                case Orientacion.Continuo:
                    foreach (DataRow drow_loopVariable in dt.Rows)
                    {
                        drow = drow_loopVariable;
                        // Every row starts at Papel.MargenDerecho, and x then moves right by each
                        // column's width.
                        x = v_formato.Papel.MargenDerecho;
                        v_max_height = 0;
                        i = 0;
                        for (i = 0; i < p_detalle.Columnas.Count; i++)
                        {
                            // Columns are keyed from 1 while row fields are indexed from 0, so
                            // column i + 1 prints drow[i].
                            ImprimirStringXY(((Columna)p_detalle.Columnas[i + 1]).Encabezado + drow[i].ToString(), x, y, (Columna)p_detalle.Columnas[i + 1], e);
                            x += ((Columna)p_detalle.Columnas[i + 1]).Ancho;
                        }
                        y += v_max_height;
                    }
                    break;
                // Horizontal: each column prints its header in the header font and width, and then
                // the value immediately after it.
                case Orientacion.Horizontal:

                    foreach (DataRow drow_loopVariable in dt.Rows)
                    {
                        drow = drow_loopVariable;
                        x = v_formato.Papel.MargenDerecho;
                        v_max_height = 0;
                        i = 0;
                        for (i = 0; i < p_detalle.Columnas.Count; i++)
                        {
                            ImprimirStringXY(((Columna)p_detalle.Columnas[i + 1]).Encabezado,
                                x, y, (Columna)p_detalle.Columnas[i + 1], true, e);
                            // The value starts after AnchoE, so a column takes AnchoE + Ancho in
                            // total.
                            x += ((Columna)p_detalle.Columnas[i + 1]).AnchoE;
                            ImprimirStringXY(drow[i].ToString(), x, y, (Columna)p_detalle.Columnas[i + 1], e);
                            x += ((Columna)p_detalle.Columnas[i + 1]).Ancho;
                        }
                        y += v_max_height;
                    }
                    break;
                // Vertical: an optional title and header row, then one line per data row. Nothing
                // at all is printed when dt has no rows.
                case Orientacion.Vertical:
                    if (dt.Rows.Count > 0)
                    {
                        // An "H" in Atributos prints the line's own Valor as a title, left-aligned
                        // and on one line. The string "Ch" contains no capital H, so the two flags
                        // are tested independently.
                        if (p_detalle.Atributos.IndexOf("H") > -1)
                        {
                            x = v_formato.Papel.MargenDerecho;
                            v_max_height = 0;
                            columna = new Columna();
                            columna.Alineacion = Alineacion.Izquierda;
                            columna.Tamanno = p_detalle.Tamanno;
                            columna.TipoLetra = p_detalle.TipoLetra;
                            // The title uses a fixed 100 mm width with the line's own font rather
                            // than any column setting.
                            columna.Ancho = 100;
                            columna.Lineas = 1;
                            ImprimirStringXY(p_detalle.Valor, x, y, columna, false, e);
                            y += v_max_height;
                        }
                        // "Ch" prints a header row from the columns' Encabezado values using the
                        // header widths.
                        if (p_detalle.Atributos.IndexOf("Ch") > -1)
                        {
                            x = v_formato.Papel.MargenDerecho;
                            v_max_height = 0;
                            i = 0;
                            for (i = 0; i < p_detalle.Columnas.Count; i++)
                            {
                                ImprimirStringXY(((Columna)p_detalle.Columnas[i + 1]).Encabezado,
                                    x, y, (Columna)p_detalle.Columnas[i + 1], true, e);
                                x += ((Columna)p_detalle.Columnas[i + 1]).AnchoE;
                            }
                            y += v_max_height;
                        }
                        // Each data row is printed, and then every child line is run for that row.
                        foreach (DataRow drow_loopVariable in dt.Rows)
                        {
                            drow = drow_loopVariable;
                            x = v_formato.Papel.MargenDerecho;
                            v_max_height = 0;
                            i = 0;
                            for (i = 0; i < p_detalle.Columnas.Count; i++)
                            {
                                // The Vertical layout applies the Ancho of each value column.
                                ImprimirStringXY(drow[i].ToString(), x, y,
                                    (Columna)p_detalle.Columnas[i + 1], e);
                                x += ((Columna)p_detalle.Columnas[i + 1]).Ancho;
                            }
                            y += v_max_height;
                            // hb carries this row's LLAVE2 into CargarDetalle, for child queries
                            // keyed by the parent row. The result set must therefore have a LLAVE2
                            // column whenever the line has children.
                            hb = new Hashtable();
                            for (j = 0; j < p_detalle.Detalles.Count; j++)
                            {
                                hb.Clear();
                                // Cleared and refilled for each child, so every child sees only
                                // the current parent row's key.
                                hb.Add("LLAVE2", drow["LLAVE2"].ToString());
                                dt1.Clear();
                                // Child SECUENCIA values are turned back into a Lista position,
                                // because CargarDetalle looks lines up by position.
                                if (CargarDetalle(v_formato.Lista.IndexOf(Helpers.StringToInt(p_detalle.Detalles[j + 1].ToString())), dt1, hb, true, e))
                                {
                                    detalle = (DetalleImpresion)v_formato.Detalles[
                                        Helpers.StringToInt(p_detalle.Detalles[j + 1].ToString())];
                                    // Passing p_es_detalle true lets the child print despite being
                                    // a detail line. Its rows go to the same x/y position, right
                                    // under the parent row.
                                    ImprimirVariable(detalle, dt1, false, true, e);
                                }
                            }
                        }
                    }

                    break;
            }


        }

        /// <summary>
        /// Draws one page per Print call: every loadable line in SECUENCIA order. HasMorePages is
        /// never set, so content longer than one page is not continued on a new page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // All widths, margins and positions in the layout are read as millimetres from here
            // on.
            e.Graphics.PageUnit = GraphicsUnit.Millimeter;
            // Restarts the line walk for every copy, because each copy raises its own PrintPage
            // event.
            v_linea = -1;
            // SiguienteLinea has already filled dsFormato.PAR_COLUMNAS_IMPRESION with this line's
            // data before the body runs.
            while (SiguienteLinea(e))
            {
                DetalleImpresion detalle = (DetalleImpresion)v_formato.Detalles[
                    Helpers.StringToInt(v_formato.Lista[v_linea].ToString())];
                // Child lines are printed only through their parent in ImprimirVariable.
                if (!detalle.Detalle)
                    ImprimirVariable(detalle, dsFormato.PAR_COLUMNAS_IMPRESION, e);
            }
        }

        /// <summary>
        /// Each adapter property creates its adapter once and then sets the connection string on
        /// every access. Changing Conexion therefore applies to the next query.
        /// </summary>
        private PAR_FORMATO_IMPRESIONESTableAdapter DaFormatoImpresiones
        {
            get
            {
                if (daFormatoImpresiones == null)
                    daFormatoImpresiones = new PAR_FORMATO_IMPRESIONESTableAdapter();
                daFormatoImpresiones.Connection.ConnectionString = v_conexion;
                return daFormatoImpresiones;
            }
        }

        private PAR_COLUMNAS_FORMATOTableAdapter DaColumnasFormato
        {
            get
            {
                if (daColumnasFormato == null)
                    daColumnasFormato = new PAR_COLUMNAS_FORMATOTableAdapter();
                daColumnasFormato.Connection.ConnectionString = v_conexion;
                return daColumnasFormato;
            }
        }

        private PAR_COLUMNAS_IMPRESIONTableAdapter DaColumnasImpresion
        {
            get
            {
                if (daColumnasImpresion == null)
                    daColumnasImpresion = new PAR_COLUMNAS_IMPRESIONTableAdapter();
                daColumnasImpresion.Connection.ConnectionString = v_conexion;
                return daColumnasImpresion;
            }
        }

        private PAR_IMPRESORASTableAdapter DaImpresoras
        {
            get
            {
                if (daImpresoras == null)
                    daImpresoras = new PAR_IMPRESORASTableAdapter();
                daImpresoras.Connection.ConnectionString = v_conexion;
                return daImpresoras;
            }
        }

        /// <summary>
        /// Sets the starting pen position from the paper margins before each copy. Without it, y
        /// would carry on from where the previous copy ended.
        /// </summary>
        private void IniciarParametros()
        {
            v_linea = -1;
            x = this.Formato.Papel.MargenIzquierdo;
            y = this.Formato.Papel.MargenSuperior;
        }

        /// <summary>
        /// After all copies for one printer, records the job as printed: documents by Llave1,
        /// comandas by printer code and Llave1. Vales record nothing.
        /// </summary>
        private void TerminarImpresion()
        {
            try
            {
                // The comanda update uses the CodigoImpresora set by the copy loop, so it is
                // marked per printer.
                switch (v_formato.TipoFormato)
                {
                    case TipoFormato.Documentos:
                        DaFormatoImpresiones.UpdateDocumento(this.Formato.Llave1);
                        break;
                    case TipoFormato.Comanda:
                        DaFormatoImpresiones.UpdateComanda(this.Formato.CodigoImpresora,this.Formato.Llave1);
                        break;
                    case TipoFormato.Vales:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Prints the current Formato job. The steps are: load the layout, build the printer list
        /// by TipoFormato, print Copias copies on each printer, and then mark that printer's job
        /// done. Conexion and the Formato fields (for example through SetMensajeImpresion) must be
        /// set first.
        /// </summary>
        public void ImprimirDocumento()
        {
            ArrayList impresoras;
            PrintDocument pd;
            int i;
            Impresora imp;
            int x;
            try
            {
                impresoras = new ArrayList();
                pd = new PrintDocument();
                // One PrintDocument is reused for every printer and copy; only its PrinterName
                // changes.
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                // Reading this.Formato here also creates v_formato before CargarFormato uses the
                // field.
                CargarFormato(this.Formato.CodigoFormato);
                // Copies are made by repeated Print calls rather than by the printer's copy count,
                // so each copy repeats the database queries.
                pd.PrinterSettings.Copies = 1;
                switch (this.Formato.TipoFormato)
                {
                    case TipoFormato.Documentos:
                        impresoras.Add(new Impresora(
                            v_formato.CodigoImpresora, v_formato.Impresora == null ? "" : v_formato.Impresora));
                        break;
                    case TipoFormato.Vales:
                        impresoras.Add(new Impresora(
                            v_formato.CodigoImpresora, v_formato.Impresora == null ? "" : v_formato.Impresora));
                        break;
                    case TipoFormato.Comanda:
                        // Comanda jobs fetch one database timestamp, then list every printer
                        // linked to the ticket in Llave1. The ticket is printed once on each of
                        // those printers.
                        v_fecha = DaColumnasImpresion.Sysdate();
                        // Constraint checks are turned off before filling PAR_IMPRESORAS, so rows
                        // that break the dataset's constraints do not make the fill throw.
                        dsFormato.EnforceConstraints = false;
                        DaImpresoras.FillImpresorasComanda(dsFormato.PAR_IMPRESORAS, v_formato.Llave1);
                        foreach (DataRow drow in dsFormato.PAR_IMPRESORAS.Rows)
                        {
                            impresoras.Add(new Impresora(
                                Helpers.StringToLong(drow["IMPRESORA"].ToString()), drow["NOMBRE"].ToString()));
                        }
                        break;
                }

                // Each printer is handled in its own try block, so a comanda printer that cannot
                // be found is skipped and the rest still print.
                for (i = 0; i < impresoras.Count; i++)
                {
                    v_copia = 0;

                    try
                    {
                        imp = (Impresora)impresoras[i];

                        // An empty name prints to the default printer, because a null PrinterName
                        // selects the system default.
                        if (imp.Nombre.Length > 0)
                        {
                            this.Formato.Impresora = imp.Nombre;
                            // The stored name is the one from the job or printer row. The
                            // installed name, resolved by substring match, is the one given to
                            // PrintDocument.
                            pd.PrinterSettings.PrinterName = NombreImpresora(imp.Nombre);
                        }
                        else
                            pd.PrinterSettings.PrinterName = null;

                        // Copias of 0 or less prints nothing but still reaches TerminarImpresion.
                        for (x = 0; x < this.Formato.Copias; x++)
                        {
                            // Position and line index are reset before each copy; CodigoImpresora
                            // is set before Print so the comanda queries in CargarDetalle use this
                            // printer.
                            IniciarParametros();
                            this.Formato.CodigoImpresora = imp.CodigoImpresora;
                            pd.Print();
                            v_copia++;
                        }
                        // Runs only when every copy for this printer was sent without an
                        // exception.
                        TerminarImpresion();
                    }
                    catch (Exception ex)
                    {
                        // The missing-printer case is recognised by the message text from
                        // NombreImpresora. Comandas skip that printer and go on with the next.
                        // Vales, documents and every other error end the whole job.
                        if (ex.Message.IndexOf("No se encontro la impresora") >= 0)
                            switch (this.Formato.TipoFormato)
                            {
                                case TipoFormato.Comanda:
                                    break;
                                case TipoFormato.Vales:
                                    throw new Exception(ex.Message, ex);
                                case TipoFormato.Documentos:
                                    throw new Exception(ex.Message, ex);
                            }
                        else
                            throw new Exception(ex.Message, ex);

                    }


                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Follows the same flow as ImprimirDocumento. The one difference is that the comanda
        /// branch here leaves dataset constraint checks as they are before filling the printer
        /// list.
        /// </summary>
        public void ImprimirFacturaMedianteVariables()
        {
            ArrayList impresoras;
            PrintDocument pd;
            int i;
            Impresora imp;
            int x;
            try
            {
                impresoras = new ArrayList();
                pd = new PrintDocument();
                pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                CargarFormato(this.Formato.CodigoFormato);
                pd.PrinterSettings.Copies = 1;
                switch (this.Formato.TipoFormato)
                {
                    case TipoFormato.Documentos:
                        impresoras.Add(new Impresora(
                            v_formato.CodigoImpresora, v_formato.Impresora == null ? "" : v_formato.Impresora));
                        break;
                    case TipoFormato.Vales:
                        impresoras.Add(new Impresora(
                            v_formato.CodigoImpresora, v_formato.Impresora == null ? "" : v_formato.Impresora));
                        break;
                    case TipoFormato.Comanda:
                        v_fecha = DaColumnasImpresion.Sysdate();
                        DaImpresoras.FillImpresorasComanda(dsFormato.PAR_IMPRESORAS, v_formato.Llave1);
                        foreach (DataRow drow in dsFormato.PAR_IMPRESORAS.Rows)
                        {
                            impresoras.Add(new Impresora(
                                Helpers.StringToLong(drow["IMPRESORA"].ToString()), drow["NOMBRE"].ToString()));
                        }
                        break;
                }

                for (i = 0; i < impresoras.Count; i++)
                {
                    v_copia = 0;

                    try
                    {
                        imp = (Impresora)impresoras[i];

                        if (imp.Nombre.Length > 0)
                        {
                            this.Formato.Impresora = imp.Nombre;
                            pd.PrinterSettings.PrinterName = NombreImpresora(imp.Nombre);
                        }
                        else
                            pd.PrinterSettings.PrinterName = null;

                        for (x = 0; x < this.Formato.Copias; x++)
                        {
                            IniciarParametros();
                            this.Formato.CodigoImpresora = imp.CodigoImpresora;
                            pd.Print();
                            v_copia++;
                        }
                        TerminarImpresion();
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.IndexOf("No se encontro la impresora") >= 0)
                            switch (this.Formato.TipoFormato)
                            {
                                case TipoFormato.Comanda:
                                    break;
                                case TipoFormato.Vales:
                                    throw new Exception(ex.Message, ex);
                                case TipoFormato.Documentos:
                                    throw new Exception(ex.Message, ex);
                            }
                        else
                            throw new Exception(ex.Message, ex);

                    }


                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Creates a separate PAR_COLUMNAS_IMPRESION table on first access, apart from the one in
        /// dsFormato.
        /// </summary>
        private DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable DtColumnasImpresion1
        {
            get
            {
                if (dtColumnasImpresion1 == null)
                    dtColumnasImpresion1 = new DsFormatos.PAR_COLUMNAS_IMPRESIONDataTable();
                return dtColumnasImpresion1;
            }
        }

        /// <summary>
        /// Pairs a printer code with a printer name for the print loop. The code feeds comanda
        /// queries and updates, and the name picks the installed printer.
        /// </summary>
        private class Impresora
        {
            private long codigoimpresora;
            private string nombre;

            public long CodigoImpresora
            {
                get { return codigoimpresora; }
                set { codigoimpresora = value; }
            }

            public string Nombre
            {
                get { return nombre; }
                set { nombre = value; }
            }

            public Impresora(long p_impresora, string p_nombre)
            {
                codigoimpresora = p_impresora;
                nombre = p_nombre;
            }
        }

        /// <summary>
        /// Copies the job fields of Formato into a MensajeImpresion. SetMensajeImpresion restores
        /// the same fields, so a job can be passed on and then printed elsewhere.
        /// </summary>
        public MensajeImpresion GetMensajeImpresion()
        {
            MensajeImpresion msg = new MensajeImpresion();
            msg.TipoFormato = this.Formato.TipoFormato;
            msg.Impresora = this.Formato.Impresora;
            msg.Llave1 = this.Formato.Llave1;
            msg.Llave2 = this.Formato.Llave2;
            msg.Llave3 = this.Formato.Llave3;
            msg.Formato = this.Formato.CodigoFormato;
            msg.Copias = this.Formato.Copias;
            return msg;
        }

        /// <summary>
        /// Overwrites the job fields of Formato from p_mensaje. It touches neither the loaded
        /// layout nor the connection, so Conexion must still be set before printing.
        /// </summary>
        public void SetMensajeImpresion(MensajeImpresion p_mensaje)
        {
            this.Formato.TipoFormato = p_mensaje.TipoFormato;
            this.Formato.Impresora = p_mensaje.Impresora;
            this.Formato.Llave1 = p_mensaje.Llave1;
            this.Formato.Llave2 = p_mensaje.Llave2;
            this.Formato.Llave3 = p_mensaje.Llave3;
            this.Formato.CodigoFormato = p_mensaje.Formato;
            this.Formato.Copias = p_mensaje.Copias;
        }
    }


}
