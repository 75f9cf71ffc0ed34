/*
 * Configures part of PDV's Oracle commands and adapters: their SQL text, parameters and table
 * mappings.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Resources;
using System.Windows.Forms;

namespace RallaTor.DAL.Oracle.PDV
{
    public partial class PDV : OracleDAL
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDV));
            //
            // oracleUpdateCommand4
            //
            this.oracleUpdateCommand4.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("SERIE", System.Data.OracleClient.OracleType.VarChar, 0, "SERIE"),
            new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_SERIE", System.Data.OracleClient.OracleType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SERIE", System.Data.DataRowVersion.Original, null)});
            // 
            // oracleDeleteCommand4
            // 
            this.oracleDeleteCommand4.CommandText = "DELETE FROM \"WMS_SERIES_X_DOCUMENTO\" WHERE ((\"DOCUMENTO\" = :Original_DOCUMENTO) " +
            "AND (\"LINEA\" = :Original_LINEA) AND (\"SERIE\" = :Original_SERIE))";
            this.oracleDeleteCommand4.Connection = this.cnn;
            this.oracleDeleteCommand4.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_SERIE", System.Data.OracleClient.OracleType.VarChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SERIE", System.Data.DataRowVersion.Original, null)});
            // 
            // adpSeriesDocumento
            // 
            this.adpSeriesDocumento.DeleteCommand = this.oracleDeleteCommand4;
            this.adpSeriesDocumento.InsertCommand = this.oracleInsertCommand4;
            this.adpSeriesDocumento.SelectCommand = this.oracleSelectCommand16;
            this.adpSeriesDocumento.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_SERIES_X_DOCUMENTO", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("LINEA", "LINEA"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE")})});
            this.adpSeriesDocumento.UpdateCommand = this.oracleUpdateCommand4;
            // 
            // oracleSelectCommand17
            // 
            this.oracleSelectCommand17.CommandText = "select *\r\nfrom tda_v_facturas_credito\r\nwhere 1 = 1";
            this.oracleSelectCommand17.Connection = this.cnn;
            // 
            // adpFacturasCredito
            // 
            this.adpFacturasCredito.SelectCommand = this.oracleSelectCommand17;
            this.adpFacturasCredito.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_FACTURAS_CREDITO", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("USUARIO1", "USUARIO1"),
            new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
            new System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
            new System.Data.Common.DataColumnMapping("IMPUESTO", "IMPUESTO")})});
            // 
            // oracleSelectCommand18
            // 
            this.oracleSelectCommand18.CommandText = "select *\r\nfrom tda_v_historial_facturas_socio";
            this.oracleSelectCommand18.Connection = this.cnn;
            // 
            // adpHistorialFactSocio
            // 
            this.adpHistorialFactSocio.SelectCommand = this.oracleSelectCommand18;
            this.adpHistorialFactSocio.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_HISTORIAL_FACTURAS_SOCIO", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
            new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
            new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("TIENDA", "TIENDA"),
            new System.Data.Common.DataColumnMapping("FACTURA", "FACTURA"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE")})});
            // 
            // oracleSelectCommand19
            // 
            this.oracleSelectCommand19.CommandText = "select *\r\nfrom tda_v_consulta_vales";
            this.oracleSelectCommand19.Connection = this.cnn;
            // 
            // adpConsultaVales
            // 
            this.adpConsultaVales.SelectCommand = this.oracleSelectCommand19;
            this.adpConsultaVales.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_CONSULTA_VALES", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("VALE", "VALE"),
            new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
            new System.Data.Common.DataColumnMapping("DESC_ESTADO", "DESC_ESTADO"),
            new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
            new System.Data.Common.DataColumnMapping("DESC_TIPO", "DESC_TIPO"),
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
            new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
            new System.Data.Common.DataColumnMapping("MONTO", "MONTO"),
            new System.Data.Common.DataColumnMapping("VENCE_EL", "VENCE_EL"),
            new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
            new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES"),
            new System.Data.Common.DataColumnMapping("FACTURA_COBRO", "FACTURA_COBRO"),
            new System.Data.Common.DataColumnMapping("FACTURA_PAGO", "FACTURA_PAGO"),
            new System.Data.Common.DataColumnMapping("A_NOMBRE_DE", "A_NOMBRE_DE"),
            new System.Data.Common.DataColumnMapping("DE_PARTE_DE", "DE_PARTE_DE"),
            new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
            new System.Data.Common.DataColumnMapping("TIENDA", "TIENDA"),
            new System.Data.Common.DataColumnMapping("SKU", "SKU"),
            new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION_LARGA", "DESCRIPCION_LARGA")})});
            // 
            // oracleSelectCommand20
            // 
            this.oracleSelectCommand20.CommandText = "select *\r\nfrom tda_v_pagos_anticipados";
            this.oracleSelectCommand20.Connection = this.cnn;
            // 
            // adpPagosAnticipados
            // 
            this.adpPagosAnticipados.SelectCommand = this.oracleSelectCommand20;
            this.adpPagosAnticipados.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_PAGOS_ANTICIPADOS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("SALDO", "SALDO")})});
            // 
            // oracleSelectCommand21
            // 
            this.oracleSelectCommand21.CommandText = "SELECT JORNADA, TIPO_PAGO, DESCRIPCION, SISTEMA, MONTO, TASA_CAMBIO, MONTO_OM, CUE" +
    "NTA, REFERENCIA, EDITABLE, PAGADO, PAGADO_OM \r\nFROM RET_V_DETALLE_PAGOS_X_JORNADA" +
    " WHERE (1 = 1)";
            this.oracleSelectCommand21.Connection = this.cnn;
            // 
            // adpDetallePagosXJornada
            // 
            this.adpDetallePagosXJornada.SelectCommand = this.oracleSelectCommand21;
            this.adpDetallePagosXJornada.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "RET_V_DETALLE_PAGOS_X_JORNADA", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
            new System.Data.Common.DataColumnMapping("TIPO_PAGO", "TIPO_PAGO"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
            new System.Data.Common.DataColumnMapping("SISTEMA", "SISTEMA"),
            new System.Data.Common.DataColumnMapping("MONTO", "MONTO"),
            new System.Data.Common.DataColumnMapping("TASA_CAMBIO", "TASA_CAMBIO"),
            new System.Data.Common.DataColumnMapping("MONTO_OM", "MONTO_OM"),
            new System.Data.Common.DataColumnMapping("CUENTA", "CUENTA"),
            new System.Data.Common.DataColumnMapping("REFERENCIA", "REFERENCIA"),
            new System.Data.Common.DataColumnMapping("EDITABLE", "EDITABLE"),
            new System.Data.Common.DataColumnMapping("PAGADO", "PAGADO"),
            new System.Data.Common.DataColumnMapping("PAGADO_OM", "PAGADO_OM")})});
            // 
            // adpDetallePagosXJornada
            // 
            this.adpDetallePagosXJornada.UpdateCommand = this.oracleCommand25;
            // 
            // oracleCommand25
            // 
            this.oracleCommand25.CommandText = resources.GetString("oracleCommand25.CommandText");
            this.oracleCommand25.Connection = this.cnn;
            this.oracleCommand25.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("MONTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "MONTO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TASA_CAMBIO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(6)), "TASA_CAMBIO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("MONTO_OM", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "MONTO_OM", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CUENTA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "CUENTA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("REFERENCIA", System.Data.OracleClient.OracleType.VarChar, 20, "REFERENCIA"),
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("TIPO_PAGO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "TIPO_PAGO", System.Data.DataRowVersion.Original, null)});
            // 
            // oracleSelectCommand22
            // 
            this.oracleSelectCommand22.CommandText = "SELECT CUENTA, NOMBRE || \' (\' || cg_f_code_meaning(\'BANCOS\', BANCO) || \')\' AS NOMB" +
    "RE FROM DOC_CUENTAS WHERE (TIPO_CUENTA IN (1, 2)) ORDER BY NOMBRE";
            this.oracleSelectCommand22.Connection = this.cnn;
            // 
            // adpCuentas
            // 
            this.adpCuentas.SelectCommand = this.oracleSelectCommand22;
            this.adpCuentas.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DOC_CUENTAS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CUENTA", "CUENTA"),
            new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE")})});
            // 
            // oracleSelectCommand23
            // 
            this.oracleSelectCommand23.CommandText = "select * \r\nfrom wms_arqueo_jornadas\r\nwhere 1 = 1";
            this.oracleSelectCommand23.Connection = this.cnn;
            // 
            // oracleInsertCommand5
            // 
            this.oracleInsertCommand5.CommandText = "INSERT INTO \"WMS_ARQUEO_JORNADAS\" (\"JORNADA\", \"TIPO_PAGO\", \"SUBTIPO_PAGO\", \"CANT" +
    "IDAD\") VALUES (:JORNADA, :TIPO_PAGO, :SUBTIPO_PAGO, :CANTIDAD)";
            this.oracleInsertCommand5.Connection = this.cnn;
            this.oracleInsertCommand5.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TIPO_PAGO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null)});
            // 
            // oracleUpdateCommand5
            // 
            this.oracleUpdateCommand5.CommandText = resources.GetString("oracleUpdateCommand5.CommandText");
            this.oracleUpdateCommand5.Connection = this.cnn;
            this.oracleUpdateCommand5.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TIPO_PAGO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("Original_JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_TIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TIPO_PAGO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Original, null)});
            // 
            // oracleDeleteCommand5
            // 
            this.oracleDeleteCommand5.CommandText = "DELETE FROM \"WMS_ARQUEO_JORNADAS\" WHERE ((\"JORNADA\" = :Original_JORNADA) AND (\"" +
    "TIPO_PAGO\" = :Original_TIPO_PAGO) AND (\"SUBTIPO_PAGO\" = :Original_SUBTIPO_PAGO))" +
    "";
            this.oracleDeleteCommand5.Connection = this.cnn;
            this.oracleDeleteCommand5.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_TIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TIPO_PAGO", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_SUBTIPO_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SUBTIPO_PAGO", System.Data.DataRowVersion.Original, null)});
            // 
            // adpArqueoJornada
            // 
            this.adpArqueoJornada.DeleteCommand = this.oracleDeleteCommand5;
            this.adpArqueoJornada.InsertCommand = this.oracleInsertCommand5;
            this.adpArqueoJornada.SelectCommand = this.oracleSelectCommand23;
            this.adpArqueoJornada.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_ARQUEO_JORNADAS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
            new System.Data.Common.DataColumnMapping("TIPO_PAGO", "TIPO_PAGO"),
            new System.Data.Common.DataColumnMapping("SUBTIPO_PAGO", "SUBTIPO_PAGO"),
            new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD")})});
            this.adpArqueoJornada.UpdateCommand = this.oracleUpdateCommand5;
            // 
            // oracleSelectCommand24
            // 
            this.oracleSelectCommand24.CommandText = resources.GetString("oracleSelectCommand24.CommandText");
            this.oracleSelectCommand24.Connection = this.cnn;
            // 
            // adpFacturasAProcesar
            // 
            this.adpFacturasAProcesar.SelectCommand = this.oracleSelectCommand24;
            this.adpFacturasAProcesar.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_DOCUMENTOS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("FACTURA", "FACTURA"),
            new System.Data.Common.DataColumnMapping("CLIENTE", "CLIENTE"),
            new System.Data.Common.DataColumnMapping("FECHA", "FECHA"),
            new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
            new System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
            new System.Data.Common.DataColumnMapping("SERIE_PADRE", "SERIE_PADRE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO_PADRE", "NO_DOCUMENTO_PADRE")})});
            this.adpFacturasAProcesar.UpdateCommand = this.oracleCommand26;
            this.adpFacturasAProcesar.RowUpdated += new System.Data.OracleClient.OracleRowUpdatedEventHandler(this.adpFacturasAProcesar_RowUpdated);
            // 
            // oracleCommand26
            // 
            this.oracleCommand26.Connection = this.cnn;
            // 
            // oracleSelectCommand25
            // 
            this.oracleSelectCommand25.CommandText = "SELECT     DOCUMENTO, SERIE, NO_DOCUMENTO, FECHA_EMISION, TOTAL, USUARIO1, SALD" +
    "O, SOCIO\r\nFROM         TDA_V_FACTURAS_CREDITO_NC\r\nWHERE     (1 = 1)";
            this.oracleSelectCommand25.Connection = this.cnn;
            // 
            // adpBusquedaFactCredito
            // 
            this.adpBusquedaFactCredito.SelectCommand = this.oracleSelectCommand25;
            this.adpBusquedaFactCredito.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_FACTURAS_CREDITO_NC", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
            new System.Data.Common.DataColumnMapping("USUARIO1", "USUARIO1"),
            new System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO")})});
            // 
            // oracleSelectCommand27
            // 
            this.oracleSelectCommand27.CommandText = "SELECT     RECIBO, TIPO_DOCUMENTO, DOCUMENTO, VALOR\r\nFROM         DOC_ABONO_DO" +
    "CUMENTOS";
            this.oracleSelectCommand27.Connection = this.cnn;
            // 
            // oracleInsertCommand6
            // 
            this.oracleInsertCommand6.CommandText = "INSERT INTO \"DOC_ABONO_DOCUMENTOS\" (\"RECIBO\", \"TIPO_DOCUMENTO\", \"DOCUMENTO\", \"VAL" +
    "OR\") VALUES (:RECIBO, :TIPO_DOCUMENTO, :DOCUMENTO, :VALOR)";
            this.oracleInsertCommand6.Connection = this.cnn;
            this.oracleInsertCommand6.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("RECIBO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "RECIBO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TIPO_DOCUMENTO", System.Data.OracleClient.OracleType.VarChar, 0, "TIPO_DOCUMENTO"),
            new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("VALOR", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALOR", System.Data.DataRowVersion.Current, null)});
            // 
            // adpDocAbonoDocs
            // 
            this.adpDocAbonoDocs.InsertCommand = this.oracleInsertCommand6;
            this.adpDocAbonoDocs.SelectCommand = this.oracleSelectCommand27;
            this.adpDocAbonoDocs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DOC_ABONO_DOCUMENTOS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("RECIBO", "RECIBO"),
            new System.Data.Common.DataColumnMapping("TIPO_DOCUMENTO", "TIPO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("VALOR", "VALOR")})});
            // 
            // oracleSelectCommand26
            // 
            this.oracleSelectCommand26.CommandText = "SELECT     RECIBO, TIPO_DOCUMENTO, DOCUMENTO, VALOR, SERIE, NO_DOCUMENTO, FECHA_E" +
    "MISION, USUARIO1, TOTAL, SALDO, SOCIO\r\nFROM         TDA_V_NOTAS_CREDITO\r\nWHERE     (1 = 1)";
            this.oracleSelectCommand26.Connection = this.cnn;
            // 
            // adpNotasCred
            // 
            this.adpNotasCred.SelectCommand = this.oracleSelectCommand26;
            this.adpNotasCred.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_NOTAS_CREDITO", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("RECIBO", "RECIBO"),
            new System.Data.Common.DataColumnMapping("TIPO_DOCUMENTO", "TIPO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("VALOR", "VALOR"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("USUARIO1", "USUARIO1"),
            new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
            new System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO")})});
            // 
            // oracleSelectCommand28
            // 
            this.oracleSelectCommand28.CommandText = " SELECT RV_DOMAIN, RV_LOW_VALUE, RV_MEANING FROM CG_REF_CODES WHERE RV_DOMAIN =" +
    " \'TIPO NOTA CREDITO\'";
            this.oracleSelectCommand28.Connection = this.cnn;
            // 
            // adpMotivoNc
            // 
            this.adpMotivoNc.SelectCommand = this.oracleSelectCommand28;
            this.adpMotivoNc.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "CG_REF_CODES", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("RV_DOMAIN", "RV_DOMAIN"),
            new System.Data.Common.DataColumnMapping("RV_LOW_VALUE", "RV_LOW_VALUE"),
            new System.Data.Common.DataColumnMapping("RV_MEANING", "RV_MEANING")})});
            // 
            // oracleSelectCommand29
            // 
            this.oracleSelectCommand29.CommandText = resources.GetString("oracleSelectCommand29.CommandText");
            this.oracleSelectCommand29.Connection = this.cnn;
            // 
            // adppreimpresonc
            // 
            this.adppreimpresonc.SelectCommand = this.oracleSelectCommand29;
            this.adppreimpresonc.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_PREIMPRESO_NC", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("CLIENTE", "CLIENTE"),
            new System.Data.Common.DataColumnMapping("NIT", "NIT"),
            new System.Data.Common.DataColumnMapping("DIRECCION1", "DIRECCION1"),
            new System.Data.Common.DataColumnMapping("TELEFONOS", "TELEFONOS"),
            new System.Data.Common.DataColumnMapping("CAJERO", "CAJERO"),
            new System.Data.Common.DataColumnMapping("NOTA_CREDITO", "NOTA_CREDITO"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
            new System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
            new System.Data.Common.DataColumnMapping("FACTURA", "FACTURA"),
            new System.Data.Common.DataColumnMapping("ABONO", "ABONO"),
            new System.Data.Common.DataColumnMapping("MOTIVO", "MOTIVO")})});
            // 
            // cnn2
            // 
            this.cnn2.ConnectionString = "Data Source=dbhost.example;Persist Security Info=True;User ID=APP_USER;Password=<password>";
            // 
            // cnn3
            // 
            this.cnn3.ConnectionString = "Data Source=xe;Persist Security Info=True;User ID=APP_USER;Password=<password>";
            // 
            // oracleSelectCommand30
            // 
            this.oracleSelectCommand30.CommandText = "SELECT ID,FRASE,TRADUCCION,IDIOMA\r\nFROM SFA_V_TRADUCCION\r\nWHERE (1=1)";
            this.oracleSelectCommand30.Connection = this.oracleConnection1;
            // 
            // adpTraduccion
            // 
            this.adpTraduccion.SelectCommand = this.oracleSelectCommand30;
            this.adpTraduccion.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "SFA_V_TRADUCCION", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("ID", "ID"),
            new System.Data.Common.DataColumnMapping("FRASE", "FRASE"),
            new System.Data.Common.DataColumnMapping("TRADUCCION", "TRADUCCION"),
            new System.Data.Common.DataColumnMapping("IDIOMA", "IDIOMA")})});
            this.adpTraduccion.UpdateCommand = this.oracleCommand27;
            // 
            // oracleCommand27
            // 
            this.oracleCommand27.CommandText = resources.GetString("oracleCommand27.CommandText");
            this.oracleCommand27.Connection = this.cnn2;
            this.oracleCommand27.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("ID", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("IDIOMA", System.Data.OracleClient.OracleType.VarChar, 20, "IDIOMA"),
            new System.Data.OracleClient.OracleParameter("TRADUCCION", System.Data.OracleClient.OracleType.VarChar, 200, "TRADUCCION"),
            new System.Data.OracleClient.OracleParameter("Original_ID", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_IDIOMA", System.Data.OracleClient.OracleType.VarChar, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDIOMA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_TRADUCCION", System.Data.OracleClient.OracleType.VarChar, 200, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TRADUCCION", System.Data.DataRowVersion.Original, null)});
            // 
            // adpGarantiasClas
            // 
            this.adpGarantiasClas.DeleteCommand = this.oracleDeleteCommand;
            this.adpGarantiasClas.InsertCommand = this.oracleCommand28;
            this.adpGarantiasClas.SelectCommand = this.oracleCommand29;
            this.adpGarantiasClas.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_GARANTIAS_X_CLASIFICACION", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CLASIFICACION", "CLASIFICACION"),
            new System.Data.Common.DataColumnMapping("TIPO_IMPRESION", "TIPO_IMPRESION"),
            new System.Data.Common.DataColumnMapping("IMPRESION", "IMPRESION"),
            new System.Data.Common.DataColumnMapping("FORMATO", "FORMATO"),
            new System.Data.Common.DataColumnMapping("PREDEFINIDA", "PREDEFINIDA"),
            new System.Data.Common.DataColumnMapping("IMPRESORA", "IMPRESORA"),
            new System.Data.Common.DataColumnMapping("IMPRESION_FORMULARIO", "IMPRESION_FORMULARIO")})});
            this.adpGarantiasClas.UpdateCommand = this.oracleUpdateCommand;
            // 
            // oracleDeleteCommand
            // 
            this.oracleDeleteCommand.CommandText = "DELETE FROM \"WMS_GARANTIAS_X_CLASIFICACION\" WHERE ((\"CLASIFICACION\" = :Original_" +
    "CLASIFICACION))";
            this.oracleDeleteCommand.Connection = this.cnn;
            this.oracleDeleteCommand.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Original, null)});
            // 
            // oracleCommand28
            // 
            this.oracleCommand28.CommandText = resources.GetString("oracleCommand28.CommandText");
            this.oracleCommand28.Connection = this.cnn;
            this.oracleCommand28.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TIPO_IMPRESION", System.Data.OracleClient.OracleType.VarChar, 0, "TIPO_IMPRESION"),
            new System.Data.OracleClient.OracleParameter("IMPRESION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPRESION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("FORMATO", System.Data.OracleClient.OracleType.VarChar, 0, "FORMATO"),
            new System.Data.OracleClient.OracleParameter("PREDEFINIDA", System.Data.OracleClient.OracleType.VarChar, 0, "PREDEFINIDA"),
            new System.Data.OracleClient.OracleParameter("IMPRESORA", System.Data.OracleClient.OracleType.VarChar, 0, "IMPRESORA"),
            new System.Data.OracleClient.OracleParameter("IMPRESION_FORMULARIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPRESION_FORMULARIO", System.Data.DataRowVersion.Current, null)});
            // 
            // oracleCommand29
            // 
            this.oracleCommand29.CommandText = "select *\r\nfrom wms_garantias_x_clasificacion\r\nwhere 1 = 1";
            this.oracleCommand29.Connection = this.cnn;
            // 
            // oracleUpdateCommand
            // 
            this.oracleUpdateCommand.CommandText = resources.GetString("oracleUpdateCommand.CommandText");
            this.oracleUpdateCommand.Connection = this.cnn;
            this.oracleUpdateCommand.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("TIPO_IMPRESION", System.Data.OracleClient.OracleType.VarChar, 0, "TIPO_IMPRESION"),
            new System.Data.OracleClient.OracleParameter("IMPRESION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPRESION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("FORMATO", System.Data.OracleClient.OracleType.VarChar, 0, "FORMATO"),
            new System.Data.OracleClient.OracleParameter("PREDEFINIDA", System.Data.OracleClient.OracleType.VarChar, 0, "PREDEFINIDA"),
            new System.Data.OracleClient.OracleParameter("IMPRESORA", System.Data.OracleClient.OracleType.VarChar, 0, "IMPRESORA"),
            new System.Data.OracleClient.OracleParameter("IMPRESION_FORMULARIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPRESION_FORMULARIO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("Original_CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Original, null)});
            // 
            // adpReconocimientoGarantias
            // 
            this.adpReconocimientoGarantias.DeleteCommand = this.oracleCommand30;
            this.adpReconocimientoGarantias.InsertCommand = this.oracleCommand31;
            this.adpReconocimientoGarantias.SelectCommand = this.oracleCommand32;
            this.adpReconocimientoGarantias.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_RECONOCIMIENTO_GARANTIAS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CLASIFICACION", "CLASIFICACION"),
            new System.Data.Common.DataColumnMapping("MES", "MES"),
            new System.Data.Common.DataColumnMapping("PCT_RECONOCIMIENTO", "PCT_RECONOCIMIENTO")})});
            this.adpReconocimientoGarantias.UpdateCommand = this.oracleCommand33;
            // 
            // oracleCommand30
            // 
            this.oracleCommand30.CommandText = "DELETE FROM \"WMS_RECONOCIMIENTO_GARANTIAS\" WHERE ((\"CLASIFICACION\" = :Original_C" +
    "LASIFICACION) AND (\"MES\" = :Original_MES))";
            this.oracleCommand30.Connection = this.cnn;
            this.oracleCommand30.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_MES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MES", System.Data.DataRowVersion.Original, null)});
            // 
            // oracleCommand31
            // 
            this.oracleCommand31.CommandText = "INSERT INTO \"WMS_RECONOCIMIENTO_GARANTIAS\" (\"CLASIFICACION\", \"MES\", \"PCT_RECONOC" +
    "IMIENTO\") VALUES (:CLASIFICACION, :MES, :PCT_RECONOCIMIENTO)";
            this.oracleCommand31.Connection = this.cnn;
            this.oracleCommand31.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("MES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MES", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("PCT_RECONOCIMIENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PCT_RECONOCIMIENTO", System.Data.DataRowVersion.Current, null)});
            // 
            // oracleCommand32
            // 
            this.oracleCommand32.CommandText = "select *\r\nfrom wms_reconocimiento_garantias\r\nwhere 1 = 1";
            this.oracleCommand32.Connection = this.cnn;
            // 
            // oracleCommand33
            // 
            this.oracleCommand33.CommandText = resources.GetString("oracleCommand33.CommandText");
            this.oracleCommand33.Connection = this.cnn;
            this.oracleCommand33.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("MES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MES", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("PCT_RECONOCIMIENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PCT_RECONOCIMIENTO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("Original_CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_MES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MES", System.Data.DataRowVersion.Original, null)});
            // 
            // adpClasMarcas
            // 
            this.adpClasMarcas.SelectCommand = this.oracleCommand36;
            this.adpClasMarcas.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_CLASIFICACIONES", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("CLASIFICACION", "CLASIFICACION"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
            new System.Data.Common.DataColumnMapping("CODIGO_ALTERNO", "CODIGO_ALTERNO")})});
            // 
            // oracleCommand36
            // 
            this.oracleCommand36.CommandText = "select clasificacion, descripcion, codigo_alterno\r\nfrom wms_clasificaciones\r\nwher" +
    "e padre = to_number(cg_f_parameter_value(\'CDMS\'))";
            this.oracleCommand36.Connection = this.cnn;
            // 
            // adpGarantias
            // 
            this.adpGarantias.DeleteCommand = this.oracleCommand35;
            this.adpGarantias.InsertCommand = this.oracleCommand37;
            this.adpGarantias.SelectCommand = this.oracleCommand34;
            this.adpGarantias.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "WMS_GARANTIAS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("GARANTIA", "GARANTIA"),
            new System.Data.Common.DataColumnMapping("NO_GARANTIA", "NO_GARANTIA"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("PLACA", "PLACA"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("SKU", "SKU"),
            new System.Data.Common.DataColumnMapping("CLASIFICACION", "CLASIFICACION"),
            new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
            new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
            new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO")})});
            this.adpGarantias.UpdateCommand = this.oracleCommand38;
            // 
            // oracleCommand35
            // 
            this.oracleCommand35.CommandText = "DELETE FROM \"WMS_GARANTIAS\" WHERE ((\"GARANTIA\" = :Original_GARANTIA))";
            this.oracleCommand35.Connection = this.cnn;
            this.oracleCommand35.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("Original_GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "GARANTIA", System.Data.DataRowVersion.Original, null)});
            // 
            // oracleCommand37
            // 
            this.oracleCommand37.CommandText = resources.GetString("oracleCommand37.CommandText");
            this.oracleCommand37.Connection = this.cnn;
            this.oracleCommand37.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "GARANTIA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("NO_GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NO_GARANTIA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("FECHA_EMISION", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_EMISION"),
            new System.Data.OracleClient.OracleParameter("SOCIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("PLACA", System.Data.OracleClient.OracleType.VarChar, 0, "PLACA"),
            new System.Data.OracleClient.OracleParameter("SERIE", System.Data.OracleClient.OracleType.VarChar, 0, "SERIE"),
            new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO")});
            // 
            // oracleCommand34
            // 
            this.oracleCommand34.CommandText = "select *\r\nfrom wms_garantias\r\nwhere 1 = 1";
            this.oracleCommand34.Connection = this.cnn;
            // 
            // oracleCommand38
            // 
            this.oracleCommand38.CommandText = resources.GetString("oracleCommand38.CommandText");
            this.oracleCommand38.Connection = this.cnn;
            this.oracleCommand38.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "GARANTIA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("NO_GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NO_GARANTIA", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("FECHA_EMISION", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_EMISION"),
            new System.Data.OracleClient.OracleParameter("SOCIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("PLACA", System.Data.OracleClient.OracleType.VarChar, 0, "PLACA"),
            new System.Data.OracleClient.OracleParameter("SERIE", System.Data.OracleClient.OracleType.VarChar, 0, "SERIE"),
            new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CLASIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CLASIFICACION", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
            new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
            new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO"),
            new System.Data.OracleClient.OracleParameter("Original_GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "GARANTIA", System.Data.DataRowVersion.Original, null)});
            // 
            // adpGarantiasFactura
            // 
            this.adpGarantiasFactura.SelectCommand = this.oracleCommand41;
            this.adpGarantiasFactura.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_GARANTIAS_X_FACTURA", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("SKU", "SKU"),
            new System.Data.Common.DataColumnMapping("GARANTIA", "GARANTIA"),
            new System.Data.Common.DataColumnMapping("NO_GARANTIA", "NO_GARANTIA"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
            new System.Data.Common.DataColumnMapping("NO_SERIE", "NO_SERIE"),
            new System.Data.Common.DataColumnMapping("PLACA", "PLACA"),
            new System.Data.Common.DataColumnMapping("MESES", "MESES"),
            new System.Data.Common.DataColumnMapping("RECONOCIMIENTO", "RECONOCIMIENTO"),
            new System.Data.Common.DataColumnMapping("MONTO_RECONOCIMIENTO", "MONTO_RECONOCIMIENTO"),
            new System.Data.Common.DataColumnMapping("GARANTIA_PADRE", "GARANTIA_PADRE"),
            new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO")})});
            // 
            // oracleCommand41
            // 
            this.oracleCommand41.CommandText = "select *\r\nfrom   tda_v_garantias_x_factura\r\nwhere estado = \'E\'";
            this.oracleCommand41.Connection = this.cnn;
            // 
            // adpConsGarantias
            // 
            this.adpConsGarantias.SelectCommand = this.oracleCommand42;
            this.adpConsGarantias.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "TDA_V_CONSULTA_GARANTIAS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("GARANTIA", "GARANTIA"),
            new System.Data.Common.DataColumnMapping("NO_GARANTIA", "NO_GARANTIA"),
            new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
            new System.Data.Common.DataColumnMapping("SOCIO_ALTERNO", "SOCIO_ALTERNO"),
            new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
            new System.Data.Common.DataColumnMapping("NIT", "NIT"),
            new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("SERIE_DOCUMENTO", "SERIE_DOCUMENTO"),
            new System.Data.Common.DataColumnMapping("PLACA", "PLACA"),
            new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
            new System.Data.Common.DataColumnMapping("SKU", "SKU"),
            new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
            new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
            new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
            new System.Data.Common.DataColumnMapping("GARANTIA_PADRE", "GARANTIA_PADRE"),
            new System.Data.Common.DataColumnMapping("MESES", "MESES"),
            new System.Data.Common.DataColumnMapping("RECONOCIMIENTO", "RECONOCIMIENTO"),
            new System.Data.Common.DataColumnMapping("MONTO_RECONOCIMIENTO", "MONTO_RECONOCIMIENTO")})});
            // 
            // oracleCommand42
            // 
            this.oracleCommand42.CommandText = "select *\r\nfrom tda_v_consulta_garantias\r\nwhere 1 = 1";
            this.oracleCommand42.Connection = this.cnn;
            // 
            // adpRetiros
            // 
            this.adpRetiros.DeleteCommand = this.oracleCommand39;
            this.adpRetiros.InsertCommand = this.oracleCommand40;
            this.adpRetiros.SelectCommand = this.oracleCommand43;
        }
    }
}
