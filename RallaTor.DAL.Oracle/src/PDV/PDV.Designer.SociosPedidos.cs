using System.Data.Common;
using System.Data.OracleClient;
using System.ComponentModel;
using System.Data;
namespace RallaTor.DAL.Oracle.PDV {
    public partial class PDV 
    {
		private void InitializeComponentPart4() 
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDV));
			this.oracleUpdateCommand2.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                        new System.Data.OracleClient.OracleParameter("SOCIO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("SOCIO_ALTERNO", System.Data.OracleClient.OracleType.VarChar, 20, "SOCIO_ALTERNO"),
                        new System.Data.OracleClient.OracleParameter("NIT", System.Data.OracleClient.OracleType.VarChar, 30, "NIT"),
                        new System.Data.OracleClient.OracleParameter("NOMBRE", System.Data.OracleClient.OracleType.VarChar, 100, "NOMBRE"),
                        new System.Data.OracleClient.OracleParameter("NOMBRE_COMERCIAL", System.Data.OracleClient.OracleType.VarChar, 100, "NOMBRE_COMERCIAL"),
                        new System.Data.OracleClient.OracleParameter("NOMBRE_ENVIO", System.Data.OracleClient.OracleType.VarChar, 100, "NOMBRE_ENVIO"),
                        new System.Data.OracleClient.OracleParameter("REGION1", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION1", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DIRECCION1", System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION1"),
                        new System.Data.OracleClient.OracleParameter("REGION2", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REGION2", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DIRECCION2", System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION2"),
                        new System.Data.OracleClient.OracleParameter("TELEFONOS", System.Data.OracleClient.OracleType.VarChar, 100, "TELEFONOS"),
                        new System.Data.OracleClient.OracleParameter("TELEFONOS2", System.Data.OracleClient.OracleType.VarChar, 100, "TELEFONOS2"),
                        new System.Data.OracleClient.OracleParameter("EMAIL", System.Data.OracleClient.OracleType.VarChar, 50, "EMAIL"),
                        new System.Data.OracleClient.OracleParameter("CLIENTE", System.Data.OracleClient.OracleType.VarChar, 1, "CLIENTE"),
                        new System.Data.OracleClient.OracleParameter("CREDITO", System.Data.OracleClient.OracleType.VarChar, 1, "CREDITO"),
                        new System.Data.OracleClient.OracleParameter("LIMITE_CREDITO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "LIMITE_CREDITO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("FORMA_PAGO", System.Data.OracleClient.OracleType.VarChar, 1, "FORMA_PAGO"),
                        new System.Data.OracleClient.OracleParameter("PLAZO_PAGO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "PLAZO_PAGO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DIAS_GRACIA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "DIAS_GRACIA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("EXCENTO_IMPUESTO", System.Data.OracleClient.OracleType.VarChar, 1, "EXCENTO_IMPUESTO"),
                        new System.Data.OracleClient.OracleParameter("DESCUENTO_PRONTO_PAGO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "DESCUENTO_PRONTO_PAGO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("COBRAR_INTERESES", System.Data.OracleClient.OracleType.VarChar, 1, "COBRAR_INTERESES"),
                        new System.Data.OracleClient.OracleParameter("TASA_INTERES_MENSUAL", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "TASA_INTERES_MENSUAL", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("MONEDA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "MONEDA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("PASSWORD", System.Data.OracleClient.OracleType.VarChar, 20, "PASSWORD"),
                        new System.Data.OracleClient.OracleParameter("CONTACTO", System.Data.OracleClient.OracleType.VarChar, 50, "CONTACTO"),
                        new System.Data.OracleClient.OracleParameter("ACEPTAR_CHEQUE", System.Data.OracleClient.OracleType.VarChar, 1, "ACEPTAR_CHEQUE"),
                        new System.Data.OracleClient.OracleParameter("EMPLEADO", System.Data.OracleClient.OracleType.VarChar, 1, "EMPLEADO"),
                        new System.Data.OracleClient.OracleParameter("USUARIO", System.Data.OracleClient.OracleType.VarChar, 30, "USUARIO"),
                        new System.Data.OracleClient.OracleParameter("FOTO", System.Data.OracleClient.OracleType.Blob, 86, "FOTO"),
                        new System.Data.OracleClient.OracleParameter("FAX", System.Data.OracleClient.OracleType.VarChar, 20, "FAX"),
                        new System.Data.OracleClient.OracleParameter("TELEFONO_ENVIO", System.Data.OracleClient.OracleType.VarChar, 20, "TELEFONO_ENVIO"),
                        new System.Data.OracleClient.OracleParameter("FECHA_INICIO", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_INICIO"),
                        new System.Data.OracleClient.OracleParameter("FECHA_FIN", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_FIN"),
                        new System.Data.OracleClient.OracleParameter("FECHA_NACIMIENTO", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_NACIMIENTO"),
                        new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 300, "OBSERVACIONES"),
                        new System.Data.OracleClient.OracleParameter("RETENCION", System.Data.OracleClient.OracleType.VarChar, 1, "RETENCION"),
                        new System.Data.OracleClient.OracleParameter("FECHA_ANIVERSARIO", System.Data.OracleClient.OracleType.DateTime, 7, "FECHA_ANIVERSARIO"),
                        new System.Data.OracleClient.OracleParameter("COMISION1", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "COMISION1", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("COMISION2", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(12)), ((byte)(2)), "COMISION2", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DESCUENTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "DESCUENTO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("TIPO_COMISION", System.Data.OracleClient.OracleType.VarChar, 1, "TIPO_COMISION"),
                        new System.Data.OracleClient.OracleParameter("SEXO", System.Data.OracleClient.OracleType.VarChar, 1, "SEXO"),
                        new System.Data.OracleClient.OracleParameter("TELEFONO_OFICINA", System.Data.OracleClient.OracleType.VarChar, 100, "TELEFONO_OFICINA"),
                        new System.Data.OracleClient.OracleParameter("CELULAR", System.Data.OracleClient.OracleType.VarChar, 100, "CELULAR"),
                        new System.Data.OracleClient.OracleParameter("OCUPACION", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "OCUPACION", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("CONYUGUE", System.Data.OracleClient.OracleType.VarChar, 100, "CONYUGUE"),
                        new System.Data.OracleClient.OracleParameter("HIJOS", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "HIJOS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DIRECCION_OFICINA", System.Data.OracleClient.OracleType.VarChar, 200, "DIRECCION_OFICINA"),
                        new System.Data.OracleClient.OracleParameter("ESTADO_CIVIL", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(1)), ((byte)(0)), "ESTADO_CIVIL", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("CUSTOM0", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM0"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM1", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM1"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM2", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM2"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM3", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM3"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM4", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM4"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM5", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM5"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM6", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM6"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM7", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM7"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM8", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM8"),
                        new System.Data.OracleClient.OracleParameter("CUSTOM9", System.Data.OracleClient.OracleType.VarChar, 100, "CUSTOM9"),
                        new System.Data.OracleClient.OracleParameter("TIPO_MEMBRESIA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "TIPO_MEMBRESIA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("RANKING_VENTAS", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "RANKING_VENTAS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("RANKING_VISITAS", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "RANKING_VISITAS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("RANKING_PROMEDIO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "RANKING_PROMEDIO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("FACTURAS_VENCIDAS", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "FACTURAS_VENCIDAS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("p1", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONTO_FACTURAS_VENCIDAS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("CHEQUES_RECHAZADOS", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(0)), "CHEQUES_RECHAZADOS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("p4", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "MONTO_CHEQUES_RECHAZADOS", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("PEDIR_AUTORIZACION", System.Data.OracleClient.OracleType.VarChar, 1, "PEDIR_AUTORIZACION"),
                        new System.Data.OracleClient.OracleParameter("TARJETA", System.Data.OracleClient.OracleType.VarChar, 20, "TARJETA"),
                        new System.Data.OracleClient.OracleParameter("RFC", System.Data.OracleClient.OracleType.VarChar, 20, "RFC"),
                        new System.Data.OracleClient.OracleParameter("TIPO_FACTURA", System.Data.OracleClient.OracleType.VarChar, 2, "TIPO_FACTURA"),
                        new System.Data.OracleClient.OracleParameter("VENCIMIENTO_TARJETA", System.Data.OracleClient.OracleType.DateTime, 7, "VENCIMIENTO_TARJETA"),
                        new System.Data.OracleClient.OracleParameter("REFERIDO_DE", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "REFERIDO_DE", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("PCT_SOBREGIRO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(5)), ((byte)(2)), "PCT_SOBREGIRO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("ACTIVO", System.Data.OracleClient.OracleType.VarChar, 1, "ACTIVO"),
                        new System.Data.OracleClient.OracleParameter("EXCENTO_IMPUESTO1", System.Data.OracleClient.OracleType.VarChar, 1, "EXCENTO_IMPUESTO1"),
                        new System.Data.OracleClient.OracleParameter("EXCENTO_IMPUESTO2", System.Data.OracleClient.OracleType.VarChar, 1, "EXCENTO_IMPUESTO2"),
                        new System.Data.OracleClient.OracleParameter("EXCENTO_IMPUESTO3", System.Data.OracleClient.OracleType.VarChar, 1, "EXCENTO_IMPUESTO3"),
                        new System.Data.OracleClient.OracleParameter("EMPRESA", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(3)), ((byte)(0)), "EMPRESA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("TARJETA1", System.Data.OracleClient.OracleType.VarChar, 20, "TARJETA1"),
                        new System.Data.OracleClient.OracleParameter("TARJETA2", System.Data.OracleClient.OracleType.VarChar, 20, "TARJETA2"),
                        new System.Data.OracleClient.OracleParameter("CREADO_POR", System.Data.OracleClient.OracleType.VarChar, 30, "CREADO_POR"),
                        new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 30, "MODIFICADO_POR"),
                        new System.Data.OracleClient.OracleParameter("BANCO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), "BANCO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("CODIGO_POSTAL", System.Data.OracleClient.OracleType.VarChar, 20, "CODIGO_POSTAL"),
                        new System.Data.OracleClient.OracleParameter("VENDEDOR_ASIGNADO", System.Data.OracleClient.OracleType.VarChar, 30, "VENDEDOR_ASIGNADO"),
                        new System.Data.OracleClient.OracleParameter("IMPUESTO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(14)), ((byte)(2)), "IMPUESTO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("TIPO_PROVEEDOR", System.Data.OracleClient.OracleType.VarChar, 1, "TIPO_PROVEEDOR"),
                        new System.Data.OracleClient.OracleParameter("FORMATO_NOTA_CREDITO", System.Data.OracleClient.OracleType.VarChar, 3, "FORMATO_NOTA_CREDITO"),
                        new System.Data.OracleClient.OracleParameter("ESTADO", System.Data.OracleClient.OracleType.VarChar, 100, "ESTADO"),
                        new System.Data.OracleClient.OracleParameter("CIUDAD", System.Data.OracleClient.OracleType.VarChar, 100, "CIUDAD"),
                        new System.Data.OracleClient.OracleParameter("CALLE", System.Data.OracleClient.OracleType.VarChar, 100, "CALLE"),
                        new System.Data.OracleClient.OracleParameter("BLOCK", System.Data.OracleClient.OracleType.VarChar, 100, "BLOCK"),
                        new System.Data.OracleClient.OracleParameter("Original_SOCIO", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(10)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Original, null),
                        new System.Data.OracleClient.OracleParameter("PUNTOS", System.Data.OracleClient.OracleType.Number, 22, "PUNTOS")});
			this.oracleDeleteCommand2.CommandText = "DELETE FROM \"WMS_SOCIOS\" WHERE ((\"SOCIO\" = :Original_SOCIO))";
			this.oracleDeleteCommand2.Connection = this.cnn;
			this.oracleDeleteCommand2.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                        new System.Data.OracleClient.OracleParameter("Original_SOCIO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SOCIO", System.Data.DataRowVersion.Original, null)});
			this.adpSocios.DeleteCommand = this.oracleDeleteCommand2;
			this.adpSocios.InsertCommand = this.oracleInsertCommand2;
			this.adpSocios.SelectCommand = this.oracleSelectCommand2;
			this.adpSocios.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "WMS_SOCIOS", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
                                    new System.Data.Common.DataColumnMapping("SOCIO_ALTERNO", "SOCIO_ALTERNO"),
                                    new System.Data.Common.DataColumnMapping("NIT", "NIT"),
                                    new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
                                    new System.Data.Common.DataColumnMapping("NOMBRE_COMERCIAL", "NOMBRE_COMERCIAL"),
                                    new System.Data.Common.DataColumnMapping("NOMBRE_ENVIO", "NOMBRE_ENVIO"),
                                    new System.Data.Common.DataColumnMapping("REGION1", "REGION1"),
                                    new System.Data.Common.DataColumnMapping("DIRECCION1", "DIRECCION1"),
                                    new System.Data.Common.DataColumnMapping("REGION2", "REGION2"),
                                    new System.Data.Common.DataColumnMapping("DIRECCION2", "DIRECCION2"),
                                    new System.Data.Common.DataColumnMapping("TELEFONOS", "TELEFONOS"),
                                    new System.Data.Common.DataColumnMapping("TELEFONOS2", "TELEFONOS2"),
                                    new System.Data.Common.DataColumnMapping("EMAIL", "EMAIL"),
                                    new System.Data.Common.DataColumnMapping("CLIENTE", "CLIENTE"),
                                    new System.Data.Common.DataColumnMapping("CREDITO", "CREDITO"),
                                    new System.Data.Common.DataColumnMapping("LIMITE_CREDITO", "LIMITE_CREDITO"),
                                    new System.Data.Common.DataColumnMapping("FORMA_PAGO", "FORMA_PAGO"),
                                    new System.Data.Common.DataColumnMapping("PLAZO_PAGO", "PLAZO_PAGO"),
                                    new System.Data.Common.DataColumnMapping("DIAS_GRACIA", "DIAS_GRACIA"),
                                    new System.Data.Common.DataColumnMapping("EXCENTO_IMPUESTO", "EXCENTO_IMPUESTO"),
                                    new System.Data.Common.DataColumnMapping("DESCUENTO_PRONTO_PAGO", "DESCUENTO_PRONTO_PAGO"),
                                    new System.Data.Common.DataColumnMapping("COBRAR_INTERESES", "COBRAR_INTERESES"),
                                    new System.Data.Common.DataColumnMapping("TASA_INTERES_MENSUAL", "TASA_INTERES_MENSUAL"),
                                    new System.Data.Common.DataColumnMapping("MONEDA", "MONEDA"),
                                    new System.Data.Common.DataColumnMapping("PASSWORD", "PASSWORD"),
                                    new System.Data.Common.DataColumnMapping("CONTACTO", "CONTACTO"),
                                    new System.Data.Common.DataColumnMapping("ACEPTAR_CHEQUE", "ACEPTAR_CHEQUE"),
                                    new System.Data.Common.DataColumnMapping("EMPLEADO", "EMPLEADO"),
                                    new System.Data.Common.DataColumnMapping("USUARIO", "USUARIO"),
                                    new System.Data.Common.DataColumnMapping("FOTO", "FOTO"),
                                    new System.Data.Common.DataColumnMapping("FAX", "FAX"),
                                    new System.Data.Common.DataColumnMapping("TELEFONO_ENVIO", "TELEFONO_ENVIO"),
                                    new System.Data.Common.DataColumnMapping("FECHA_INICIO", "FECHA_INICIO"),
                                    new System.Data.Common.DataColumnMapping("FECHA_FIN", "FECHA_FIN"),
                                    new System.Data.Common.DataColumnMapping("FECHA_NACIMIENTO", "FECHA_NACIMIENTO"),
                                    new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES"),
                                    new System.Data.Common.DataColumnMapping("RETENCION", "RETENCION"),
                                    new System.Data.Common.DataColumnMapping("FECHA_ANIVERSARIO", "FECHA_ANIVERSARIO"),
                                    new System.Data.Common.DataColumnMapping("COMISION1", "COMISION1"),
                                    new System.Data.Common.DataColumnMapping("COMISION2", "COMISION2"),
                                    new System.Data.Common.DataColumnMapping("DESCUENTO", "DESCUENTO"),
                                    new System.Data.Common.DataColumnMapping("TIPO_COMISION", "TIPO_COMISION"),
                                    new System.Data.Common.DataColumnMapping("SEXO", "SEXO"),
                                    new System.Data.Common.DataColumnMapping("TELEFONO_OFICINA", "TELEFONO_OFICINA"),
                                    new System.Data.Common.DataColumnMapping("CELULAR", "CELULAR"),
                                    new System.Data.Common.DataColumnMapping("OCUPACION", "OCUPACION"),
                                    new System.Data.Common.DataColumnMapping("CONYUGUE", "CONYUGUE"),
                                    new System.Data.Common.DataColumnMapping("HIJOS", "HIJOS"),
                                    new System.Data.Common.DataColumnMapping("DIRECCION_OFICINA", "DIRECCION_OFICINA"),
                                    new System.Data.Common.DataColumnMapping("ESTADO_CIVIL", "ESTADO_CIVIL"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM0", "CUSTOM0"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM1", "CUSTOM1"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM2", "CUSTOM2"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM3", "CUSTOM3"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM4", "CUSTOM4"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM5", "CUSTOM5"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM6", "CUSTOM6"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM7", "CUSTOM7"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM8", "CUSTOM8"),
                                    new System.Data.Common.DataColumnMapping("CUSTOM9", "CUSTOM9"),
                                    new System.Data.Common.DataColumnMapping("TIPO_MEMBRESIA", "TIPO_MEMBRESIA"),
                                    new System.Data.Common.DataColumnMapping("RANKING_VENTAS", "RANKING_VENTAS"),
                                    new System.Data.Common.DataColumnMapping("RANKING_VISITAS", "RANKING_VISITAS"),
                                    new System.Data.Common.DataColumnMapping("RANKING_PROMEDIO", "RANKING_PROMEDIO"),
                                    new System.Data.Common.DataColumnMapping("FACTURAS_VENCIDAS", "FACTURAS_VENCIDAS"),
                                    new System.Data.Common.DataColumnMapping("MONTO_FACTURAS_VENCIDAS", "MONTO_FACTURAS_VENCIDAS"),
                                    new System.Data.Common.DataColumnMapping("CHEQUES_RECHAZADOS", "CHEQUES_RECHAZADOS"),
                                    new System.Data.Common.DataColumnMapping("MONTO_CHEQUES_RECHAZADOS", "MONTO_CHEQUES_RECHAZADOS"),
                                    new System.Data.Common.DataColumnMapping("PEDIR_AUTORIZACION", "PEDIR_AUTORIZACION"),
                                    new System.Data.Common.DataColumnMapping("TARJETA", "TARJETA"),
                                    new System.Data.Common.DataColumnMapping("RFC", "RFC"),
                                    new System.Data.Common.DataColumnMapping("TIPO_FACTURA", "TIPO_FACTURA"),
                                    new System.Data.Common.DataColumnMapping("VENCIMIENTO_TARJETA", "VENCIMIENTO_TARJETA"),
                                    new System.Data.Common.DataColumnMapping("REFERIDO_DE", "REFERIDO_DE"),
                                    new System.Data.Common.DataColumnMapping("PCT_SOBREGIRO", "PCT_SOBREGIRO"),
                                    new System.Data.Common.DataColumnMapping("ACTIVO", "ACTIVO"),
                                    new System.Data.Common.DataColumnMapping("EXCENTO_IMPUESTO1", "EXCENTO_IMPUESTO1"),
                                    new System.Data.Common.DataColumnMapping("EXCENTO_IMPUESTO2", "EXCENTO_IMPUESTO2"),
                                    new System.Data.Common.DataColumnMapping("EXCENTO_IMPUESTO3", "EXCENTO_IMPUESTO3"),
                                    new System.Data.Common.DataColumnMapping("EMPRESA", "EMPRESA"),
                                    new System.Data.Common.DataColumnMapping("DESC_REGION1", "DESC_REGION1"),
                                    new System.Data.Common.DataColumnMapping("DESC_REGION2", "DESC_REGION2"),
                                    new System.Data.Common.DataColumnMapping("TARJETA1", "TARJETA1"),
                                    new System.Data.Common.DataColumnMapping("TARJETA2", "TARJETA2"),
                                    new System.Data.Common.DataColumnMapping("CLAS1", "CLAS1"),
                                    new System.Data.Common.DataColumnMapping("CLAS2", "CLAS2"),
                                    new System.Data.Common.DataColumnMapping("CLAS3", "CLAS3"),
                                    new System.Data.Common.DataColumnMapping("CLAS4", "CLAS4"),
                                    new System.Data.Common.DataColumnMapping("CLAS5", "CLAS5"),
                                    new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                                    new System.Data.Common.DataColumnMapping("MODIFICADO_POR", "MODIFICADO_POR"),
                                    new System.Data.Common.DataColumnMapping("BANCO", "BANCO"),
                                    new System.Data.Common.DataColumnMapping("CODIGO_POSTAL", "CODIGO_POSTAL"),
                                    new System.Data.Common.DataColumnMapping("VENDEDOR_ASIGNADO", "VENDEDOR_ASIGNADO"),
                                    new System.Data.Common.DataColumnMapping("IMPUESTO", "IMPUESTO"),
                                    new System.Data.Common.DataColumnMapping("TIPO_PROVEEDOR", "TIPO_PROVEEDOR"),
                                    new System.Data.Common.DataColumnMapping("FORMATO_NOTA_CREDITO", "FORMATO_NOTA_CREDITO")})});
			this.adpSocios.UpdateCommand = this.oracleUpdateCommand2;
			// 
			// oracleSelectCommand3
			// 
			this.oracleSelectCommand3.CommandText = resources.GetString("oracleSelectCommand3.CommandText");
			this.oracleSelectCommand3.Connection = this.cnn;
			// 
			// adpPedidos
			// 
			this.adpPedidos.SelectCommand = this.oracleSelectCommand3;
			this.adpPedidos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "RET_V_PEDIDOS", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("INTERNO", "INTERNO"),
                                    new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
                                    new System.Data.Common.DataColumnMapping("PEDIDO", "PEDIDO"),
                                    new System.Data.Common.DataColumnMapping("TIENDA", "TIENDA"),
                                    new System.Data.Common.DataColumnMapping("SITUACION", "SITUACION"),
                                    new System.Data.Common.DataColumnMapping("IDSITUACION", "IDSITUACION"),
                                    new System.Data.Common.DataColumnMapping("SOCIO_ALTERNO", "SOCIO_ALTERNO"),
                                    new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
                                    new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
                                    new System.Data.Common.DataColumnMapping("FECHA_ENTREGA", "FECHA_ENTREGA"),
                                    new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
                                    new System.Data.Common.DataColumnMapping("SALDO", "SALDO"),
                                    new System.Data.Common.DataColumnMapping("TOTAL_MB", "TOTAL_MB"),
                                    new System.Data.Common.DataColumnMapping("SALDO_MB", "SALDO_MB"),
                                    new System.Data.Common.DataColumnMapping("TOTAL_MA", "TOTAL_MA"),
                                    new System.Data.Common.DataColumnMapping("SALDO_MA", "SALDO_MA"),
                                    new System.Data.Common.DataColumnMapping("CREADO_POR", "CREADO_POR"),
                                    new System.Data.Common.DataColumnMapping("DIAS", "DIAS"),
                                    new System.Data.Common.DataColumnMapping("GRID_POS", "GRID_POS")})});
			// 
			// oracleSelectCommand4
			// 
			this.oracleSelectCommand4.CommandText = resources.GetString("oracleSelectCommand4.CommandText");
			this.oracleSelectCommand4.Connection = this.cnn;
			// 
			// oracleInsertCommand3
			// 
			this.oracleInsertCommand3.CommandText = resources.GetString("oracleInsertCommand3.CommandText");
			this.oracleInsertCommand3.Connection = this.cnn;
			this.oracleInsertCommand3.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                        new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("SITUACION_SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SITUACION_SKU", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("BODEGA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("USUARIO", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO"),
                        new System.Data.OracleClient.OracleParameter("PORCENTAJE1", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE1", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("USUARIO2", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO2"),
                        new System.Data.OracleClient.OracleParameter("PORCENTAJE2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE2", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("USUARIO3", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO3"),
                        new System.Data.OracleClient.OracleParameter("PORCENTAJE3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE3", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DIRECCION", System.Data.OracleClient.OracleType.VarChar, 0, "DIRECCION"),
                        new System.Data.OracleClient.OracleParameter("REGION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "REGION", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 0, "OBSERVACIONES"),
                        new System.Data.OracleClient.OracleParameter("BODEGA2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA2", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("BODEGA3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA3", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("LOTES", System.Data.OracleClient.OracleType.VarChar, 0, "LOTES"),
                        new System.Data.OracleClient.OracleParameter("VENCIMIENTOS", System.Data.OracleClient.OracleType.VarChar, 0, "VENCIMIENTOS"),
                        new System.Data.OracleClient.OracleParameter("A_DOMICILIO", System.Data.OracleClient.OracleType.VarChar, 0, "A_DOMICILIO"),
                        new System.Data.OracleClient.OracleParameter("FECHA_ENTREGA", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_ENTREGA"),
                        new System.Data.OracleClient.OracleParameter("BENEFICIARIO", System.Data.OracleClient.OracleType.VarChar, 0, "BENEFICIARIO"),
                        new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("VENCIMIENTO", System.Data.OracleClient.OracleType.DateTime, 0, "VENCIMIENTO"),
                        new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR")});
			// 
			// oracleUpdateCommand3
			// 
			this.oracleUpdateCommand3.CommandText = resources.GetString("oracleUpdateCommand3.CommandText");
			this.oracleUpdateCommand3.Connection = this.cnn;
			this.oracleUpdateCommand3.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                        new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("CANTIDAD", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "CANTIDAD", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("SITUACION_SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SITUACION_SKU", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("BODEGA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("USUARIO", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO"),
                        new System.Data.OracleClient.OracleParameter("PORCENTAJE1", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE1", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("USUARIO2", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO2"),
                        new System.Data.OracleClient.OracleParameter("PORCENTAJE2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE2", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("USUARIO3", System.Data.OracleClient.OracleType.VarChar, 0, "USUARIO3"),
                        new System.Data.OracleClient.OracleParameter("PORCENTAJE3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PORCENTAJE3", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("DIRECCION", System.Data.OracleClient.OracleType.VarChar, 0, "DIRECCION"),
                        new System.Data.OracleClient.OracleParameter("REGION", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "REGION", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("OBSERVACIONES", System.Data.OracleClient.OracleType.VarChar, 0, "OBSERVACIONES"),
                        new System.Data.OracleClient.OracleParameter("BODEGA2", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA2", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("BODEGA3", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "BODEGA3", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("LOTES", System.Data.OracleClient.OracleType.VarChar, 0, "LOTES"),
                        new System.Data.OracleClient.OracleParameter("VENCIMIENTOS", System.Data.OracleClient.OracleType.VarChar, 0, "VENCIMIENTOS"),
                        new System.Data.OracleClient.OracleParameter("A_DOMICILIO", System.Data.OracleClient.OracleType.VarChar, 0, "A_DOMICILIO"),
                        new System.Data.OracleClient.OracleParameter("FECHA_ENTREGA", System.Data.OracleClient.OracleType.DateTime, 0, "FECHA_ENTREGA"),
                        new System.Data.OracleClient.OracleParameter("BENEFICIARIO", System.Data.OracleClient.OracleType.VarChar, 0, "BENEFICIARIO"),
                        new System.Data.OracleClient.OracleParameter("SKU", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "SKU", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("VENCIMIENTO", System.Data.OracleClient.OracleType.DateTime, 0, "VENCIMIENTO"),
                        new System.Data.OracleClient.OracleParameter("MODIFICADO_POR", System.Data.OracleClient.OracleType.VarChar, 0, "MODIFICADO_POR"),
                        new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
                        new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null)});
			// 
			// oracleDeleteCommand3
			// 
			this.oracleDeleteCommand3.CommandText = "DELETE FROM \"WMS_SKUS_X_DOCUMENTO\" WHERE ((\"DOCUMENTO\" = :Original_DOCUMENTO) AND" +
                " (\"LINEA\" = :Original_LINEA))";
			this.oracleDeleteCommand3.Connection = this.cnn;
			this.oracleDeleteCommand3.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                        new System.Data.OracleClient.OracleParameter("Original_DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Original, null),
                        new System.Data.OracleClient.OracleParameter("Original_LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Original, null)});
			this.adpDatosLinea.DeleteCommand = this.oracleDeleteCommand3;
			this.adpDatosLinea.InsertCommand = this.oracleInsertCommand3;
			this.adpDatosLinea.SelectCommand = this.oracleSelectCommand4;
			this.adpDatosLinea.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "DATOS_LINEA", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
                                    new System.Data.Common.DataColumnMapping("LINEA", "LINEA"),
                                    new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
                                    new System.Data.Common.DataColumnMapping("SITUACION_SKU", "SITUACION_SKU"),
                                    new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
                                    new System.Data.Common.DataColumnMapping("USUARIO", "USUARIO"),
                                    new System.Data.Common.DataColumnMapping("PORCENTAJE1", "PORCENTAJE1"),
                                    new System.Data.Common.DataColumnMapping("USUARIO2", "USUARIO2"),
                                    new System.Data.Common.DataColumnMapping("PORCENTAJE2", "PORCENTAJE2"),
                                    new System.Data.Common.DataColumnMapping("USUARIO3", "USUARIO3"),
                                    new System.Data.Common.DataColumnMapping("PORCENTAJE3", "PORCENTAJE3"),
                                    new System.Data.Common.DataColumnMapping("DIRECCION", "DIRECCION"),
                                    new System.Data.Common.DataColumnMapping("REGION", "REGION"),
                                    new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES"),
                                    new System.Data.Common.DataColumnMapping("DESC_REGION", "DESC_REGION"),
                                    new System.Data.Common.DataColumnMapping("BODEGA2", "BODEGA2"),
                                    new System.Data.Common.DataColumnMapping("BODEGA3", "BODEGA3"),
                                    new System.Data.Common.DataColumnMapping("LOTES", "LOTES"),
                                    new System.Data.Common.DataColumnMapping("VENCIMIENTOS", "VENCIMIENTOS"),
                                    new System.Data.Common.DataColumnMapping("A_DOMICILIO", "A_DOMICILIO"),
                                    new System.Data.Common.DataColumnMapping("FECHA_ENTREGA", "FECHA_ENTREGA"),
                                    new System.Data.Common.DataColumnMapping("BENEFICIARIO", "BENEFICIARIO"),
                                    new System.Data.Common.DataColumnMapping("SKU", "SKU"),
                                    new System.Data.Common.DataColumnMapping("VENCIMIENTO", "VENCIMIENTO"),
                                    new System.Data.Common.DataColumnMapping("MODIFICADO_POR", "MODIFICADO_POR")})});
			this.adpDatosLinea.UpdateCommand = this.oracleUpdateCommand3;
			// 
			// oracleSelectCommand5
			// 
			this.oracleSelectCommand5.CommandText = "SELECT     TO_NUMBER(RV_LOW_VALUE) AS TIPO, RV_MEANING AS DESCRIPCION\r\nFROM         CG_REF" +
                "_CODES\r\nWHERE     (RV_DOMAIN = \'SITUACION SKU\') AND (RV_MPCC02 IS NULL)";
			this.oracleSelectCommand5.Connection = this.cnn;
			// 
			// adpTipoDespacho
			// 
			this.adpTipoDespacho.SelectCommand = this.oracleSelectCommand5;
			this.adpTipoDespacho.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "TIPO_DESPACHO", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION")})});
			// 
			// oracleSelectCommand6
			// 
			this.oracleSelectCommand6.CommandText = "SELECT BODEGA, NOMBRE\r\nFROM   WMS_BODEGAS\r\nWHERE BODEGA_PADRE IS NULL";
			this.oracleSelectCommand6.Connection = this.cnn;
			// 
			// adpBodegas
			// 
			this.adpBodegas.SelectCommand = this.oracleSelectCommand6;
			this.adpBodegas.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "WMS_BODEGAS", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
                                    new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE")})});
			// 
			// oracleSelectCommand7
			// 
			this.oracleSelectCommand7.CommandText = "SELECT *\r\nFROM TDA_V_TIPOS_PAGO\r\nWHERE (1 = 1) ";
			this.oracleSelectCommand7.Connection = this.cnn;
			// 
			// adpTiposPago
			// 
			this.adpTiposPago.SelectCommand = this.oracleSelectCommand7;
			this.adpTiposPago.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "TDA_V_TIPOS_PAGO", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                    new System.Data.Common.DataColumnMapping("DESHABILITADO", "DESHABILITADO")})});
			// 
			// oracleSelectCommand8
			// 
			this.oracleSelectCommand8.CommandText = "select rv_low_value medio, rv_meaning descripcion\r\nfrom cg_ref_codes\r\nwhere rv_do" +
                "main = \'MEDIO AUTORIZACION\'";
			this.oracleSelectCommand8.Connection = this.cnn;
			// 
			// adpMedioAutorizacion
			// 
			this.adpMedioAutorizacion.SelectCommand = this.oracleSelectCommand8;
			this.adpMedioAutorizacion.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "MEDIO_AUTORIZACION", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("MEDIO", "MEDIO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION")})});
			// 
			// oracleSelectCommand9
			// 
			this.oracleSelectCommand9.CommandText = "select *\r\nfrom tda_v_region_geografica\r\nwhere 1 = 1";
			this.oracleSelectCommand9.Connection = this.cnn;
			// 
			// adpRegion
			// 
			this.adpRegion.SelectCommand = this.oracleSelectCommand9;
			this.adpRegion.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "TDA_V_REGION_GEOGRAFICA", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("CLASIFICACION", "CLASIFICACION"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                    new System.Data.Common.DataColumnMapping("PADRE", "PADRE"),
                                    new System.Data.Common.DataColumnMapping("REGION", "REGION")})});
			// 
			// oracleSelectCommand10
			// 
			this.oracleSelectCommand10.CommandText = resources.GetString("oracleSelectCommand10.CommandText");
			this.oracleSelectCommand10.Connection = this.cnn;
			// 
			// adpExistenciaTiendas
			// 
			this.adpExistenciaTiendas.SelectCommand = this.oracleSelectCommand10;
			this.adpExistenciaTiendas.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "EXISTENCIA_TIENDAS", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA"),
                                    new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
                                    new System.Data.Common.DataColumnMapping("EXISTENCIA", "EXISTENCIA")})});
			// 
			// oracleSelectCommand11
			// 
			this.oracleSelectCommand11.CommandText = "SELECT CANTIDAD, DESCRIPCION_UORIG, \r\n       SKU_ALTERNO, DESCRIPCION, CANTIDAD" +
                "_VISUAL, \r\n       DESCRIPCION_UINV\r\n  FROM RET_V_CONTENIDO_SKUS\r\n WHERE 1 = 1" +
                "\t \r\n   AND SKU = 1461";
			this.oracleSelectCommand11.Connection = this.cnn;
			// 
			// adpContenidoSkus
			// 
			this.adpContenidoSkus.SelectCommand = this.oracleSelectCommand11;
			this.adpContenidoSkus.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "CONTENIDO_SKUS", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION_UORIG", "DESCRIPCION_UORIG"),
                                    new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                    new System.Data.Common.DataColumnMapping("CANTIDAD_VISUAL", "CANTIDAD_VISUAL"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION_UINV", "DESCRIPCION_UINV")})});
			// 
			// oracleSelectCommand12
			// 
			this.oracleSelectCommand12.CommandText = resources.GetString("oracleSelectCommand12.CommandText");
			this.oracleSelectCommand12.Connection = this.cnn;
			// 
			// adpSkusEquivalentes
			// 
			this.adpSkusEquivalentes.SelectCommand = this.oracleSelectCommand12;
			this.adpSkusEquivalentes.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "SKUS_EQUIVALENTES", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                    new System.Data.Common.DataColumnMapping("TIPO", "TIPO")})});
			// 
			// oracleSelectCommand13
			// 
			this.oracleSelectCommand13.CommandText = resources.GetString("oracleSelectCommand13.CommandText");
			this.oracleSelectCommand13.Connection = this.cnn;
			// 
			// adpOfertasNx1
			// 
			this.adpOfertasNx1.SelectCommand = this.oracleSelectCommand13;
			this.adpOfertasNx1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "WMS_OFERTAS_NX1", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("OFERTA", "OFERTA"),
                                    new System.Data.Common.DataColumnMapping("OFERTA_ALTERNA", "OFERTA_ALTERNA"),
                                    new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                    new System.Data.Common.DataColumnMapping("VALIDA_DESDE", "VALIDA_DESDE"),
                                    new System.Data.Common.DataColumnMapping("VALIDA_HASTA", "VALIDA_HASTA"),
                                    new System.Data.Common.DataColumnMapping("CLASIFICACION1", "CLASIFICACION1"),
                                    new System.Data.Common.DataColumnMapping("CLASIFICACION2", "CLASIFICACION2"),
                                    new System.Data.Common.DataColumnMapping("DESCUENTO", "DESCUENTO"),
                                    new System.Data.Common.DataColumnMapping("NO_ACEPTAR_MIXTOS", "NO_ACEPTAR_MIXTOS"),
                                    new System.Data.Common.DataColumnMapping("CLASIFICACION_SOCIOS", "CLASIFICACION_SOCIOS"),
                                    new System.Data.Common.DataColumnMapping("CLASIFICACION_BODEGAS", "CLASIFICACION_BODEGAS")})});
			// 
			// oracleSelectCommand14
			// 
			this.oracleSelectCommand14.CommandText = resources.GetString("oracleSelectCommand14.CommandText");
			this.oracleSelectCommand14.Connection = this.cnn;
			// 
			// adpOfertadosNx1
			// 
			this.adpOfertadosNx1.SelectCommand = this.oracleSelectCommand14;
			this.adpOfertadosNx1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "OfertadosNx1", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("SKU", "SKU"),
                                    new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
                                    new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
                                    new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
                                    new System.Data.Common.DataColumnMapping("PRECIO", "PRECIO")})});
			// 
			// oracleSelectCommand15
			// 
			this.oracleSelectCommand15.CommandText = "select *\r\nfrom tmp_arbol_sku\r\nwhere 1 = 1";
			this.oracleSelectCommand15.Connection = this.cnn;
			// 
			// adpTmpArbolSku
			// 
			this.adpTmpArbolSku.SelectCommand = this.oracleSelectCommand15;
			this.adpTmpArbolSku.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "TMP_ARBOL_SKU", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("SKU", "SKU"),
                                    new System.Data.Common.DataColumnMapping("SKU_PADRE", "SKU_PADRE"),
                                    new System.Data.Common.DataColumnMapping("COPIA_DE", "COPIA_DE"),
                                    new System.Data.Common.DataColumnMapping("NIVEL", "NIVEL"),
                                    new System.Data.Common.DataColumnMapping("ATOMICO", "ATOMICO"),
                                    new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
                                    new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
                                    new System.Data.Common.DataColumnMapping("INVENTARIO", "INVENTARIO"),
                                    new System.Data.Common.DataColumnMapping("COSTO_PROMEDIO", "COSTO_PROMEDIO"),
                                    new System.Data.Common.DataColumnMapping("CANTIDAD_PRODUCCIONA", "CANTIDAD_PRODUCCIONA")})});
			// 
			// oracleSelectCommand16
			// 
			this.oracleSelectCommand16.CommandText = "select * from wms_series_x_documento\r\nwhere 1 = 1";
			this.oracleSelectCommand16.Connection = this.cnn;
			// 
			// oracleInsertCommand4
			// 
			this.oracleInsertCommand4.CommandText = "INSERT INTO \"WMS_SERIES_X_DOCUMENTO\" (\"DOCUMENTO\", \"LINEA\", \"SERIE\") VALUES (:" +
                "DOCUMENTO, :LINEA, :SERIE)";
			this.oracleInsertCommand4.Connection = this.cnn;
			this.oracleInsertCommand4.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
                        new System.Data.OracleClient.OracleParameter("DOCUMENTO", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "DOCUMENTO", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("LINEA", System.Data.OracleClient.OracleType.Number, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "LINEA", System.Data.DataRowVersion.Current, null),
                        new System.Data.OracleClient.OracleParameter("SERIE", System.Data.OracleClient.OracleType.VarChar, 0, "SERIE")});
			// 
			// oracleUpdateCommand4
			// 
			this.oracleUpdateCommand4.CommandText = resources.GetString("oracleUpdateCommand4.CommandText");
			this.oracleUpdateCommand4.Connection = this.cnn;
		}
    }
}
