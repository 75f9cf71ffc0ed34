namespace RallaTor.DAL.Oracle.PDV
{
    using System;
    using System.Data.OracleClient;

    public partial class PDV : DAL.Oracle.OracleDAL
    {
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(PDV));
            this.oracleSelectCommand1 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand1 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand1 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand1 = new global::System.Data.OracleClient.OracleCommand();
            this.adpRehAsistencias = new global::System.Data.OracleClient.OracleDataAdapter();
            this.adpDocumentos = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand1 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand2 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand3 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand4 = new global::System.Data.OracleClient.OracleCommand();
            this.adpSkusXDocumento = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand5 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand6 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand7 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand8 = new global::System.Data.OracleClient.OracleCommand();
            this.adpVales = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand9 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand10 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand11 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand12 = new global::System.Data.OracleClient.OracleCommand();
            this.adpPagoDocumentos = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand13 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand14 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand15 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand16 = new global::System.Data.OracleClient.OracleCommand();
            this.adpAbonoDocumentos = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand17 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand18 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand19 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand20 = new global::System.Data.OracleClient.OracleCommand();
            this.adpTasasCambio = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand21 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand22 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand23 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand24 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleSelectCommand2 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleConnection1 = new global::System.Data.OracleClient.OracleConnection();
            this.oracleInsertCommand2 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand2 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand2 = new global::System.Data.OracleClient.OracleCommand();
            this.adpSocios = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand3 = new global::System.Data.OracleClient.OracleCommand();
            this.adpPedidos = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand4 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand3 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand3 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand3 = new global::System.Data.OracleClient.OracleCommand();
            this.adpDatosLinea = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand5 = new global::System.Data.OracleClient.OracleCommand();
            this.adpTipoDespacho = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand6 = new global::System.Data.OracleClient.OracleCommand();
            this.adpBodegas = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand7 = new global::System.Data.OracleClient.OracleCommand();
            this.adpTiposPago = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand8 = new global::System.Data.OracleClient.OracleCommand();
            this.adpMedioAutorizacion = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand9 = new global::System.Data.OracleClient.OracleCommand();
            this.adpRegion = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand10 = new global::System.Data.OracleClient.OracleCommand();
            this.adpExistenciaTiendas = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand11 = new global::System.Data.OracleClient.OracleCommand();
            this.adpContenidoSkus = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand12 = new global::System.Data.OracleClient.OracleCommand();
            this.adpSkusEquivalentes = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand13 = new global::System.Data.OracleClient.OracleCommand();
            this.adpOfertasNx1 = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand14 = new global::System.Data.OracleClient.OracleCommand();
            this.adpOfertadosNx1 = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand15 = new global::System.Data.OracleClient.OracleCommand();
            this.adpTmpArbolSku = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand16 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand4 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand4 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand4 = new global::System.Data.OracleClient.OracleCommand();
            this.adpSeriesDocumento = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand17 = new global::System.Data.OracleClient.OracleCommand();
            this.adpFacturasCredito = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand18 = new global::System.Data.OracleClient.OracleCommand();
            this.adpHistorialFactSocio = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand19 = new global::System.Data.OracleClient.OracleCommand();
            this.adpConsultaVales = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand20 = new global::System.Data.OracleClient.OracleCommand();
            this.adpPagosAnticipados = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand21 = new global::System.Data.OracleClient.OracleCommand();
            this.adpDetallePagosXJornada = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand25 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleSelectCommand22 = new global::System.Data.OracleClient.OracleCommand();
            this.adpCuentas = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand23 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand5 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand5 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand5 = new global::System.Data.OracleClient.OracleCommand();
            this.adpArqueoJornada = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand24 = new global::System.Data.OracleClient.OracleCommand();
            this.adpFacturasAProcesar = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand26 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleSelectCommand25 = new global::System.Data.OracleClient.OracleCommand();
            this.adpBusquedaFactCredito = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand27 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand6 = new global::System.Data.OracleClient.OracleCommand();
            this.adpDocAbonoDocs = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand26 = new global::System.Data.OracleClient.OracleCommand();
            this.adpNotasCred = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand28 = new global::System.Data.OracleClient.OracleCommand();
            this.adpMotivoNc = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleSelectCommand29 = new global::System.Data.OracleClient.OracleCommand();
            this.adppreimpresonc = new global::System.Data.OracleClient.OracleDataAdapter();
            this.cnn2 = new global::System.Data.OracleClient.OracleConnection();
            this.cnn3 = new global::System.Data.OracleClient.OracleConnection();
            this.oracleSelectCommand30 = new global::System.Data.OracleClient.OracleCommand();
            this.adpTraduccion = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand27 = new global::System.Data.OracleClient.OracleCommand();
            this.adpGarantiasClas = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleDeleteCommand = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand28 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand29 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand = new global::System.Data.OracleClient.OracleCommand();
            this.adpReconocimientoGarantias = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand30 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand31 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand32 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand33 = new global::System.Data.OracleClient.OracleCommand();
            this.adpClasMarcas = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand36 = new global::System.Data.OracleClient.OracleCommand();
            this.adpGarantias = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand35 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand37 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand34 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand38 = new global::System.Data.OracleClient.OracleCommand();
            this.adpGarantiasFactura = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand41 = new global::System.Data.OracleClient.OracleCommand();
            this.adpConsGarantias = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand42 = new global::System.Data.OracleClient.OracleCommand();
            this.adpRetiros = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand39 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand40 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand43 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand44 = new global::System.Data.OracleClient.OracleCommand();
            this.adpArqueos = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand45 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand46 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand47 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand48 = new global::System.Data.OracleClient.OracleCommand();
            this.adpDetArqueos = new global::System.Data.OracleClient.OracleDataAdapter();
            this.oracleCommand49 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand50 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand51 = new global::System.Data.OracleClient.OracleCommand();
            this.oracleCommand52 = new global::System.Data.OracleClient.OracleCommand();
            this.SuspendLayout();
            // 
            // cnn
            // 
            this.cnn.ConnectionString = "Data Source=ORCL;Persist Security Info=True;User ID=logistika800;Password=YOUR_PASSWORD" +
    ";Unicode=True";
            // 
            // oracleSelectCommand1
            // 
            this.oracleSelectCommand1.CommandText = "SELECT     EMPLEADO, INICIO, FIN, CLOCK_OUT_AUTO, COMENTARIO\r\nFROM         REH_A" +
    "SISTENCIAS\r\nWHERE     (1 = 1)";
            this.oracleSelectCommand1.Connection = this.cnn;
            // 
            // oracleInsertCommand1
            // 
            this.oracleInsertCommand1.CommandText = @"INSERT INTO ""REH_ASISTENCIAS"" (""EMPLEADO"", ""INICIO"", ""FIN"", ""CLOCK_OUT_AUTO"", ""COMENTARIO"") VALUES (:EMPLEADO, :INICIO, :FIN, :CLOCK_OUT_AUTO, :COMENTARIO)";
            this.oracleInsertCommand1.Connection = this.cnn;
            this.oracleInsertCommand1.Parameters.AddRange(new global::System.Data.OracleClient.OracleParameter[] {
            new global::System.Data.OracleClient.OracleParameter("EMPLEADO", global::System.Data.OracleClient.OracleType.Number, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EMPLEADO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("INICIO", global::System.Data.OracleClient.OracleType.DateTime, 0, "INICIO"),
            new global::System.Data.OracleClient.OracleParameter("FIN", global::System.Data.OracleClient.OracleType.DateTime, 0, "FIN"),
            new global::System.Data.OracleClient.OracleParameter("CLOCK_OUT_AUTO", global::System.Data.OracleClient.OracleType.VarChar, 0, "CLOCK_OUT_AUTO"),
            new global::System.Data.OracleClient.OracleParameter("COMENTARIO", global::System.Data.OracleClient.OracleType.VarChar, 0, "COMENTARIO")});
            // 
            // oracleUpdateCommand1
            // 
            this.oracleUpdateCommand1.CommandText = resources.GetString("oracleUpdateCommand1.CommandText");
            this.oracleUpdateCommand1.Connection = this.cnn;
            this.oracleUpdateCommand1.Parameters.AddRange(new global::System.Data.OracleClient.OracleParameter[] {
            new global::System.Data.OracleClient.OracleParameter("EMPLEADO", global::System.Data.OracleClient.OracleType.Number, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EMPLEADO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("INICIO", global::System.Data.OracleClient.OracleType.DateTime, 0, "INICIO"),
            new global::System.Data.OracleClient.OracleParameter("FIN", global::System.Data.OracleClient.OracleType.DateTime, 0, "FIN"),
            new global::System.Data.OracleClient.OracleParameter("CLOCK_OUT_AUTO", global::System.Data.OracleClient.OracleType.VarChar, 0, "CLOCK_OUT_AUTO"),
            new global::System.Data.OracleClient.OracleParameter("COMENTARIO", global::System.Data.OracleClient.OracleType.VarChar, 0, "COMENTARIO"),
            new global::System.Data.OracleClient.OracleParameter("Original_EMPLEADO", global::System.Data.OracleClient.OracleType.Number, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EMPLEADO", global::System.Data.DataRowVersion.Original, null),
            new global::System.Data.OracleClient.OracleParameter("Original_INICIO", global::System.Data.OracleClient.OracleType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INICIO", global::System.Data.DataRowVersion.Original, null)});
            // 
            // oracleDeleteCommand1
            // 
            this.oracleDeleteCommand1.CommandText = "DELETE FROM \"REH_ASISTENCIAS\" WHERE ((\"EMPLEADO\" = :Original_EMPLEADO) AND (\"IN" +
    "ICIO\" = :Original_INICIO))";
            this.oracleDeleteCommand1.Connection = this.cnn;
            this.oracleDeleteCommand1.Parameters.AddRange(new global::System.Data.OracleClient.OracleParameter[] {
            new global::System.Data.OracleClient.OracleParameter("Original_EMPLEADO", global::System.Data.OracleClient.OracleType.Number, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EMPLEADO", global::System.Data.DataRowVersion.Original, null),
            new global::System.Data.OracleClient.OracleParameter("Original_INICIO", global::System.Data.OracleClient.OracleType.DateTime, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INICIO", global::System.Data.DataRowVersion.Original, null)});
            // 
            // adpRehAsistencias
            // 
            this.adpRehAsistencias.DeleteCommand = this.oracleDeleteCommand1;
            this.adpRehAsistencias.InsertCommand = this.oracleInsertCommand1;
            this.adpRehAsistencias.SelectCommand = this.oracleSelectCommand1;
            this.adpRehAsistencias.TableMappings.AddRange(new global::System.Data.Common.DataTableMapping[] {
            new global::System.Data.Common.DataTableMapping("Table", "REH_ASISTENCIAS", new global::System.Data.Common.DataColumnMapping[] {
                        new global::System.Data.Common.DataColumnMapping("EMPLEADO", "EMPLEADO"),
                        new global::System.Data.Common.DataColumnMapping("INICIO", "INICIO"),
                        new global::System.Data.Common.DataColumnMapping("FIN", "FIN"),
                        new global::System.Data.Common.DataColumnMapping("CLOCK_OUT_AUTO", "CLOCK_OUT_AUTO"),
                        new global::System.Data.Common.DataColumnMapping("COMENTARIO", "COMENTARIO")})});
            this.adpRehAsistencias.UpdateCommand = this.oracleUpdateCommand1;
            // 
            // adpDocumentos
            // 
            this.adpDocumentos.DeleteCommand = this.oracleCommand1;
            this.adpDocumentos.InsertCommand = this.oracleCommand2;
            this.adpDocumentos.SelectCommand = this.oracleCommand3;
            this.adpDocumentos.TableMappings.AddRange(new global::System.Data.Common.DataTableMapping[] {
            new global::System.Data.Common.DataTableMapping("Table", "WMS_DOCUMENTOS", new global::System.Data.Common.DataColumnMapping[] {
                        new global::System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
                        new global::System.Data.Common.DataColumnMapping("TIPO_DOCUMENTO", "TIPO_DOCUMENTO"),
                        new global::System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
                        new global::System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
                        new global::System.Data.Common.DataColumnMapping("EMPRESA", "EMPRESA"),
                        new global::System.Data.Common.DataColumnMapping("DOCUMENTO_PADRE", "DOCUMENTO_PADRE"),
                        new global::System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
                        new global::System.Data.Common.DataColumnMapping("FECHA_VENCIMIENTO", "FECHA_VENCIMIENTO"),
                        new global::System.Data.Common.DataColumnMapping("FECHA_ENTREGA", "FECHA_ENTREGA"),
                        new global::System.Data.Common.DataColumnMapping("FACTURA_PROVEEDOR", "FACTURA_PROVEEDOR"),
                        new global::System.Data.Common.DataColumnMapping("SITUACION", "SITUACION"),
                        new global::System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
                        new global::System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
                        new global::System.Data.Common.DataColumnMapping("CAJA", "CAJA"),
                        new global::System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
                        new global::System.Data.Common.DataColumnMapping("USUARIO1", "USUARIO1"),
                        new global::System.Data.Common.DataColumnMapping("USUARIO2", "USUARIO2"),
                        new global::System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
                        new global::System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
                        new global::System.Data.Common.DataColumnMapping("SUBTIPO_DOCUMENTO", "SUBTIPO_DOCUMENTO"),
                        new global::System.Data.Common.DataColumnMapping("IMPRESIONES", "IMPRESIONES"),
                        new global::System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
                        new global::System.Data.Common.DataColumnMapping("MONEDA", "MONEDA"),
                        new global::System.Data.Common.DataColumnMapping("TASA_CAMBIO", "TASA_CAMBIO"),
                        new global::System.Data.Common.DataColumnMapping("TASA_CAMBIO_MA", "TASA_CAMBIO_MA"),
                        new global::System.Data.Common.DataColumnMapping("TIPO_PAGO", "TIPO_PAGO"),
                        new global::System.Data.Common.DataColumnMapping("FUERZA_VENTAS", "FUERZA_VENTAS"),
                        new global::System.Data.Common.DataColumnMapping("MOTIVO_DEVOLUCION", "MOTIVO_DEVOLUCION"),
                        new global::System.Data.Common.DataColumnMapping("REGION1", "REGION1"),
                        new global::System.Data.Common.DataColumnMapping("DIRECCION1", "DIRECCION1"),
                        new global::System.Data.Common.DataColumnMapping("REGION2", "REGION2"),
                        new global::System.Data.Common.DataColumnMapping("DIRECCION2", "DIRECCION2"),
                        new global::System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES"),
                        new global::System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                        new global::System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
                        new global::System.Data.Common.DataColumnMapping("ANULADA_EL", "ANULADA_EL"),
                        new global::System.Data.Common.DataColumnMapping("ANULADA_POR", "ANULADA_POR"),
                        new global::System.Data.Common.DataColumnMapping("TIPO_ANULACION", "TIPO_ANULACION"),
                        new global::System.Data.Common.DataColumnMapping("RETENCION", "RETENCION"),
                        new global::System.Data.Common.DataColumnMapping("IMPUESTO", "IMPUESTO"),
                        new global::System.Data.Common.DataColumnMapping("BONIFICACION", "BONIFICACION"),
                        new global::System.Data.Common.DataColumnMapping("TIPO_ENTREGA", "TIPO_ENTREGA"),
                        new global::System.Data.Common.DataColumnMapping("SKU_NC", "SKU_NC"),
                        new global::System.Data.Common.DataColumnMapping("REGION3", "REGION3"),
                        new global::System.Data.Common.DataColumnMapping("DIRECCION3", "DIRECCION3"),
                        new global::System.Data.Common.DataColumnMapping("PLAZO_PAGO", "PLAZO_PAGO"),
                        new global::System.Data.Common.DataColumnMapping("GRID_POS", "GRID_POS"),
                        new global::System.Data.Common.DataColumnMapping("ESTADO_ENTREGA", "ESTADO_ENTREGA"),
                        new global::System.Data.Common.DataColumnMapping("LOTE", "LOTE"),
                        new global::System.Data.Common.DataColumnMapping("PCT_DESCUENTO_GLOBAL", "PCT_DESCUENTO_GLOBAL"),
                        new global::System.Data.Common.DataColumnMapping("DESCUENTO_PRONTO_PAGO", "DESCUENTO_PRONTO_PAGO"),
                        new global::System.Data.Common.DataColumnMapping("PCT_RECARGO", "PCT_RECARGO"),
                        new global::System.Data.Common.DataColumnMapping("DOCUMENTO_PADRE2", "DOCUMENTO_PADRE2"),
                        new global::System.Data.Common.DataColumnMapping("TIPO_DOCUMENTO_PADRE", "TIPO_DOCUMENTO_PADRE"),
                        new global::System.Data.Common.DataColumnMapping("NO_DOCUMENTO_PADRE", "NO_DOCUMENTO_PADRE"),
                        new global::System.Data.Common.DataColumnMapping("SERIE_PADRE", "SERIE_PADRE"),
                        new global::System.Data.Common.DataColumnMapping("TRANSACCION", "TRANSACCION"),
                        new global::System.Data.Common.DataColumnMapping("PCT_IMPUESTO", "PCT_IMPUESTO"),
                        new global::System.Data.Common.DataColumnMapping("ACCION_ENTREGA", "ACCION_ENTREGA"),
                        new global::System.Data.Common.DataColumnMapping("FECHA_COBRO", "FECHA_COBRO"),
                        new global::System.Data.Common.DataColumnMapping("DESCUENTO_EFECTIVO_EMPRESA", "DESCUENTO_EFECTIVO_EMPRESA"),
                        new global::System.Data.Common.DataColumnMapping("PORCENTAJE_INTERES", "PORCENTAJE_INTERES"),
                        new global::System.Data.Common.DataColumnMapping("ULTIMA_CUOTA", "ULTIMA_CUOTA"),
                        new global::System.Data.Common.DataColumnMapping("CUOTAS", "CUOTAS"),
                        new global::System.Data.Common.DataColumnMapping("CANTIDAD_PAGOS", "CANTIDAD_PAGOS"),
                        new global::System.Data.Common.DataColumnMapping("ENGANCHE", "ENGANCHE"),
                        new global::System.Data.Common.DataColumnMapping("SOCIO_FACTURA", "SOCIO_FACTURA"),
                        new global::System.Data.Common.DataColumnMapping("SUBTIPO_PAGO", "SUBTIPO_PAGO"),
                        new global::System.Data.Common.DataColumnMapping("ESCENARIO_FINANCIERA", "ESCENARIO_FINANCIERA"),
                        new global::System.Data.Common.DataColumnMapping("SOCIO_AVALISTA", "SOCIO_AVALISTA"),
                        new global::System.Data.Common.DataColumnMapping("FECHA_PRIMERA_CUOTA", "FECHA_PRIMERA_CUOTA"),
                        new global::System.Data.Common.DataColumnMapping("TARJETA1", "TARJETA1"),
                        new global::System.Data.Common.DataColumnMapping("APROBACION2", "APROBACION2"),
                        new global::System.Data.Common.DataColumnMapping("FORMATO_NOTA_CREDITO", "FORMATO_NOTA_CREDITO"),
                        new global::System.Data.Common.DataColumnMapping("APARTADO", "APARTADO")})});
            this.adpDocumentos.UpdateCommand = this.oracleCommand4;
            this.adpDocumentos.RowUpdated += new global::System.Data.OracleClient.OracleRowUpdatedEventHandler(this.adpDocumentos_RowUpdated);
            // 
            // oracleCommand1
            // 
            this.oracleCommand1.CommandText = "DELETE FROM \"WMS_DOCUMENTOS\" WHERE ((\"DOCUMENTO\" = :Original_DOCUMENTO))";
            this.oracleCommand1.Connection = this.cnn;
            this.oracleCommand1.Parameters.AddRange(new global::System.Data.OracleClient.OracleParameter[] {
            new global::System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", global::System.Data.OracleClient.OracleType.Number, 0, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", global::System.Data.DataRowVersion.Original, null)});
            // 
            // oracleCommand2
            // 
            this.oracleCommand2.CommandText = resources.GetString("oracleCommand2.CommandText");
            this.oracleCommand2.Connection = this.cnn;
            this.oracleCommand2.Parameters.AddRange(new global::System.Data.OracleClient.OracleParameter[] {
            new global::System.Data.OracleClient.OracleParameter("DOCUMENTO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_DOCUMENTO", global::System.Data.OracleClient.OracleType.VarChar, 1, "TIPO_DOCUMENTO"),
            new global::System.Data.OracleClient.OracleParameter("NO_DOCUMENTO", global::System.Data.OracleClient.OracleType.VarChar, 20, "NO_DOCUMENTO"),
            new global::System.Data.OracleClient.OracleParameter("SERIE", global::System.Data.OracleClient.OracleType.VarChar, 5, "SERIE"),
            new global::System.Data.OracleClient.OracleParameter("EMPRESA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "EMPRESA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO_PADRE", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("FECHA_EMISION", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_EMISION"),
            new global::System.Data.OracleClient.OracleParameter("FECHA_VENCIMIENTO", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_VENCIMIENTO"),
            new global::System.Data.OracleClient.OracleParameter("FECHA_ENTREGA", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_ENTREGA"),
            new global::System.Data.OracleClient.OracleParameter("FACTURA_PROVEEDOR", global::System.Data.OracleClient.OracleType.VarChar, 20, "FACTURA_PROVEEDOR"),
            new global::System.Data.OracleClient.OracleParameter("SITUACION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "SITUACION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ESTADO", global::System.Data.OracleClient.OracleType.VarChar, 1, "ESTADO"),
            new global::System.Data.OracleClient.OracleParameter("JORNADA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "JORNADA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("CAJA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "CAJA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SOCIO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("USUARIO1", global::System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO1"),
            new global::System.Data.OracleClient.OracleParameter("USUARIO2", global::System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO2"),
            new global::System.Data.OracleClient.OracleParameter("TOTAL", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(20)), ((byte)(4)), "TOTAL", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SALDO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(20)), ((byte)(4)), "SALDO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SUBTIPO_DOCUMENTO", global::System.Data.OracleClient.OracleType.VarChar, 2, "SUBTIPO_DOCUMENTO"),
            new global::System.Data.OracleClient.OracleParameter("IMPRESIONES", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "IMPRESIONES", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("BODEGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BODEGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("MONEDA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "MONEDA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TASA_CAMBIO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(6)), "TASA_CAMBIO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TASA_CAMBIO_MA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(6)), "TASA_CAMBIO_MA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_PAGO", global::System.Data.OracleClient.OracleType.VarChar, 2, "TIPO_PAGO"),
            new global::System.Data.OracleClient.OracleParameter("FUERZA_VENTAS", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "FUERZA_VENTAS", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("MOTIVO_DEVOLUCION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "MOTIVO_DEVOLUCION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("REGION1", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION1", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DIRECCION1", global::System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION1"),
            new global::System.Data.OracleClient.OracleParameter("REGION2", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION2", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DIRECCION2", global::System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION2"),
            new global::System.Data.OracleClient.OracleParameter("OBSERVACIONES", global::System.Data.OracleClient.OracleType.VarChar, 200, "OBSERVACIONES"),
            new global::System.Data.OracleClient.OracleParameter("CREADO_POR", global::System.Data.OracleClient.OracleType.VarChar, 30, "CREADO_POR"),
            new global::System.Data.OracleClient.OracleParameter("CREADO_EL", global::System.Data.OracleClient.OracleType.DateTime, 7, "CREADO_EL"),
            new global::System.Data.OracleClient.OracleParameter("ANULADA_EL", global::System.Data.OracleClient.OracleType.DateTime, 7, "ANULADA_EL"),
            new global::System.Data.OracleClient.OracleParameter("ANULADA_POR", global::System.Data.OracleClient.OracleType.VarChar, 30, "ANULADA_POR"),
            new global::System.Data.OracleClient.OracleParameter("TIPO_ANULACION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "TIPO_ANULACION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("RETENCION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "RETENCION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("IMPUESTO", global::System.Data.OracleClient.OracleType.VarChar, 1, "IMPUESTO"),
            new global::System.Data.OracleClient.OracleParameter("BONIFICACION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BONIFICACION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_ENTREGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "TIPO_ENTREGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SKU_NC", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SKU_NC", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("REGION3", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION3", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DIRECCION3", global::System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION3"),
            new global::System.Data.OracleClient.OracleParameter("PLAZO_PAGO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "PLAZO_PAGO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("GRID_POS", global::System.Data.OracleClient.OracleType.VarChar, 1, "GRID_POS"),
            new global::System.Data.OracleClient.OracleParameter("ESTADO_ENTREGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "ESTADO_ENTREGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("LOTE", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "LOTE", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("PCT_DESCUENTO_GLOBAL", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_DESCUENTO_GLOBAL", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DESCUENTO_PRONTO_PAGO", global::System.Data.OracleClient.OracleType.VarChar, 30, "DESCUENTO_PRONTO_PAGO"),
            new global::System.Data.OracleClient.OracleParameter("PCT_RECARGO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_RECARGO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE2", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO_PADRE2", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_DOCUMENTO_PADRE", global::System.Data.OracleClient.OracleType.VarChar, 1, "TIPO_DOCUMENTO_PADRE"),
            new global::System.Data.OracleClient.OracleParameter("NO_DOCUMENTO_PADRE", global::System.Data.OracleClient.OracleType.VarChar, 20, "NO_DOCUMENTO_PADRE"),
            new global::System.Data.OracleClient.OracleParameter("SERIE_PADRE", global::System.Data.OracleClient.OracleType.VarChar, 5, "SERIE_PADRE"),
            new global::System.Data.OracleClient.OracleParameter("TRANSACCION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "TRANSACCION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("PCT_IMPUESTO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_IMPUESTO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ACCION_ENTREGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "ACCION_ENTREGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("FECHA_COBRO", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_COBRO"),
            new global::System.Data.OracleClient.OracleParameter("p1", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESCUENTO_EFECTIVO_EMPRESA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("PORCENTAJE_INTERES", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PORCENTAJE_INTERES", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ULTIMA_CUOTA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ULTIMA_CUOTA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("CUOTAS", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CUOTAS", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("CANTIDAD_PAGOS", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "CANTIDAD_PAGOS", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ENGANCHE", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ENGANCHE", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SOCIO_FACTURA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO_FACTURA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SUBTIPO_PAGO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "SUBTIPO_PAGO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ESCENARIO_FINANCIERA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "ESCENARIO_FINANCIERA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SOCIO_AVALISTA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO_AVALISTA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("FECHA_PRIMERA_CUOTA", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_PRIMERA_CUOTA"),
            new global::System.Data.OracleClient.OracleParameter("TARJETA1", global::System.Data.OracleClient.OracleType.VarChar, 20, "TARJETA1"),
            new global::System.Data.OracleClient.OracleParameter("APROBACION2", global::System.Data.OracleClient.OracleType.VarChar, 20, "APROBACION2"),
            new global::System.Data.OracleClient.OracleParameter("FORMATO_NOTA_CREDITO", global::System.Data.OracleClient.OracleType.VarChar, 3, "FORMATO_NOTA_CREDITO"),
            new global::System.Data.OracleClient.OracleParameter("APARTADO", global::System.Data.OracleClient.OracleType.VarChar, 1, "APARTADO")});
            // 
            // oracleCommand3
            // 
            this.oracleCommand3.CommandText = resources.GetString("oracleCommand3.CommandText");
            this.oracleCommand3.Connection = this.cnn;
            // 
            // oracleCommand4
            // 
            this.oracleCommand4.CommandText = resources.GetString("oracleCommand4.CommandText");
            this.oracleCommand4.Connection = this.cnn;
            this.oracleCommand4.Parameters.AddRange(new global::System.Data.OracleClient.OracleParameter[] {
            new global::System.Data.OracleClient.OracleParameter("DOCUMENTO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_DOCUMENTO", global::System.Data.OracleClient.OracleType.VarChar, 1, "TIPO_DOCUMENTO"),
            new global::System.Data.OracleClient.OracleParameter("NO_DOCUMENTO", global::System.Data.OracleClient.OracleType.VarChar, 20, "NO_DOCUMENTO"),
            new global::System.Data.OracleClient.OracleParameter("SERIE", global::System.Data.OracleClient.OracleType.VarChar, 5, "SERIE"),
            new global::System.Data.OracleClient.OracleParameter("EMPRESA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "EMPRESA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO_PADRE", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("FECHA_EMISION", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_EMISION"),
            new global::System.Data.OracleClient.OracleParameter("FECHA_VENCIMIENTO", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_VENCIMIENTO"),
            new global::System.Data.OracleClient.OracleParameter("FECHA_ENTREGA", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_ENTREGA"),
            new global::System.Data.OracleClient.OracleParameter("FACTURA_PROVEEDOR", global::System.Data.OracleClient.OracleType.VarChar, 20, "FACTURA_PROVEEDOR"),
            new global::System.Data.OracleClient.OracleParameter("SITUACION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "SITUACION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ESTADO", global::System.Data.OracleClient.OracleType.VarChar, 1, "ESTADO"),
            new global::System.Data.OracleClient.OracleParameter("JORNADA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "JORNADA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("CAJA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "CAJA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SOCIO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("USUARIO1", global::System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO1"),
            new global::System.Data.OracleClient.OracleParameter("USUARIO2", global::System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO2"),
            new global::System.Data.OracleClient.OracleParameter("TOTAL", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(20)), ((byte)(4)), "TOTAL", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SALDO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(20)), ((byte)(4)), "SALDO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SUBTIPO_DOCUMENTO", global::System.Data.OracleClient.OracleType.VarChar, 2, "SUBTIPO_DOCUMENTO"),
            new global::System.Data.OracleClient.OracleParameter("IMPRESIONES", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "IMPRESIONES", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("BODEGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BODEGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("MONEDA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "MONEDA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TASA_CAMBIO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(6)), "TASA_CAMBIO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TASA_CAMBIO_MA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(6)), "TASA_CAMBIO_MA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_PAGO", global::System.Data.OracleClient.OracleType.VarChar, 2, "TIPO_PAGO"),
            new global::System.Data.OracleClient.OracleParameter("FUERZA_VENTAS", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "FUERZA_VENTAS", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("MOTIVO_DEVOLUCION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "MOTIVO_DEVOLUCION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("REGION1", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION1", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DIRECCION1", global::System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION1"),
            new global::System.Data.OracleClient.OracleParameter("REGION2", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION2", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DIRECCION2", global::System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION2"),
            new global::System.Data.OracleClient.OracleParameter("OBSERVACIONES", global::System.Data.OracleClient.OracleType.VarChar, 200, "OBSERVACIONES"),
            new global::System.Data.OracleClient.OracleParameter("CREADO_POR", global::System.Data.OracleClient.OracleType.VarChar, 30, "CREADO_POR"),
            new global::System.Data.OracleClient.OracleParameter("CREADO_EL", global::System.Data.OracleClient.OracleType.DateTime, 7, "CREADO_EL"),
            new global::System.Data.OracleClient.OracleParameter("ANULADA_EL", global::System.Data.OracleClient.OracleType.DateTime, 7, "ANULADA_EL"),
            new global::System.Data.OracleClient.OracleParameter("ANULADA_POR", global::System.Data.OracleClient.OracleType.VarChar, 30, "ANULADA_POR"),
            new global::System.Data.OracleClient.OracleParameter("TIPO_ANULACION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "TIPO_ANULACION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("RETENCION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "RETENCION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("IMPUESTO", global::System.Data.OracleClient.OracleType.VarChar, 1, "IMPUESTO"),
            new global::System.Data.OracleClient.OracleParameter("BONIFICACION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BONIFICACION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_ENTREGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "TIPO_ENTREGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SKU_NC", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SKU_NC", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("REGION3", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION3", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DIRECCION3", global::System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION3"),
            new global::System.Data.OracleClient.OracleParameter("PLAZO_PAGO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "PLAZO_PAGO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("GRID_POS", global::System.Data.OracleClient.OracleType.VarChar, 1, "GRID_POS"),
            new global::System.Data.OracleClient.OracleParameter("ESTADO_ENTREGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "ESTADO_ENTREGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("LOTE", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "LOTE", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("PCT_DESCUENTO_GLOBAL", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_DESCUENTO_GLOBAL", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DESCUENTO_PRONTO_PAGO", global::System.Data.OracleClient.OracleType.VarChar, 30, "DESCUENTO_PRONTO_PAGO"),
            new global::System.Data.OracleClient.OracleParameter("PCT_RECARGO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_RECARGO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE2", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO_PADRE2", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("TIPO_DOCUMENTO_PADRE", global::System.Data.OracleClient.OracleType.VarChar, 1, "TIPO_DOCUMENTO_PADRE"),
            new global::System.Data.OracleClient.OracleParameter("NO_DOCUMENTO_PADRE", global::System.Data.OracleClient.OracleType.VarChar, 20, "NO_DOCUMENTO_PADRE"),
            new global::System.Data.OracleClient.OracleParameter("SERIE_PADRE", global::System.Data.OracleClient.OracleType.VarChar, 5, "SERIE_PADRE"),
            new global::System.Data.OracleClient.OracleParameter("TRANSACCION", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "TRANSACCION", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("PCT_IMPUESTO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_IMPUESTO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ACCION_ENTREGA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "ACCION_ENTREGA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("FECHA_COBRO", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_COBRO"),
            new global::System.Data.OracleClient.OracleParameter("p1", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESCUENTO_EFECTIVO_EMPRESA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("PORCENTAJE_INTERES", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PORCENTAJE_INTERES", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ULTIMA_CUOTA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ULTIMA_CUOTA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("CUOTAS", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CUOTAS", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("CANTIDAD_PAGOS", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "CANTIDAD_PAGOS", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ENGANCHE", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ENGANCHE", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SOCIO_FACTURA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO_FACTURA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SUBTIPO_PAGO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "SUBTIPO_PAGO", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("ESCENARIO_FINANCIERA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "ESCENARIO_FINANCIERA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("SOCIO_AVALISTA", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO_AVALISTA", global::System.Data.DataRowVersion.Current, null),
            new global::System.Data.OracleClient.OracleParameter("FECHA_PRIMERA_CUOTA", global::System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_PRIMERA_CUOTA"),
            new global::System.Data.OracleClient.OracleParameter("TARJETA1", global::System.Data.OracleClient.OracleType.VarChar, 20, "TARJETA1"),
            new global::System.Data.OracleClient.OracleParameter("APROBACION2", global::System.Data.OracleClient.OracleType.VarChar, 20, "APROBACION2"),
            new global::System.Data.OracleClient.OracleParameter("FORMATO_NOTA_CREDITO", global::System.Data.OracleClient.OracleType.VarChar, 3, "FORMATO_NOTA_CREDITO"),
            new global::System.Data.OracleClient.OracleParameter("APARTADO", global::System.Data.OracleClient.OracleType.VarChar, 1, "APARTADO"),
            new global::System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", global::System.Data.OracleClient.OracleType.Number, 22, global::System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO", global::System.Data.DataRowVersion.Original, null)});
            // 
            // adpSkusXDocumento
            // 
            this.adpSkusXDocumento.DeleteCommand = this.oracleCommand5;
            this.adpSkusXDocumento.InsertCommand = this.oracleCommand6;
            this.adpSkusXDocumento.SelectCommand = this.oracleCommand7;

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
