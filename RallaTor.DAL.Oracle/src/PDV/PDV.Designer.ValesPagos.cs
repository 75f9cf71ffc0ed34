/*
 * Sets column mappings, SQL and parameters for Oracle adapters on document lines, vouchers and
 * payments, all using the connection cnn.
 */
namespace RallaTor.DAL.Oracle.PDV {

    using System;

    public partial class PDV {

        /// <summary>
        /// Several command texts are read from PDV's resources, so that SQL is not in this code.
        /// </summary>
        private void InitializeComponentPart2() {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDV));
               // 
               // adpSkusXDocumento
               // 
               this.adpSkusXDocumento.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                           new System.Data.Common.DataTableMapping("Table", "WMS_SKUS_X_DOCUMENTO", new System.Data.Common.DataColumnMapping[] {
                                   new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
                                   new System.Data.Common.DataColumnMapping("LINEA", "LINEA"),
                                   new System.Data.Common.DataColumnMapping("SKU", "SKU"),
                                   new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
                                   new System.Data.Common.DataColumnMapping("DESCUENTO", "DESCUENTO"),
                                   new System.Data.Common.DataColumnMapping("USUARIO", "USUARIO"),
                                   new System.Data.Common.DataColumnMapping("NO_DEVOLUCIONES", "NO_DEVOLUCIONES"),
                                   new System.Data.Common.DataColumnMapping("ESTADO_SKU", "ESTADO_SKU"),
                                   new System.Data.Common.DataColumnMapping("SITUACION_SKU", "SITUACION_SKU"),
                                   new System.Data.Common.DataColumnMapping("SITUACION_PRODUCTO", "SITUACION_PRODUCTO"),
                                   new System.Data.Common.DataColumnMapping("PRECIO_NEGOCIADO", "PRECIO_NEGOCIADO"),
                                   new System.Data.Common.DataColumnMapping("COSTO_PROMEDIO", "COSTO_PROMEDIO"),
                                   new System.Data.Common.DataColumnMapping("COSTO_TOTAL", "COSTO_TOTAL"),
                                   new System.Data.Common.DataColumnMapping("INVENTARIO_UNIDADES", "INVENTARIO_UNIDADES"),
                                   new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                                   new System.Data.Common.DataColumnMapping("PRECIO_UNITARIO", "PRECIO_UNITARIO"),
                                   new System.Data.Common.DataColumnMapping("IMPUESTO", "IMPUESTO"),
                                   new System.Data.Common.DataColumnMapping("UNIDAD_INVENTARIO", "UNIDAD_INVENTARIO"),
                                   new System.Data.Common.DataColumnMapping("USUARIO_ANULO", "USUARIO_ANULO"),
                                   new System.Data.Common.DataColumnMapping("FECHA_ANULACION", "FECHA_ANULACION"),
                                   new System.Data.Common.DataColumnMapping("TIPO_ANULACION", "TIPO_ANULACION"),
                                   new System.Data.Common.DataColumnMapping("LINEA_PADRE", "LINEA_PADRE"),
                                   new System.Data.Common.DataColumnMapping("IMPRESO_EL", "IMPRESO_EL"),
                                   new System.Data.Common.DataColumnMapping("FACTURADO", "FACTURADO"),
                                   new System.Data.Common.DataColumnMapping("VENCIMIENTOS", "VENCIMIENTOS"),
                                   new System.Data.Common.DataColumnMapping("LOTES", "LOTES"),
                                   new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
                                   new System.Data.Common.DataColumnMapping("CANTIDAD_PEDIDA", "CANTIDAD_PEDIDA"),
                                   new System.Data.Common.DataColumnMapping("VENCIMIENTO", "VENCIMIENTO"),
                                   new System.Data.Common.DataColumnMapping("CANTIDAD_RECIBIDA", "CANTIDAD_RECIBIDA"),
                                   new System.Data.Common.DataColumnMapping("FACTURA_DEVOLUCION", "FACTURA_DEVOLUCION"),
                                   new System.Data.Common.DataColumnMapping("EMPRESA", "EMPRESA"),
                                   new System.Data.Common.DataColumnMapping("PRECIO_BASE", "PRECIO_BASE"),
                                   new System.Data.Common.DataColumnMapping("LINEA_PADRE2", "LINEA_PADRE2"),
                                   new System.Data.Common.DataColumnMapping("DESPACHADO", "DESPACHADO"),
                                   new System.Data.Common.DataColumnMapping("SITUACION_ENTREGA", "SITUACION_ENTREGA"),
                                   new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                   new System.Data.Common.DataColumnMapping("DOCUMENTO_PADRE3", "DOCUMENTO_PADRE3"),
                                   new System.Data.Common.DataColumnMapping("LINEA_PADRE3", "LINEA_PADRE3"),
                                   new System.Data.Common.DataColumnMapping("VALE", "VALE"),
                                   new System.Data.Common.DataColumnMapping("USUARIO2", "USUARIO2"),
                                   new System.Data.Common.DataColumnMapping("USUARIO3", "USUARIO3"),
                                   new System.Data.Common.DataColumnMapping("PORCENTAJE1", "PORCENTAJE1"),
                                   new System.Data.Common.DataColumnMapping("PORCENTAJE2", "PORCENTAJE2"),
                                   new System.Data.Common.DataColumnMapping("PORCENTAJE3", "PORCENTAJE3"),
                                   new System.Data.Common.DataColumnMapping("DIRECCION", "DIRECCION"),
                                   new System.Data.Common.DataColumnMapping("REGION", "REGION"),
                                   new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
                                   new System.Data.Common.DataColumnMapping("FECHA_BONIFICACION", "FECHA_BONIFICACION"),
                                   new System.Data.Common.DataColumnMapping("TIPO_BONIFICACION", "TIPO_BONIFICACION"),
                                   new System.Data.Common.DataColumnMapping("BODEGA2", "BODEGA2"),
                                   new System.Data.Common.DataColumnMapping("BODEGA3", "BODEGA3"),
                                   new System.Data.Common.DataColumnMapping("A_DOMICILIO", "A_DOMICILIO"),
                                   new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES"),
                                   new System.Data.Common.DataColumnMapping("NO_INTERFAZAR", "NO_INTERFAZAR"),
                                   new System.Data.Common.DataColumnMapping("PRECIO_UNITARIO_PONDERADO", "PRECIO_UNITARIO_PONDERADO"),
                                   new System.Data.Common.DataColumnMapping("IMPUESTO_PONDERADO", "IMPUESTO_PONDERADO"),
                                   new System.Data.Common.DataColumnMapping("DESCUENTO_PONDERADO", "DESCUENTO_PONDERADO"),
                                   new System.Data.Common.DataColumnMapping("FECHA_ENTREGA", "FECHA_ENTREGA"),
                                   new System.Data.Common.DataColumnMapping("BENEFICIARIO", "BENEFICIARIO"),
                                   new System.Data.Common.DataColumnMapping("SKU_GARANTIA", "SKU_GARANTIA"),
                                   new System.Data.Common.DataColumnMapping("VENCIMIENTO_GARANTIA", "VENCIMIENTO_GARANTIA"),
                                   new System.Data.Common.DataColumnMapping("DOCUMENTO_PADRE4", "DOCUMENTO_PADRE4"),
                                   new System.Data.Common.DataColumnMapping("LINEA_PADRE4", "LINEA_PADRE4")})});
               this.adpSkusXDocumento.UpdateCommand = this.oracleCommand8;
               // 
               // oracleCommand5
               // 
               this.oracleCommand5.CommandText = "DELETE FROM \"WMS_SKUS_X_DOCUMENTO\" WHERE ((\"DOCUMENTO\" = :Original_DOCUMENTO) AND " +
                   "(\"LINEA\" = :Original_LINEA))";
               this.oracleCommand5.Connection = this.cnn;
               this.oracleCommand5.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
                           new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null)});
               // 
               // oracleCommand6
               // 
               this.oracleCommand6.CommandText = resources.GetString("oracleCommand6.CommandText");
               this.oracleCommand6.Connection = this.cnn;
               this.oracleCommand6.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESCUENTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESCUENTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("USUARIO", System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO"),
                           new System.Data.OracleClient.OracleParameter("NO_DEVOLUCIONES", System.Data.OracleClient.OracleType.VarChar, 1, "NO_DEVOLUCIONES"),
                           new System.Data.OracleClient.OracleParameter("ESTADO_SKU", System.Data.OracleClient.OracleType.VarChar, 1, "ESTADO_SKU"),
                           new System.Data.OracleClient.OracleParameter("SITUACION_SKU", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "SITUACION_SKU", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SITUACION_PRODUCTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "SITUACION_PRODUCTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PRECIO_NEGOCIADO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "PRECIO_NEGOCIADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("COSTO_PROMEDIO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "COSTO_PROMEDIO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("COSTO_TOTAL", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "COSTO_TOTAL", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("INVENTARIO_UNIDADES", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "INVENTARIO_UNIDADES", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 30, "CREADO_POR"),
                           new System.Data.OracleClient.OracleParameter("PRECIO_UNITARIO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PRECIO_UNITARIO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("IMPUESTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPUESTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("UNIDAD_INVENTARIO", System.Data.OracleClient.OracleType.VarChar, 4, "UNIDAD_INVENTARIO"),
                           new System.Data.OracleClient.OracleParameter("USUARIO_ANULO", System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO_ANULO"),
                           new System.Data.OracleClient.OracleParameter("FECHA_ANULACION", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_ANULACION"),
                           new System.Data.OracleClient.OracleParameter("TIPO_ANULACION", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "TIPO_ANULACION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "LINEA_PADRE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("IMPRESO_EL", System.Data.OracleClient.OracleType.DateTime, 7, "IMPRESO_EL"),
                           new System.Data.OracleClient.OracleParameter("FACTURADO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "FACTURADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCIMIENTOS", System.Data.OracleClient.OracleType.VarChar, 50, "VENCIMIENTOS"),
                           new System.Data.OracleClient.OracleParameter("LOTES", System.Data.OracleClient.OracleType.VarChar, 50, "LOTES"),
                           new System.Data.OracleClient.OracleParameter("BODEGA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BODEGA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CANTIDAD_PEDIDA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "CANTIDAD_PEDIDA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCIMIENTO", System.Data.OracleClient.OracleType.DateTime, 7, "VENCIMIENTO"),
                           new System.Data.OracleClient.OracleParameter("CANTIDAD_RECIBIDA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "CANTIDAD_RECIBIDA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("FACTURA_DEVOLUCION", System.Data.OracleClient.OracleType.VarChar, 30, "FACTURA_DEVOLUCION"),
                           new System.Data.OracleClient.OracleParameter("EMPRESA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "EMPRESA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PRECIO_BASE", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "PRECIO_BASE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE2", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "LINEA_PADRE2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESPACHADO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(4)), "DESPACHADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SITUACION_ENTREGA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "SITUACION_ENTREGA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESCRIPCION", System.Data.OracleClient.OracleType.VarChar, 200, "DESCRIPCION"),
                           new System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE3", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO_PADRE3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE3", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "LINEA_PADRE3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VALE", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "VALE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("USUARIO2", System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO2"),
                           new System.Data.OracleClient.OracleParameter("USUARIO3", System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO3"),
                           new System.Data.OracleClient.OracleParameter("PORCENTAJE1", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PORCENTAJE1", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PORCENTAJE2", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PORCENTAJE2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PORCENTAJE3", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PORCENTAJE3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DIRECCION", System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION"),
                           new System.Data.OracleClient.OracleParameter("REGION", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SERIE", System.Data.OracleClient.OracleType.VarChar, 100, "SERIE"),
                           new System.Data.OracleClient.OracleParameter("FECHA_BONIFICACION", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_BONIFICACION"),
                           new System.Data.OracleClient.OracleParameter("TIPO_BONIFICACION", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), "TIPO_BONIFICACION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("BODEGA2", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BODEGA2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("BODEGA3", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "BODEGA3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("A_DOMICILIO", System.Data.OracleClient.OracleType.VarChar, 1, "A_DOMICILIO"),
                           new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 200, "OBSERVACIONES"),
                           new System.Data.OracleClient.OracleParameter("NO_INTERFAZAR", System.Data.OracleClient.OracleType.VarChar, 1, "NO_INTERFAZAR"),
                           new System.Data.OracleClient.OracleParameter("p1", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PRECIO_UNITARIO_PONDERADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("IMPUESTO_PONDERADO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPUESTO_PONDERADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESCUENTO_PONDERADO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESCUENTO_PONDERADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("FECHA_ENTREGA", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_ENTREGA"),
                           new System.Data.OracleClient.OracleParameter("BENEFICIARIO", System.Data.OracleClient.OracleType.VarChar, 100, "BENEFICIARIO"),
                           new System.Data.OracleClient.OracleParameter("SKU_GARANTIA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SKU_GARANTIA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCIMIENTO_GARANTIA", System.Data.OracleClient.OracleType.DateTime, 7, "VENCIMIENTO_GARANTIA"),
                           new System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE4", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "DOCUMENTO_PADRE4", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE4", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "LINEA_PADRE4", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("MOTIVO_DEVOLUCION", System.Data.OracleClient.OracleType.Number, 1024, "MOTIVO_DEVOLUCION")});
               // 
               // oracleCommand7
               // 
               this.oracleCommand7.CommandText = resources.GetString("oracleCommand7.CommandText");
               this.oracleCommand7.Connection = this.cnn;
               // 
               // oracleCommand8
               // 
               this.oracleCommand8.CommandText = resources.GetString("oracleCommand8.CommandText");
               this.oracleCommand8.Connection = this.cnn;
               this.oracleCommand8.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESCUENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESCUENTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("USUARIO", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO"),
                           new System.Data.OracleClient.OracleParameter("NO_DEVOLUCIONES", System.Data.OracleClient.OracleType.VarChar, 0, "NO_DEVOLUCIONES"),
                           new System.Data.OracleClient.OracleParameter("ESTADO_SKU", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO_SKU"),
                           new System.Data.OracleClient.OracleParameter("SITUACION_SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SITUACION_SKU", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SITUACION_PRODUCTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SITUACION_PRODUCTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PRECIO_NEGOCIADO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PRECIO_NEGOCIADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("COSTO_PROMEDIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "COSTO_PROMEDIO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("COSTO_TOTAL", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "COSTO_TOTAL", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("INVENTARIO_UNIDADES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "INVENTARIO_UNIDADES", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
                           new System.Data.OracleClient.OracleParameter("PRECIO_UNITARIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PRECIO_UNITARIO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("IMPUESTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPUESTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("UNIDAD_INVENTARIO", System.Data.OracleClient.OracleType.VarChar, 0, "UNIDAD_INVENTARIO"),
                           new System.Data.OracleClient.OracleParameter("USUARIO_ANULO", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO_ANULO"),
                           new System.Data.OracleClient.OracleParameter("FECHA_ANULACION", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_ANULACION"),
                           new System.Data.OracleClient.OracleParameter("TIPO_ANULACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TIPO_ANULACION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA_PADRE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("IMPRESO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "IMPRESO_EL"),
                           new System.Data.OracleClient.OracleParameter("FACTURADO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTURADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCIMIENTOS", System.Data.OracleClient.OracleType.VarChar, 0, "VENCIMIENTOS"),
                           new System.Data.OracleClient.OracleParameter("LOTES", System.Data.OracleClient.OracleType.VarChar, 0, "LOTES"),
                           new System.Data.OracleClient.OracleParameter("BODEGA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CANTIDAD_PEDIDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD_PEDIDA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCIMIENTO", System.Data.OracleClient.OracleType.DateTime, 0, "VENCIMIENTO"),
                           new System.Data.OracleClient.OracleParameter("CANTIDAD_RECIBIDA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD_RECIBIDA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("FACTURA_DEVOLUCION", System.Data.OracleClient.OracleType.VarChar, 0, "FACTURA_DEVOLUCION"),
                           new System.Data.OracleClient.OracleParameter("EMPRESA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "EMPRESA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PRECIO_BASE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PRECIO_BASE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA_PADRE2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESPACHADO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESPACHADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SITUACION_ENTREGA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SITUACION_ENTREGA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESCRIPCION", System.Data.OracleClient.OracleType.VarChar, 0, "DESCRIPCION"),
                           new System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO_PADRE3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA_PADRE3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VALE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("USUARIO2", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO2"),
                           new System.Data.OracleClient.OracleParameter("USUARIO3", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO3"),
                           new System.Data.OracleClient.OracleParameter("PORCENTAJE1", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE1", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PORCENTAJE2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("PORCENTAJE3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DIRECCION", System.Data.OracleClient.OracleType.VarChar, 0, "DIRECCION"),
                           new System.Data.OracleClient.OracleParameter("REGION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "REGION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SERIE", System.Data.OracleClient.OracleType.VarChar, 0, "SERIE"),
                           new System.Data.OracleClient.OracleParameter("FECHA_BONIFICACION", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_BONIFICACION"),
                           new System.Data.OracleClient.OracleParameter("TIPO_BONIFICACION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TIPO_BONIFICACION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("BODEGA2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("BODEGA3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA3", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("A_DOMICILIO", System.Data.OracleClient.OracleType.VarChar, 0, "A_DOMICILIO"),
                           new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 0, "OBSERVACIONES"),
                           new System.Data.OracleClient.OracleParameter("NO_INTERFAZAR", System.Data.OracleClient.OracleType.VarChar, 0, "NO_INTERFAZAR"),
                           new System.Data.OracleClient.OracleParameter("p1", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PRECIO_UNITARIO_PONDERADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("IMPUESTO_PONDERADO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IMPUESTO_PONDERADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DESCUENTO_PONDERADO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DESCUENTO_PONDERADO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("FECHA_ENTREGA", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_ENTREGA"),
                           new System.Data.OracleClient.OracleParameter("BENEFICIARIO", System.Data.OracleClient.OracleType.VarChar, 0, "BENEFICIARIO"),
                           new System.Data.OracleClient.OracleParameter("SKU_GARANTIA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU_GARANTIA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCIMIENTO_GARANTIA", System.Data.OracleClient.OracleType.DateTime, 0, "VENCIMIENTO_GARANTIA"),
                           new System.Data.OracleClient.OracleParameter("DOCUMENTO_PADRE4", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO_PADRE4", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("LINEA_PADRE4", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA_PADRE4", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
                           new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null)});
               // 
               // adpVales
               // 
               this.adpVales.DeleteCommand = this.oracleCommand9;
               this.adpVales.InsertCommand = this.oracleCommand10;
               this.adpVales.SelectCommand = this.oracleCommand11;
               this.adpVales.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                           new System.Data.Common.DataTableMapping("Table", "DOC_VALES", new System.Data.Common.DataColumnMapping[] {
                                   new System.Data.Common.DataColumnMapping("VALE", "VALE"),
                                   new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
                                   new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
                                   new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
                                   new System.Data.Common.DataColumnMapping("MONTO", "MONTO"),
                                   new System.Data.Common.DataColumnMapping("VENCE_EL", "VENCE_EL"),
                                   new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                                   new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
                                   new System.Data.Common.DataColumnMapping("MODIFICADO_POR", "MODIFICADO_POR"),
                                   new System.Data.Common.DataColumnMapping("MODIFICADO_EL", "MODIFICADO_EL"),
                                   new System.Data.Common.DataColumnMapping("MODIFICACIONES", "MODIFICACIONES"),
                                   new System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
                                   new System.Data.Common.DataColumnMapping("VALE_PADRE", "VALE_PADRE"),
                                   new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES"),
                                   new System.Data.Common.DataColumnMapping("AUTORIZADO_POR", "AUTORIZADO_POR"),
                                   new System.Data.Common.DataColumnMapping("FACTURA_COBRO", "FACTURA_COBRO"),
                                   new System.Data.Common.DataColumnMapping("FACTURA_PAGO", "FACTURA_PAGO"),
                                   new System.Data.Common.DataColumnMapping("DEVOLUCION", "DEVOLUCION"),
                                   new System.Data.Common.DataColumnMapping("SOCIO2", "SOCIO2"),
                                   new System.Data.Common.DataColumnMapping("MOTIVO", "MOTIVO"),
                                   new System.Data.Common.DataColumnMapping("CANJEADO_X_EFECTIVO", "CANJEADO_X_EFECTIVO"),
                                   new System.Data.Common.DataColumnMapping("A_NOMBRE_DE", "A_NOMBRE_DE"),
                                   new System.Data.Common.DataColumnMapping("DE_PARTE_DE", "DE_PARTE_DE"),
                                   new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
                                   new System.Data.Common.DataColumnMapping("SKU", "SKU")})});
               this.adpVales.UpdateCommand = this.oracleCommand12;
               // 
               // oracleCommand9
               // 
               this.oracleCommand9.CommandText = "DELETE FROM \"DOC_VALES\" WHERE ((\"VALE\" = :Original_VALE))";
               this.oracleCommand9.Connection = this.cnn;
               this.oracleCommand9.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("Original_VALE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE", System.Data.DataRowVersion.Original, null)});
               // 
               // oracleCommand10
               // 
               this.oracleCommand10.CommandText = resources.GetString("oracleCommand10.CommandText");
               this.oracleCommand10.Connection = this.cnn;
               this.oracleCommand10.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("VALE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO"),
                           new System.Data.OracleClient.OracleParameter("TIPO", System.Data.OracleClient.OracleType.VarChar, 0, "TIPO"),
                           new System.Data.OracleClient.OracleParameter("SOCIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("MONTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCE_EL", System.Data.OracleClient.OracleType.DateTime, 0, "VENCE_EL"),
                           new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
                           new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
                           new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
                           new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
                           new System.Data.OracleClient.OracleParameter("MODIFICACIONES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MODIFICACIONES", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VALE_PADRE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE_PADRE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 0, "OBSERVACIONES"),
                           new System.Data.OracleClient.OracleParameter("AUTORIZADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "AUTORIZADO_POR"),
                           new System.Data.OracleClient.OracleParameter("FACTURA_COBRO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTURA_COBRO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("FACTURA_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTURA_PAGO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DEVOLUCION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DEVOLUCION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SOCIO2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("MOTIVO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MOTIVO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CANJEADO_X_EFECTIVO", System.Data.OracleClient.OracleType.VarChar, 0, "CANJEADO_X_EFECTIVO"),
                           new System.Data.OracleClient.OracleParameter("A_NOMBRE_DE", System.Data.OracleClient.OracleType.VarChar, 0, "A_NOMBRE_DE"),
                           new System.Data.OracleClient.OracleParameter("DE_PARTE_DE", System.Data.OracleClient.OracleType.VarChar, 0, "DE_PARTE_DE"),
                           new System.Data.OracleClient.OracleParameter("BODEGA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null)});
               // 
               // oracleCommand11
               // 
               this.oracleCommand11.CommandText = "select * from doc_vales\r\nwhere 1 = 1";
               this.oracleCommand11.Connection = this.cnn;
               // 
               // oracleCommand12
               // 
               this.oracleCommand12.CommandText = resources.GetString("oracleCommand12.CommandText");
               this.oracleCommand12.Connection = this.cnn;
               this.oracleCommand12.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("VALE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 0, "ESTADO"),
                           new System.Data.OracleClient.OracleParameter("TIPO", System.Data.OracleClient.OracleType.VarChar, 0, "TIPO"),
                           new System.Data.OracleClient.OracleParameter("SOCIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("MONTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONTO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VENCE_EL", System.Data.OracleClient.OracleType.DateTime, 0, "VENCE_EL"),
                           new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "CREADO_POR"),
                           new System.Data.OracleClient.OracleParameter("CREADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "CREADO_EL"),
                           new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
                           new System.Data.OracleClient.OracleParameter("MODIFICADO_EL", System.Data.OracleClient.OracleType.DateTime, 0, "MODIFICADO_EL"),
                           new System.Data.OracleClient.OracleParameter("MODIFICACIONES", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MODIFICACIONES", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("JORNADA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "JORNADA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("VALE_PADRE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE_PADRE", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 0, "OBSERVACIONES"),
                           new System.Data.OracleClient.OracleParameter("AUTORIZADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "AUTORIZADO_POR"),
                           new System.Data.OracleClient.OracleParameter("FACTURA_COBRO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTURA_COBRO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("FACTURA_PAGO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "FACTURA_PAGO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("DEVOLUCION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DEVOLUCION", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SOCIO2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO2", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("MOTIVO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MOTIVO", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("CANJEADO_X_EFECTIVO", System.Data.OracleClient.OracleType.VarChar, 0, "CANJEADO_X_EFECTIVO"),
                           new System.Data.OracleClient.OracleParameter("A_NOMBRE_DE", System.Data.OracleClient.OracleType.VarChar, 0, "A_NOMBRE_DE"),
                           new System.Data.OracleClient.OracleParameter("DE_PARTE_DE", System.Data.OracleClient.OracleType.VarChar, 0, "DE_PARTE_DE"),
                           new System.Data.OracleClient.OracleParameter("BODEGA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
                           new System.Data.OracleClient.OracleParameter("Original_VALE", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VALE", System.Data.DataRowVersion.Original, null)});
               // 
               // adpPagoDocumentos
               // 
               this.adpPagoDocumentos.DeleteCommand = this.oracleCommand13;
               this.adpPagoDocumentos.InsertCommand = this.oracleCommand14;
               this.adpPagoDocumentos.SelectCommand = this.oracleCommand15;
               this.adpPagoDocumentos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                           new System.Data.Common.DataTableMapping("Table", "WMS_PAGO_DOCUMENTOS", new System.Data.Common.DataColumnMapping[] {
                                   new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
                                   new System.Data.Common.DataColumnMapping("LINEA", "LINEA"),
                                   new System.Data.Common.DataColumnMapping("TIPO_PAGO", "TIPO_PAGO"),
                                   new System.Data.Common.DataColumnMapping("VALOR", "VALOR"),
                                   new System.Data.Common.DataColumnMapping("EMISOR", "EMISOR"),
                                   new System.Data.Common.DataColumnMapping("TARJETA", "TARJETA"),
                                   new System.Data.Common.DataColumnMapping("FECHA", "FECHA"),
                                   new System.Data.Common.DataColumnMapping("AUTORIZADOR", "AUTORIZADOR"),
                                   new System.Data.Common.DataColumnMapping("AUTORIZACION", "AUTORIZACION"),
                                   new System.Data.Common.DataColumnMapping("BANCO", "BANCO"),
                                   new System.Data.Common.DataColumnMapping("CUENTA_BANCARIA", "CUENTA_BANCARIA"),
                                   new System.Data.Common.DataColumnMapping("CHEQUE", "CHEQUE"),
                                   new System.Data.Common.DataColumnMapping("VALE", "VALE"),
                                   new System.Data.Common.DataColumnMapping("VALE_ALTERNO", "VALE_ALTERNO"),
                                   new System.Data.Common.DataColumnMapping("SUB_TIPO_DOCUMENTO", "SUB_TIPO_DOCUMENTO"),
                                   new System.Data.Common.DataColumnMapping("CHEQUE_CAJA", "CHEQUE_CAJA"),
                                   new System.Data.Common.DataColumnMapping("DEVOLUCION", "DEVOLUCION"),
                                   new System.Data.Common.DataColumnMapping("FACTURA", "FACTURA"),
                                   new System.Data.Common.DataColumnMapping("PAGADO", "PAGADO"),
                                   new System.Data.Common.DataColumnMapping("DEPOSITO", "DEPOSITO"),
                                   new System.Data.Common.DataColumnMapping("MONEDA", "MONEDA"),
                                   new System.Data.Common.DataColumnMapping("TASA_CAMBIO", "TASA_CAMBIO"),
                                   new System.Data.Common.DataColumnMapping("VALOR_MONEDA", "VALOR_MONEDA"),
                                   new System.Data.Common.DataColumnMapping("NOTA_DE_DEBITO", "NOTA_DE_DEBITO"),
                                   new System.Data.Common.DataColumnMapping("MOVIMIENTO_CUENTA", "MOVIMIENTO_CUENTA"),
                                   new System.Data.Common.DataColumnMapping("ESTADO", "ESTADO"),
                                   new System.Data.Common.DataColumnMapping("DONADO", "DONADO"),
                                   new System.Data.Common.DataColumnMapping("MEDIO_AUTORIZACION", "MEDIO_AUTORIZACION"),
                                   new System.Data.Common.DataColumnMapping("VALE_TERCERO", "VALE_TERCERO"),
                                   new System.Data.Common.DataColumnMapping("FINANCIERA", "FINANCIERA"),
                                   new System.Data.Common.DataColumnMapping("PAGOS", "PAGOS"),
                                   new System.Data.Common.DataColumnMapping("ENGANCHE", "ENGANCHE"),
                                   new System.Data.Common.DataColumnMapping("CUOTA_MENSUAL", "CUOTA_MENSUAL"),
                                   new System.Data.Common.DataColumnMapping("FECHA_VENCIMIENTO", "FECHA_VENCIMIENTO"),
                                   new System.Data.Common.DataColumnMapping("CONSTANCIA_EXENCION", "CONSTANCIA_EXENCION"),
                                   new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                                   new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
                                   new System.Data.Common.DataColumnMapping("BENEFICIARIO_DONACION", "BENEFICIARIO_DONACION"),
                                   new System.Data.Common.DataColumnMapping("SUBTIPO_PAGO", "SUBTIPO_PAGO"),
                                   new System.Data.Common.DataColumnMapping("NOMBRE_CUENTA", "NOMBRE_CUENTA"),
                                   new System.Data.Common.DataColumnMapping("MBASE", "MBASE")})});
               this.adpPagoDocumentos.UpdateCommand = this.oracleCommand16;
               // 
               // oracleCommand13
               // 
               this.oracleCommand13.CommandText = "DELETE FROM \"WMS_PAGO_DOCUMENTOS\" WHERE ((\"DOCUMENTO\" = :Original_DOCUMENTO) AND" +
                   " (\"LINEA\" = :Original_LINEA))";
               this.oracleCommand13.Connection = this.cnn;
               this.oracleCommand13.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                           new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
                           new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null)});
               // 
               // oracleCommand14
               // 
               this.oracleCommand14.CommandText = resources.GetString("oracleCommand14.CommandText");
               this.oracleCommand14.Connection = this.cnn;
        }
    }
}
