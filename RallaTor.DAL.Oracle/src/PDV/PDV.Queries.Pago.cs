namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// Pago: checkout of the POS order (F12 in frmMainPOS → frmPayments): the checks before paying, the
        /// payment lines (ctlCash), invoicing (BLL PDV.Facturacion and the checks after it) and printing.
        /// </summary>
        private void LoadPagoQueries()
        {
            //******* Antes de cobrar (frmMainPOS F12, frmPayments_Load) ***********
            // Lines of the donation product (parameter SADO) lose the discount given on them.
            base.QueryMap.Add("ELIDESCDON", @"
			UPDATE WMS_SKUS_X_DOCUMENTO SET DESCUENTO = NULL
			WHERE  DOCUMENTO = &&pDOCUMENTO&& AND DESCUENTO IS NOT NULL
			AND    SKU IN (SELECT SKU FROM WMS_SKUS WHERE SKU_ALTERNO = CG_F_PARAMETER_VALUE('SADO'))");

            // Lines without a warehouse are served from the one with most stock of their product.
            base.QueryMap.Add("ReubicAut", @"
			UPDATE WMS_SKUS_X_DOCUMENTO l
			SET    BODEGA = (SELECT MIN(i.BODEGA) FROM WMS_INVENTARIOS i
			                 WHERE  i.SKU = l.SKU
			                 AND    i.EXISTENCIA = (SELECT MAX(EXISTENCIA) FROM WMS_INVENTARIOS WHERE SKU = l.SKU))
			WHERE  DOCUMENTO = &&DOCUMENTO&& AND BODEGA IS NULL AND FECHA_ANULACION IS NULL");

            // The first product of the order short of stock in its warehouse; null when none.
            base.QueryMap.Add("ValidarExistenciaFacturar", @"
			SELECT MIN(k.SKU_ALTERNO || ' ' || k.DESCRIPCION)
			FROM   WMS_SKUS_X_DOCUMENTO l, WMS_SKUS k
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND k.SKU = l.SKU AND NVL(k.LLEVA_INVENTARIO, 'S') = 'S'
			AND    l.CANTIDAD > (SELECT NVL(SUM(i.EXISTENCIA), 0) FROM WMS_INVENTARIOS i WHERE i.SKU = l.SKU AND i.BODEGA = l.BODEGA)");

            // The first input (content of a product of the order) short of stock in the line's warehouse.
            base.QueryMap.Add("ValidarExistInsumos", @"
			SELECT MIN(k.SKU_ALTERNO || ' ' || k.DESCRIPCION)
			FROM   WMS_SKUS_X_DOCUMENTO l, WMS_SKUS_CONTENIDO c, WMS_SKUS k
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND c.SKU = l.SKU AND k.SKU = c.SKU_CONTENIDO
			AND    NVL(k.LLEVA_INVENTARIO, 'S') = 'S'
			AND    l.CANTIDAD * c.CANTIDAD > (SELECT NVL(SUM(i.EXISTENCIA), 0) FROM WMS_INVENTARIOS i
			                                  WHERE i.SKU = c.SKU_CONTENIDO AND i.BODEGA = l.BODEGA)");

            // Lines whose offer (TIPO_BONIFICACION) is no longer valid.
            base.QueryMap.Add("OfertasVencidas", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO l, WMS_OFERTAS_NX1 o
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND o.OFERTA = l.TIPO_BONIFICACION
			AND    o.VALIDA_HASTA < TRUNC(SYSDATE)");

            // Time the order spent at the till: start (AlmTiempoI), end when invoiced (AlmTiempoF), dropped on cancel.
            base.QueryMap.Add("AlmTiempoI", @"
			INSERT INTO WMS_TIEMPOS_DOCUMENTO (DOCUMENTO, TIPO, INICIO) VALUES (&&Documento&&, '&&Tipo&&', SYSDATE)");
            base.QueryMap.Add("AlmTiempoF", @"
			UPDATE WMS_TIEMPOS_DOCUMENTO SET FIN = SYSDATE WHERE DOCUMENTO = &&Documento&& AND FIN IS NULL");
            base.QueryMap.Add("ElimTiempo", "DELETE FROM WMS_TIEMPOS_DOCUMENTO WHERE DOCUMENTO = &&Documento&& AND FIN IS NULL");

            // Points and Genesis web services: base URL, company, branch; user and password (parameters).
            base.QueryMap.Add("C_PPTS", @"
			SELECT CG_F_PARAMETER_VALUE('URPT') URL, CG_F_PARAMETER_VALUE('EMPT') EMPRESA, CG_F_PARAMETER_VALUE('SUPT') SUCURSAL FROM DUAL");
            base.QueryMap.Add("C_PGEN", "SELECT CG_F_PARAMETER_VALUE('USRG') USUARIO, CG_F_PARAMETER_VALUE('PWDG') CLAVE FROM DUAL");

            // Invoice book of the till (WMS_TALONARIOS): 1 when it has none or more numbers left than its warning level;
            // the invoices left after the next one (negative: none left).
            base.QueryMap.Add("TalonarioValido", @"
			SELECT CASE WHEN COUNT(1) = 0 OR MIN(NUMERO_HASTA - ULTIMO_NUMERO) > MIN(NVL(AVISO, 0)) THEN 1 ELSE 0 END
			FROM   WMS_TALONARIOS WHERE CAJA = &&CAJA&&");
            base.QueryMap.Add("FacturasRestantes", @"
			SELECT MIN(NUMERO_HASTA - ULTIMO_NUMERO) - 1 FROM WMS_TALONARIOS WHERE CAJA = &&CAJA&&");

            base.QueryMap.Add("RedondearMontoTotal", "UPDATE WMS_DOCUMENTOS SET TOTAL = ROUND(TOTAL, 2) WHERE DOCUMENTO = &&DOCUMENTO&&");

            // Serial numbers still to enter: units of products with series less the series entered, per order.
            base.QueryMap.Add("GetCntSeriesLeft", @"
			SELECT NVL(SUM(l.CANTIDAD), 0) - (SELECT COUNT(1) FROM WMS_SERIES_X_DOCUMENTO s WHERE s.DOCUMENTO = &&DOCUMENTO&&)
			FROM   WMS_SKUS_X_DOCUMENTO l, WMS_SKUS k
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND l.CANTIDAD > 0 AND k.SKU = l.SKU AND k.MANEJA_SERIES = 'X'");
            base.QueryMap.Add("DescriptionSeriesLeft", @"
			SELECT MIN(k.SKU_ALTERNO || ' ' || k.DESCRIPCION)
			FROM   WMS_SKUS_X_DOCUMENTO l, WMS_SKUS k
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND l.CANTIDAD > 0 AND k.SKU = l.SKU AND k.MANEJA_SERIES = 'X'
			AND    l.CANTIDAD > (SELECT COUNT(1) FROM WMS_SERIES_X_DOCUMENTO s WHERE s.DOCUMENTO = l.DOCUMENTO AND s.LINEA = l.LINEA)");

            // Asking for the customer's data (RECL above 0) from the amount MCPN on (parameters).
            base.QueryMap.Add("RegCliente", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('RECL')), 0) FROM DUAL");
            base.QueryMap.Add("MontoCpn", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('MCPN')), 0) FROM DUAL");

            // (The payment types DsGeneral.CG_REF_CODES and currencies DsPDV.TDA_V_MONEDAS are the close's queries.)

            // Not null when the order is paid with Credi-E instalments (payment type 34).
            base.QueryMap.Add("C_PagaCrediE", @"
			SELECT MIN(SUBTIPO_PAGO) FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&pDOCUMENTO&& AND SUBTIPO_PAGO = 34");

            // Overdue invoices and bounced cheques of the customer (parameter VFAC = SI).
            base.QueryMap.Add("FacturasVencidas", @"
			SELECT COUNT(d.DOCUMENTO) FACTURAS_VENCIDAS, SUM(d.SALDO) MONTO_FACTURAS_VENCIDAS,
			       MIN(s.CHEQUES_RECHAZADOS) CHEQUES_RECHAZADOS, MIN(s.MONTO_CHEQUES_RECHAZADOS) MONTO_CHEQUES_RECHAZADOS
			FROM   WMS_SOCIOS s LEFT JOIN WMS_DOCUMENTOS d
			       ON d.SOCIO = s.SOCIO AND d.TIPO_DOCUMENTO = 'F' AND d.SALDO > 0 AND d.FECHA_VENCIMIENTO < TRUNC(SYSDATE)
			WHERE  s.SOCIO = &&SOCIO&&");

            //******* Pagos (ctlCash y los demás controles de pago) ***********
            base.QueryMap.Add("SiguienteLineaPago", @"
			SELECT NVL(MAX(LINEA), 0) + 1 FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");

            //******* Facturar (btnFacturar_Click) ***********
            // Money per loyalty point (parameter FAPT, 1 when unset).
            base.QueryMap.Add("C_Factor", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('FAPT')), 1) FROM DUAL");

            // Invoices (or refunds, type D) already made of the order (not voided).
            base.QueryMap.Add("DocumentoProcesado", @"
			SELECT COUNT(1) FROM WMS_DOCUMENTOS WHERE DOCUMENTO_PADRE = &&DOCUMENTO&& AND TIPO_DOCUMENTO IN ('F', 'D') AND ANULADA_EL IS NULL");

            base.QueryMap.Add("SituacionDocumento", "SELECT SITUACION FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");

            base.QueryMap.Add("WMS_F_CANTNEGATIVO", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND CANTIDAD < 0 AND FECHA_ANULACION IS NULL");

            // Warranties: lines of products whose classification issues one (WMS_GARANTIAS_X_CLASIFICACION).
            base.QueryMap.Add("ProductosConGarantia", @"
			SELECT COUNT(1) FROM WMS_SKUS_X_DOCUMENTO l, WMS_SKUS_X_CLASIFICACION x, WMS_GARANTIAS_X_CLASIFICACION g
			WHERE  l.DOCUMENTO = &&DOCUMENTO&& AND l.FECHA_ANULACION IS NULL AND l.CANTIDAD > 0
			AND    x.SKU = l.SKU AND g.CLASIFICACION = x.CLASIFICACION");
            base.QueryMap.Add("GenerarGarantiasdeProducto", @"
			INSERT INTO WMS_GARANTIAS (GARANTIA, FECHA_EMISION, SOCIO, DOCUMENTO, SKU, CLASIFICACION, CREADO_POR, CREADO_EL, ESTADO)
			SELECT WMS_S_GARANTIA.NEXTVAL, SYSDATE, d.SOCIO, d.DOCUMENTO, l.SKU, g.CLASIFICACION, d.CREADO_POR, SYSDATE, 'E'
			FROM   WMS_DOCUMENTOS d, WMS_SKUS_X_DOCUMENTO l, WMS_SKUS_X_CLASIFICACION x, WMS_GARANTIAS_X_CLASIFICACION g
			WHERE  d.DOCUMENTO = &&DOCUMENTO&& AND l.DOCUMENTO = d.DOCUMENTO AND l.FECHA_ANULACION IS NULL AND l.CANTIDAD > 0
			AND    x.SKU = l.SKU AND g.CLASIFICACION = x.CLASIFICACION
			AND    NOT EXISTS (SELECT 1 FROM WMS_GARANTIAS w WHERE w.DOCUMENTO = d.DOCUMENTO AND w.SKU = l.SKU)");

            // BLL PDV.Facturacion: weighted prices of the invoice's lines, then processing the invoice.
            base.QueryMap.Add("wms_p_ponderar_precio", "BEGIN wms_p_ponderar_precio(&&DOCUMENTO&&); END;");
            base.QueryMap.Add("wms_p_documentos.procesar_facturas_in", "BEGIN wms_p_documentos.procesar_facturas_in(&&DOCUMENTO&&); END;");

            // A customer with a loyalty card on the invoice earns a point per FAPT of the invoice's total.
            base.QueryMap.Add("CalculaPuntos", @"
			UPDATE WMS_SOCIOS s
			SET    PUNTOS = NVL(PUNTOS, 0) + (SELECT FLOOR(d.TOTAL / NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('FAPT')), 1))
			                                  FROM WMS_DOCUMENTOS d WHERE d.DOCUMENTO = &&DOCUMENTO&&)
			WHERE  SOCIO IN (SELECT SOCIO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&& AND TARJETA1 IS NOT NULL AND TOTAL > 0)");

            // Vouchers sold on the invoice's lines are issued (E) and collected by it.
            base.QueryMap.Add("ActualizarVales", @"
			UPDATE DOC_VALES SET ESTADO = 'E', FACTURA_COBRO = &&DOCUMENTO&&, MODIFICADO_EL = SYSDATE
			WHERE  VALE IN (SELECT VALE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND VALE IS NOT NULL AND PRECIO_UNITARIO > 0)");

            // Vouchers given in payment of the invoice (its receipts' payment lines, or its lines that redeem one: F8) are
            // used (C) by it.
            base.QueryMap.Add("CobrarValePorPagos", @"
			UPDATE DOC_VALES SET ESTADO = 'C', FACTURA_PAGO = &&DOCUMENTO&&, MODIFICADO_EL = SYSDATE
			WHERE  VALE IN (SELECT p.VALE FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			                WHERE a.DOCUMENTO = &&DOCUMENTO&& AND p.DOCUMENTO = a.RECIBO AND p.VALE IS NOT NULL)
			OR     VALE IN (SELECT VALE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = &&DOCUMENTO&& AND VALE IS NOT NULL AND PRECIO_UNITARIO < 0)");

            // The serial numbers entered on the order go with the invoice's lines (same line numbers).
            base.QueryMap.Add("GuardarSeries", @"
			INSERT INTO WMS_SERIES_X_DOCUMENTO (DOCUMENTO, LINEA, SERIE)
			SELECT &&DOCUMENTO&&, LINEA, SERIE FROM WMS_SERIES_X_DOCUMENTO WHERE DOCUMENTO = &&PEDIDO&&");

            // Vouchers issued for what is left of a voucher the receipt was paid with take the receipt's shift.
            base.QueryMap.Add("ActualizaValesHijos", @"
			UPDATE DOC_VALES SET ESTADO = 'E', JORNADA = (SELECT JORNADA FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&RECIBO&&)
			WHERE  VALE_PADRE IN (SELECT VALE FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = &&RECIBO&& AND VALE IS NOT NULL)");

            // An advance payment used on the invoice: its balance goes down by the amount, and the receipt gets its
            // payment line (type 15, advance) as the other payments do.
            base.QueryMap.Add("CobrarPagoAnticipado", @"
			BEGIN
			  UPDATE WMS_DOCUMENTOS SET SALDO = SALDO - &&MONTO&& WHERE DOCUMENTO = &&FACTURA&& AND TIPO_DOCUMENTO IN ('A', 'R');
			  INSERT INTO WMS_PAGO_DOCUMENTOS (DOCUMENTO, LINEA, TIPO_PAGO, VALOR, PAGADO, FECHA, CREADO_EL)
			  SELECT &&RECIBO&&, NVL(MAX(LINEA), 0) + 1, 15, &&MONTO&&, &&MONTO&&, SYSDATE, SYSDATE FROM WMS_PAGO_DOCUMENTOS WHERE DOCUMENTO = &&RECIBO&&;
			END;");

            // Tax exemption: customers exempt or not (MDSE = SI marks the invoice of a customer who is not), and
            // the invoice of an exempt customer carries no tax.
            base.QueryMap.Add("SocioNoExcento", @"
			SELECT COUNT(1) FROM WMS_SOCIOS WHERE SOCIO = &&SOCIO&& AND NVL(EXCENTO_IMPUESTO, 'N') NOT IN ('X', 'S')");
            base.QueryMap.Add("MarcaFactura", "UPDATE WMS_DOCUMENTOS SET IMPUESTO = 'X' WHERE DOCUMENTO = &&DOCUMENTO&&");
            base.QueryMap.Add("TieneExencionImpuestos", @"
			SELECT COUNT(1) FROM WMS_DOCUMENTOS d, WMS_SOCIOS s
			WHERE  d.DOCUMENTO = &&DOCUMENTO&& AND s.SOCIO = d.SOCIO AND s.EXCENTO_IMPUESTO IN ('X', 'S')");
            base.QueryMap.Add("UpdateImpuestos", "UPDATE WMS_SKUS_X_DOCUMENTO SET IMPUESTO = 0, IMPUESTO_PONDERADO = 0 WHERE DOCUMENTO = &&DOCUMENTO&&");

            // Points paid on the invoice (payment type 16 of its receipts): points, card.
            base.QueryMap.Add("PagosPts", @"
			SELECT p.VALOR PUNTOS, p.TARJETA FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			WHERE  a.DOCUMENTO = &&pDocumento&& AND p.DOCUMENTO = a.RECIBO AND p.TIPO_PAGO = 16");
            // Least invoice total that earns points (parameter MIPT, 0 when unset).
            base.QueryMap.Add("MinPts", "SELECT NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('MIPT')), 0) MINIMO FROM DUAL");
            // The points paid on the invoice (all lines, or p_linea) are a discount shared by the lines' amounts.
            base.QueryMap.Add("DescuentoPTS", @"
			UPDATE WMS_SKUS_X_DOCUMENTO l
			SET    DESCUENTO_PONDERADO = NVL(DESCUENTO_PONDERADO, 0) + ROUND(
			         (SELECT SUM(p.VALOR) FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			          WHERE a.DOCUMENTO = l.DOCUMENTO AND p.DOCUMENTO = a.RECIBO AND p.TIPO_PAGO = 16)
			         * (CANTIDAD * PRECIO_UNITARIO - NVL(DESCUENTO, 0)) / CANTIDAD
			         / (SELECT TOTAL FROM WMS_DOCUMENTOS WHERE DOCUMENTO = l.DOCUMENTO), 2)
			WHERE  DOCUMENTO = &&p_documento&& AND (LINEA = &&p_linea&& OR &&p_linea&& IS NULL) AND CANTIDAD <> 0
			AND    EXISTS (SELECT 1 FROM WMS_PAGO_DOCUMENTOS p, DOC_ABONO_DOCUMENTOS a
			               WHERE a.DOCUMENTO = l.DOCUMENTO AND p.DOCUMENTO = a.RECIBO AND p.TIPO_PAGO = 16)
			AND    (SELECT TOTAL FROM WMS_DOCUMENTOS WHERE DOCUMENTO = l.DOCUMENTO) > 0");

            // Raffle: an invoice wins when the store's invoices reach a multiple of RIFA (unset: no raffle). The winning
            // invoice's BONIFICACION: 0 while its prize is pending, then the prize voucher (DOC_VALES type R, amount MRIF, due in
            // a year); a prize not given is kept as a voided voucher with the till and the cashier.
            base.QueryMap.Add("GanarRifa", @"
			SELECT CASE WHEN NVL(TO_NUMBER(CG_F_PARAMETER_VALUE('RIFA')), 0) > 0
			            AND MOD(COUNT(1), TO_NUMBER(CG_F_PARAMETER_VALUE('RIFA'))) = 0 THEN 1 ELSE 0 END
			FROM   WMS_DOCUMENTOS WHERE TIPO_DOCUMENTO = 'F' AND DOCUMENTO <= &&DOCUMENTO&&");
            base.QueryMap.Add("AsignaRifa", "UPDATE WMS_DOCUMENTOS SET BONIFICACION = 0 WHERE DOCUMENTO = &&DOCUMENTO&&");
            base.QueryMap.Add("DesAsignaRifa", "UPDATE WMS_DOCUMENTOS SET BONIFICACION = NULL WHERE DOCUMENTO = &&DOCUMENTO&&");
            base.QueryMap.Add("NextVale", "SELECT NVL(MAX(VALE), 0) + 1 FROM DOC_VALES");
            base.QueryMap.Add("CrearValeRifa", @"
			BEGIN
			  INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, SOCIO, MONTO, VENCE_EL, CREADO_POR, CREADO_EL, JORNADA, FACTURA_COBRO)
			  SELECT &&NUMVALE&&, 'E', 'R', SOCIO, TO_NUMBER(CG_F_PARAMETER_VALUE('MRIF')), ADD_MONTHS(TRUNC(SYSDATE), 12), CREADO_POR, SYSDATE, JORNADA, DOCUMENTO
			  FROM   WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&;
			  UPDATE WMS_DOCUMENTOS SET BONIFICACION = &&NUMVALE&& WHERE DOCUMENTO = &&DOCUMENTO&&;
			END;");
            base.QueryMap.Add("WMS_P_RIFA_BITAC_CANC", @"
			INSERT INTO DOC_VALES (VALE, ESTADO, TIPO, CREADO_POR, CREADO_EL, FACTURA_COBRO, OBSERVACIONES)
			SELECT NVL(MAX(VALE), 0) + 1, 'A', 'R', '&&pUsuario&&', SYSDATE, &&DOCUMENTO&&, 'Premio no entregado, caja &&pCaja&&'
			FROM   DOC_VALES");

            // Cash of the shift in the till (opening amount and cash taken) and what was withdrawn (parameter MMEC).
            base.QueryMap.Add("MontoenCaja", @"
			SELECT NVL(MIN(j.MONTO_APERTURA), 0) + (SELECT NVL(SUM(p.VALOR), 0) FROM WMS_PAGO_DOCUMENTOS p, WMS_DOCUMENTOS d
			                                        WHERE d.DOCUMENTO = p.DOCUMENTO AND d.JORNADA = &&JORNADA&& AND d.CAJA = &&CAJA&&
			                                        AND p.TIPO_PAGO = 3 AND NVL(d.SITUACION, 0) <> 11)
			FROM   WMS_JORNADAS j WHERE j.JORNADA = &&JORNADA&&");
            base.QueryMap.Add("MontoRetiros", "SELECT SUM(DEPOSITO) FROM WMS_RETIROS WHERE JORNADA = &&JORNADA&&");

            //******* Impresión ***********
            // The invoice's warranties (printed one by one by their classification when UMDG is X).
            base.QueryMap.Add("DsGarantias.WMS_GARANTIAS", "SELECT * FROM WMS_GARANTIAS WHERE DOCUMENTO = &&DOCUMENTO&& ORDER BY GARANTIA");

            // Copies of the invoice: two when it is on credit (balance left), else one.
            base.QueryMap.Add("ImpresionesCredito", @"
			SELECT CASE WHEN NVL(SALDO, 0) > 0 THEN 2 ELSE 1 END FROM WMS_DOCUMENTOS WHERE DOCUMENTO = &&DOCUMENTO&&");
            base.QueryMap.Add("ActImpresiones", @"
			UPDATE WMS_DOCUMENTOS SET IMPRESIONES = NVL(IMPRESIONES, 0) + 1 WHERE DOCUMENTO = &&DOCUMENTO&&");
            // 1: show the errors of printing vouchers (parameter OBMP).
            base.QueryMap.Add("ObtenerMP", "SELECT CG_F_PARAMETER_VALUE('OBMP') FROM DUAL");
        }
    }
}
