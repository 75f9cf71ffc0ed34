namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV
    {
        /// <summary>
        /// PagoServicios: service payments (POS Alt+R, frmPagoServicios): the store's provider settings, the
        /// operators and their providers, the attempts log, the recorded airtime sales and their shift report.
        /// </summary>
        private void LoadPagoServiciosQueries()
        {
            // Provider settings, 31 columns read by position (LlenarParametros): the user's own row before the
            // store's (USUARIO empty).
            base.QueryMap.Add("C_PCD", @"
			SELECT PROVINCIA, CANTON, DISTRITO, COD_PREPAGO, TERMINAL_ID, USUARIO_PN, CLAVE_PN, COD_TIENDA, COD_TERCERO,
			       COD_QCARGA, RANGO_QCARGA, MIN_MOV, MAX_MOV, MIN_ICE, MAX_ICE, MIN_FM, MAX_FM, USUARIO_SISTEMA,
			       ALO_USUARIO, ALO_ENTIDAD, ALO_CLAVE, COD_PAGOOL, BN_BANCO, BN_AGENCIA, BN_CANAL, ALO_SUCURSAL,
			       HMAS_USUARIO, HMAS_CLAVE, HMAS_MINIMO, HMAS_DOLAR_VENTA, HMAS_DOLAR_COMPRA
			FROM   WMS_PARAM_PAGO_SERV WHERE NVL(USUARIO, '&&pUsuario&&') = '&&pUsuario&&' ORDER BY USUARIO DESC");

            // Trace number and external reference of the next Polinet request.
            base.QueryMap.Add("SEC_PN", "SELECT WMS_S_TRACE_PN.NEXTVAL NUMSEC, WMS_S_REF_PN.NEXTVAL REFEXT FROM DUAL");
            base.QueryMap.Add("SEC_DOCUMENTO", "SELECT WMS_S_DOCUMENTO.NEXTVAL FROM DUAL");

            // Operators (name, code 01-05) and the providers of each (name, code 01-04, -, the operator's domain).
            base.QueryMap.Add("OPER_TEL", @"
			SELECT RV_MEANING, RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'OPERADORES TELEFONIA' ORDER BY RV_LOW_VALUE");
            base.QueryMap.Add("PROV_OPER_TEL", @"
			SELECT RV_MEANING, RV_LOW_VALUE, RV_ABBREVIATION, RV_DOMAIN FROM CG_REF_CODES
			WHERE  RV_DOMAIN IN ('PROV_ICE', 'PROV_FULL', 'PROV_TUYO', 'PROV_CLARO', 'PROV_MOVISTAR') ORDER BY RV_DOMAIN, RV_LOW_VALUE");

            // Attempts log: each sale attempt (I), then completed (C) or failed with its error (E).
            base.QueryMap.Add("C_SEC_LOG_PAG_SERV", "SELECT WMS_S_LOG_PAG_SERV.NEXTVAL FROM DUAL");
            base.QueryMap.Add("WMS_P_BITAC_INT", @"
			INSERT INTO WMS_BITACORA_PAGO_SERV (ID_INT, USUARIO, TOTAL, TELEFONO, PROVEEDOR, OPERADOR, FECHA, ESTADO)
			VALUES (&&pID_INT&&, '&&pUsuario&&', &&pTotal&&, '&&pTelefono&&', '&&pProveedor&&', '&&pOperador&&', SYSDATE, 'I')");
            base.QueryMap.Add("WMS_P_BITAC_INT_C", "UPDATE WMS_BITACORA_PAGO_SERV SET ESTADO = 'C' WHERE ID_INT = &&pID_INT&&");
            base.QueryMap.Add("WMS_P_BITAC_INT_E", "UPDATE WMS_BITACORA_PAGO_SERV SET ESTADO = 'E', ERROR = '&&pError&&' WHERE ID_INT = &&pID_INT&&");

            // A sold top-up: its receipt row and the till's movement (the close's RECARGAS total); _2 with the
            // provider's date.
            base.QueryMap.Add("WMS_P_RECARGA_CELULAR", @"
			BEGIN wms_p_recarga_celular(&&pDocumento&&, &&pCaja&&, '&&pUsuario&&', &&pTotal&&, &&pJornada&&, &&pComision&&,
			      '&&pIdTRans&&', '&&pTelefono&&', '&&pProveedor&&', '&&pOperador&&', NULL); END;");
            base.QueryMap.Add("WMS_P_RECARGA_CELULAR2", @"
			BEGIN wms_p_recarga_celular(&&pDocumento&&, &&pCaja&&, '&&pUsuario&&', &&pTotal&&, &&pJornada&&, &&pComision&&,
			      '&&pIdTRans&&', '&&pTelefono&&', '&&pProveedor&&', '&&pOperador&&', '&&pFecha&&'); END;");
            base.QueryMap.Add("WMS_P_TELEF_CONCILIACION", @"
			INSERT INTO WMS_TELEF_CONCILIACION (OPERADORI, PROVEEDOR, OPERADOR, PRODUCTO, REF_EXTERNA, TOTAL, FECHA, TIEMPO_RESP, INF_PARTIC)
			VALUES ('&&pOperadori&&', '&&pProveedor&&', '&&pOperador&&', '&&pProducto&&', '&&pRef_Externa&&', &&pTotal&&, '&&pFecha&&',
			        &&pTiempoResp&&, '&&pInf_Partic&&')");
            base.QueryMap.Add("WMS_P_RECARGIMPRESIONES", "UPDATE WMS_RECARGAS SET IMPRESIONES = NVL(IMPRESIONES, 0) + 1 WHERE DOCUMENTO = &&DOCUMENTO&&");

            // The shift's receipts (columns 6 and 7 hidden) and its airtime cash count (6 columns, the amount third; Claro Nicaragua's
            // top-ups, provider HM, have their own).
            base.QueryMap.Add("C_REPORTE_RECIBOS", @"
			SELECT r.DOCUMENTO, r.TELEFONO, CG_F_CODE_MEANING('OPERADORES TELEFONIA', r.OPERADOR) OPERADOR, r.TOTAL, r.ID_TRANS, r.FECHA,
			       r.PROVEEDOR, r.IMPRESIONES
			FROM   WMS_RECARGAS r WHERE r.JORNADA = &&pJornada&& AND r.CAJA = &&pCaja&& ORDER BY r.DOCUMENTO");
            base.QueryMap.Add("C_REPORTE_RECIBOS_ARQ", @"
			SELECT r.DOCUMENTO, r.TELEFONO, r.TOTAL, r.COMISION, CG_F_CODE_MEANING('OPERADORES TELEFONIA', r.OPERADOR) OPERADOR, r.ID_TRANS
			FROM   WMS_RECARGAS r WHERE r.JORNADA = &&pJornada&& AND r.CAJA = &&pCaja&& AND r.PROVEEDOR <> 'HM' ORDER BY r.DOCUMENTO");
        }
    }
}
