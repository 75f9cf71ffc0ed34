/*
 * Builds the Oracle data access for report screens: typed data adapters bound to report views and
 * tables, plus a table of named SQL texts. The constructor first wires every adapter, its commands
 * and its column mappings, then registers the SQL texts in QueryMap. Most adapters share the
 * inherited cnn connection; the REP documents adapter runs on its own connection. The registered
 * texts hold &&NAME&& tokens instead of bind parameters, so whoever runs them must put a literal
 * value in place of each token first.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using RallaTor.Utils;
using System.Data.OracleClient;

namespace RallaTor.DAL.Oracle.Reports {
	/// <summary>
	/// Derives from OracleDAL, whose cnn connection and QueryMap collection this class fills but
	/// does not declare.
	/// </summary>
	public class Reports : RallaTor.DAL.Oracle.OracleDAL
	{
		/// <summary>
		/// Select-only adapter over every WMS_USUARIOS row, because the query has no WHERE. The
		/// TODAY column is the server clock formatted as text. The DataTableMapping from "Table"
		/// makes Fill write into a table named WMS_USUARIOS.
		/// </summary>
		public OracleDataAdapter adpUserInfo;
		private OracleCommand oracleSelectCommand1;
		/// <summary>
		/// Read-write adapter for REP_BASEDOCTOS. Its delete and update commands find the row by
		/// the Original version of IDREPORTE, so a row whose key was edited in memory still reaches
		/// its stored row. The insert and update SQL are read from the class resources.
		/// </summary>
		public OracleDataAdapter adpExternalReps;
		private OracleCommand oracleSelectCommand2;
		private OracleCommand oracleInsertCommand1;
		private OracleCommand oracleUpdateCommand1;
		private OracleCommand oracleDeleteCommand1;
		/// <summary>
		/// Adapter for WMS_V_WMSDOCTOS with insert, select and update but no DeleteCommand. Calling
		/// Update with a deleted row therefore throws instead of deleting it. Updates match on
		/// ORIGINAL_CODIGO.
		/// </summary>
		public OracleDataAdapter adpWmsDoctos;
		private OracleCommand oracleSelectCommand3;
		private OracleCommand oracleCommand1;
		private OracleCommand oracleInsertCommand2;
		/// <summary>
		/// Same shape as adpWmsDoctos, bound to WMS_V_RETDOCTOS.
		/// </summary>
		public OracleDataAdapter adpRetDoctos;
		private OracleCommand oracleCommand2;
		private OracleCommand oracleCommand3;
		private OracleCommand oracleCommand4;
		/// <summary>
		/// Reads the REP_V_RET_FORMATOS_REPORTE view but writes the REP_FORMATOS_REPORTE table, and
		/// only REPORTE and IDREPORTE are sent. Edits to CODIGO, NOMBRE or DESCRIPCION are never
		/// saved. An update changes only IDREPORTE and finds the row by the original
		/// REPORTE/IDREPORTE pair.
		/// </summary>
		public OracleDataAdapter odaRetFormatosReporte;
		private OracleCommand oracleSelectCommand4;
		private OracleCommand oracleCommand5;
		private OracleCommand oracleCommand6;
		private OracleCommand oracleCommand7;
		private OracleCommand oracleSelectCommand5;
		private OracleCommand oracleInsertCommand3;
		private OracleCommand oracleUpdateCommand2;
		private OracleCommand oracleDeleteCommand2;
		/// <summary>
		/// Read-write adapter for DOC_VALES. The delete and update commands key on the Original
		/// VALE value.
		/// </summary>
		public OracleDataAdapter adpVale;
		/// <summary>
		/// Adapter whose fills land in a table named WMS_V_POSDOCTOS. Its update command is the
		/// only one here that sends IMPRESORA together with ORIGINAL_CODIGO.
		/// </summary>
		public OracleDataAdapter adpPosDoctos;
		private OracleCommand oracleCommand8;
		private OracleCommand oracleCommand9;
		private OracleCommand oracleCommand10;
		private OracleCommand oracleSelectCommand6;
		/// <summary>
		/// Connection used only by the select of adpRepDocumentos, so that adapter does not follow
		/// any change made to cnn.
		/// </summary>
		private OracleConnection oracleConnection1;
		/// <summary>
		/// Select-only adapter that loads the whole TDA_V_REP_DOCUMENTOS view with no filter.
		/// </summary>
		public OracleDataAdapter adpRepDocumentos;
		private OracleCommand oracleSelectCommand7;
		/// <summary>
		/// Select-only adapter over the detail view, running on cnn.
		/// </summary>
		public OracleDataAdapter adpRepDetDocumentos;
		private OracleCommand oracleSelectCommand8;
		/// <summary>
		/// Select-only adapter whose SQL comes from the class resources.
		/// </summary>
		public OracleDataAdapter adpnotacredito;
		private OracleConnection oracleConnection2;
		public OracleDataAdapter adpDespachos;
		private OracleCommand oracleCommand11;


		/// <summary>
		/// Never assigned in InitializeComponent, so it stays null and the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Wires the adapters first and then registers the named queries, so a new instance is
		/// ready to fill either way.
		/// </summary>
		public Reports() {
			InitializeComponent();
			LoadQueries();
		}

		/// <summary>
		/// Disposes components only on an explicit dispose (disposing true), then lets the base
		/// class release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Metodo necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del metodo con el editor de codigo.
		/// </summary>
		private void InitializeComponent() {
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reports));
		this.adpUserInfo = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleSelectCommand1 = new System.Data.OracleClient.OracleCommand();
		this.adpExternalReps = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleDeleteCommand1 = new System.Data.OracleClient.OracleCommand();
		this.oracleInsertCommand1 = new System.Data.OracleClient.OracleCommand();
		this.oracleSelectCommand2 = new System.Data.OracleClient.OracleCommand();
		this.oracleUpdateCommand1 = new System.Data.OracleClient.OracleCommand();
		this.adpWmsDoctos = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleInsertCommand2 = new System.Data.OracleClient.OracleCommand();
		this.oracleSelectCommand3 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand1 = new System.Data.OracleClient.OracleCommand();
		this.adpRetDoctos = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleCommand2 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand3 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand4 = new System.Data.OracleClient.OracleCommand();
		this.odaRetFormatosReporte = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleCommand5 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand6 = new System.Data.OracleClient.OracleCommand();
		this.oracleSelectCommand4 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand7 = new System.Data.OracleClient.OracleCommand();
		this.oracleSelectCommand5 = new System.Data.OracleClient.OracleCommand();
		this.oracleInsertCommand3 = new System.Data.OracleClient.OracleCommand();
		this.oracleUpdateCommand2 = new System.Data.OracleClient.OracleCommand();
		this.oracleDeleteCommand2 = new System.Data.OracleClient.OracleCommand();
		this.adpVale = new System.Data.OracleClient.OracleDataAdapter();
		this.adpPosDoctos = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleCommand8 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand9 = new System.Data.OracleClient.OracleCommand();
		this.oracleCommand10 = new System.Data.OracleClient.OracleCommand();
		this.oracleSelectCommand6 = new System.Data.OracleClient.OracleCommand();
		this.oracleConnection1 = new System.Data.OracleClient.OracleConnection();
		this.adpRepDocumentos = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleSelectCommand7 = new System.Data.OracleClient.OracleCommand();
		this.adpRepDetDocumentos = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleSelectCommand8 = new System.Data.OracleClient.OracleCommand();
		this.oracleConnection2 = new System.Data.OracleClient.OracleConnection();
		this.adpnotacredito = new System.Data.OracleClient.OracleDataAdapter();
		this.adpDespachos = new System.Data.OracleClient.OracleDataAdapter();
		this.oracleCommand11 = new System.Data.OracleClient.OracleCommand();
		this.SuspendLayout();
		// 
		// cnn
		// 
		this.cnn.ConnectionString = "user id=wms_user;data source=oradb;password=<password>";
		// 
		// adpUserInfo
		// 
		this.adpUserInfo.SelectCommand = this.oracleSelectCommand1;
		this.adpUserInfo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							  new System.Data.Common.DataTableMapping("Table", "WMS_USUARIOS", new System.Data.Common.DataColumnMapping[] {
																																																											   new System.Data.Common.DataColumnMapping("USUARIO", "USUARIO"),
																																																											   new System.Data.Common.DataColumnMapping("NOMBRES", "NOMBRES"),
																																																											   new System.Data.Common.DataColumnMapping("APELLIDOS", "APELLIDOS"),
																																																											   new System.Data.Common.DataColumnMapping("TODAY", "TODAY")})});
		// 
		// oracleSelectCommand1
		// 
		this.oracleSelectCommand1.CommandText = "SELECT USUARIO, NOMBRES, APELLIDOS, TO_CHAR(SYSDATE, \'DD/MM/YYYY HH:MI\') AS TODAY" +
" FROM WMS_USUARIOS U";
		this.oracleSelectCommand1.Connection = this.cnn;
		// 
		// adpExternalReps
		// 
		this.adpExternalReps.DeleteCommand = this.oracleDeleteCommand1;
		this.adpExternalReps.InsertCommand = this.oracleInsertCommand1;
		this.adpExternalReps.SelectCommand = this.oracleSelectCommand2;
		this.adpExternalReps.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																								   new System.Data.Common.DataTableMapping("Table", "REP_BASEDOCTOS", new System.Data.Common.DataColumnMapping[] {
																																																					   new System.Data.Common.DataColumnMapping("IDREPORTE", "IDREPORTE"),
																																																					   new System.Data.Common.DataColumnMapping("CODIGO", "CODIGO"),
																																																					   new System.Data.Common.DataColumnMapping("TIPO_REPORTE", "TIPO_REPORTE"),
																																																					   new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
																																																					   new System.Data.Common.DataColumnMapping("PREIMPRIMIR", "PREIMPRIMIR"),
																																																					   new System.Data.Common.DataColumnMapping("SISTEMA", "SISTEMA"),
																																																					   new System.Data.Common.DataColumnMapping("MODULO", "MODULO")})});
		this.adpExternalReps.UpdateCommand = this.oracleUpdateCommand1;
		// 
		// oracleDeleteCommand1
		// 
		this.oracleDeleteCommand1.CommandText = "DELETE FROM REP_BASEDOCTOS WHERE (IDREPORTE = :Original_IDREPORTE)";
		this.oracleDeleteCommand1.Connection = this.cnn;
		this.oracleDeleteCommand1.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter(":Original_IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Original, null)});
		// 
		// oracleInsertCommand1
		// 
		this.oracleInsertCommand1.CommandText = resources.GetString("oracleInsertCommand1.CommandText");
		this.oracleInsertCommand1.Connection = this.cnn;
		this.oracleInsertCommand1.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter(":IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Current, null),
																										 new OracleParameter(":CODIGO", OracleType.VarChar, 32, "CODIGO"),
																										 new OracleParameter(":NOMBRE", OracleType.VarChar, 80, "NOMBRE"),
																										 new OracleParameter(":TIPO_REPORTE", OracleType.VarChar, 20, "TIPO_REPORTE"),
																										 new OracleParameter(":DESCRIPCION", OracleType.VarChar, 255, "DESCRIPCION"),
																										 new OracleParameter(":IDREFERENCIA", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "IDREFERENCIA", DataRowVersion.Current, null),
																										 new OracleParameter(":PREIMPRIMIR", OracleType.VarChar, 1, "PREIMPRIMIR"),
																										 new OracleParameter(":SISTEMA", OracleType.VarChar, 1, "SISTEMA"),
																										 new OracleParameter(":MODULO", OracleType.VarChar, 3, "MODULO")});
		// 
		// oracleSelectCommand2
		// 
		this.oracleSelectCommand2.CommandText = "SELECT IDREPORTE, CODIGO, NOMBRE, TIPO_REPORTE, DESCRIPCION, IDREFERENCIA, PREIMPR" +
"IMIR, SISTEMA, MODULO FROM REP_BASEDOCTOS WHERE (1 = 1)";
		this.oracleSelectCommand2.Connection = this.cnn;
		// 
		// oracleUpdateCommand1
		// 
		this.oracleUpdateCommand1.CommandText = resources.GetString("oracleUpdateCommand1.CommandText");
		this.oracleUpdateCommand1.Connection = this.cnn;
		this.oracleUpdateCommand1.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter(":CODIGO", OracleType.VarChar, 32, "CODIGO"),
																										 new OracleParameter(":NOMBRE", OracleType.VarChar, 80, "NOMBRE"),
																										 new OracleParameter(":TIPO_REPORTE", OracleType.VarChar, 20, "TIPO_REPORTE"),
																										 new OracleParameter(":DESCRIPCION", OracleType.VarChar, 255, "DESCRIPCION"),
																										 new OracleParameter(":IDREFERENCIA", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "IDREFERENCIA", DataRowVersion.Current, null),
																										 new OracleParameter(":PREIMPRIMIR", OracleType.VarChar, 1, "PREIMPRIMIR"),
																										 new OracleParameter(":SISTEMA", OracleType.VarChar, 1, "SISTEMA"),
																										 new OracleParameter(":MODULO", OracleType.VarChar, 3, "MODULO"),
																										 new OracleParameter(":Original_IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Original, null)});
		// 
		// adpWmsDoctos
		// 
		this.adpWmsDoctos.InsertCommand = this.oracleInsertCommand2;
		this.adpWmsDoctos.SelectCommand = this.oracleSelectCommand3;
		this.adpWmsDoctos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							   new System.Data.Common.DataTableMapping("Table", "WMS_V_WMSDOCTOS", new System.Data.Common.DataColumnMapping[] {
																																																					new System.Data.Common.DataColumnMapping("CODIGO", "CODIGO"),
																																																					new System.Data.Common.DataColumnMapping("ICONO", "ICONO"),
																																																					new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
																																																					new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
																																																					new System.Data.Common.DataColumnMapping("MENU", "MENU"),
																																																					new System.Data.Common.DataColumnMapping("NO_COPIAS", "NO_COPIAS"),
																																																					new System.Data.Common.DataColumnMapping("FORMATO", "FORMATO"),
																																																					new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
																																																					new System.Data.Common.DataColumnMapping("IMPRESORA", "IMPRESORA"),
																																																					new System.Data.Common.DataColumnMapping("PREIMPRESION", "PREIMPRESION"),
																																																					new System.Data.Common.DataColumnMapping("RV_DOMAIN", "RV_DOMAIN")})});
		this.adpWmsDoctos.UpdateCommand = this.oracleCommand1;
		// 
		// oracleInsertCommand2
		// 
		this.oracleInsertCommand2.CommandText = resources.GetString("oracleInsertCommand2.CommandText");
		this.oracleInsertCommand2.Connection = this.cnn;
		this.oracleInsertCommand2.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter(":CODIGO", OracleType.VarChar, 30, "CODIGO"),
																										 new OracleParameter(":ICONO", OracleType.VarChar, 20, "ICONO"),
																										 new OracleParameter(":NOMBRE", OracleType.VarChar, 100, "NOMBRE"),
																										 new OracleParameter(":NO_COPIAS", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "NO_COPIAS", DataRowVersion.Current, null),
																										 new OracleParameter(":MENU", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "MENU", DataRowVersion.Current, null),
																										 new OracleParameter(":FORMATO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "FORMATO", DataRowVersion.Current, null),
																										 new OracleParameter(":DESCRIPCION", OracleType.VarChar, 500, "DESCRIPCION"),
																										 new OracleParameter(":TIPO", OracleType.VarChar, 100, "TIPO"),
																										 new OracleParameter(":PREIMPRESION", OracleType.VarChar, 100, "PREIMPRESION"),
																										 new OracleParameter("RV_DOMAIN", OracleType.VarChar, 100, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "RV_DOMAIN", DataRowVersion.Original, null)});
		// 
		// oracleSelectCommand3
		// 
		this.oracleSelectCommand3.CommandText = "SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS, FORMATO, TIPO, IMPRESO" +
"RA, PREIMPRESION FROM WMS_V_WMSDOCTOS WHERE 1 = 1";
		this.oracleSelectCommand3.Connection = this.cnn;
		// 
		// oracleCommand1
		// 
		this.oracleCommand1.CommandText = resources.GetString("oracleCommand1.CommandText");
		this.oracleCommand1.Connection = this.cnn;
		this.oracleCommand1.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":CODIGO", OracleType.VarChar, 20, "CODIGO"),
																									new OracleParameter(":ICONO", OracleType.VarChar, 20, "ICONO"),
																									new OracleParameter(":NOMBRE", OracleType.VarChar, 100, "NOMBRE"),
																									new OracleParameter(":NO_COPIAS", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "NO_COPIAS", DataRowVersion.Current, null),
																									new OracleParameter(":MENU", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "MENU", DataRowVersion.Current, null),
																									new OracleParameter(":FORMATO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "FORMATO", DataRowVersion.Current, null),
																									new OracleParameter(":DESCRIPCION", OracleType.VarChar, 500, "DESCRIPCION"),
																									new OracleParameter(":TIPO", OracleType.VarChar, 100, "TIPO"),
																									new OracleParameter(":PREIMPRESION", OracleType.VarChar, 100, "PREIMPRESION"),
																									new OracleParameter(":ORIGINAL_CODIGO", OracleType.VarChar, 20, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "CODIGO", DataRowVersion.Original, null),
																									new OracleParameter(":IMPRESORA", OracleType.VarChar, 100, "IMPRESORA")});
		// 
		// adpRetDoctos
		// 
		this.adpRetDoctos.InsertCommand = this.oracleCommand2;
		this.adpRetDoctos.SelectCommand = this.oracleCommand3;
		this.adpRetDoctos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							   new System.Data.Common.DataTableMapping("Table", "WMS_V_RETDOCTOS", new System.Data.Common.DataColumnMapping[] {
																																																					  new System.Data.Common.DataColumnMapping("CODIGO", "CODIGO"),
																																																					  new System.Data.Common.DataColumnMapping("ICONO", "ICONO"),
																																																					  new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
																																																					  new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
																																																					  new System.Data.Common.DataColumnMapping("MENU", "MENU"),
																																																					  new System.Data.Common.DataColumnMapping("NO_COPIAS", "NO_COPIAS"),
																																																					  new System.Data.Common.DataColumnMapping("FORMATO", "FORMATO"),
																																																					  new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
																																																					  new System.Data.Common.DataColumnMapping("IMPRESORA", "IMPRESORA"),
																																																					  new System.Data.Common.DataColumnMapping("PREIMPRESION", "PREIMPRESION"),
																																																					  new System.Data.Common.DataColumnMapping("RV_DOMAIN", "RV_DOMAIN")})});
		this.adpRetDoctos.UpdateCommand = this.oracleCommand4;
		// 
		// oracleCommand2
		// 
		this.oracleCommand2.CommandText = resources.GetString("oracleCommand2.CommandText");
		this.oracleCommand2.Connection = this.cnn;
		this.oracleCommand2.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":CODIGO", OracleType.VarChar, 30, "CODIGO"),
																									new OracleParameter(":ICONO", OracleType.VarChar, 20, "ICONO"),
																									new OracleParameter(":NOMBRE", OracleType.VarChar, 100, "NOMBRE"),
																									new OracleParameter(":NO_COPIAS", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "NO_COPIAS", DataRowVersion.Current, null),
																									new OracleParameter(":MENU", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "MENU", DataRowVersion.Current, null),
																									new OracleParameter(":FORMATO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "FORMATO", DataRowVersion.Current, null),
																									new OracleParameter(":DESCRIPCION", OracleType.VarChar, 500, "DESCRIPCION"),
																									new OracleParameter(":TIPO", OracleType.VarChar, 100, "TIPO"),
																									new OracleParameter(":PREIMPRESION", OracleType.VarChar, 100, "PREIMPRESION"),
																									new OracleParameter("RV_DOMAIN", OracleType.VarChar, 100, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "RV_DOMAIN", DataRowVersion.Original, null)});
		// 
		// oracleCommand3
		// 
		this.oracleCommand3.CommandText = "SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS, FORMATO, TIPO, IMPRESO" +
"RA, PREIMPRESION FROM WMS_V_RETDOCTOS WHERE 1 = 1";
		this.oracleCommand3.Connection = this.cnn;
		// 
		// oracleCommand4
		// 
		this.oracleCommand4.CommandText = resources.GetString("oracleCommand4.CommandText");
		this.oracleCommand4.Connection = this.cnn;
		this.oracleCommand4.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":CODIGO", OracleType.VarChar, 20, "CODIGO"),
																									new OracleParameter(":ICONO", OracleType.VarChar, 20, "ICONO"),
																									new OracleParameter(":NOMBRE", OracleType.VarChar, 100, "NOMBRE"),
																									new OracleParameter(":NO_COPIAS", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "NO_COPIAS", DataRowVersion.Current, null),
																									new OracleParameter(":MENU", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "MENU", DataRowVersion.Current, null),
																									new OracleParameter(":FORMATO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "FORMATO", DataRowVersion.Current, null),
																									new OracleParameter(":DESCRIPCION", OracleType.VarChar, 500, "DESCRIPCION"),
																									new OracleParameter(":TIPO", OracleType.VarChar, 100, "TIPO"),
																									new OracleParameter(":PREIMPRESION", OracleType.VarChar, 100, "PREIMPRESION"),
																									new OracleParameter(":ORIGINAL_CODIGO", OracleType.VarChar, 20, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "CODIGO", DataRowVersion.Original, null)});
		// 
		// odaRetFormatosReporte
		// 
		this.odaRetFormatosReporte.DeleteCommand = this.oracleCommand5;
		this.odaRetFormatosReporte.InsertCommand = this.oracleCommand6;
		this.odaRetFormatosReporte.SelectCommand = this.oracleSelectCommand4;
		this.odaRetFormatosReporte.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																										 new System.Data.Common.DataTableMapping("Table", "REP_V_RET_FORMATOS_REPORTE", new System.Data.Common.DataColumnMapping[] {
																																																														  new System.Data.Common.DataColumnMapping("REPORTE", "REPORTE"),
																																																														  new System.Data.Common.DataColumnMapping("IDREPORTE", "IDREPORTE"),
																																																														  new System.Data.Common.DataColumnMapping("CODIGO", "CODIGO"),
																																																														  new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
																																																														  new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION")})});
		this.odaRetFormatosReporte.UpdateCommand = this.oracleCommand7;
		// 
		// oracleCommand5
		// 
		this.oracleCommand5.CommandText = "DELETE FROM REP_FORMATOS_REPORTE WHERE (REPORTE = :REPORTE) AND (IDREPORTE = :IDR" +
"EPORTE)";
		this.oracleCommand5.Connection = this.cnn;
		this.oracleCommand5.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":REPORTE", OracleType.VarChar, 32, ParameterDirection.Input, false, 0, 0, "REPORTE", DataRowVersion.Original, null),
																									new OracleParameter(":IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Original, null)});
		// 
		// oracleCommand6
		// 
		this.oracleCommand6.CommandText = "INSERT INTO REP_FORMATOS_REPORTE (REPORTE, IDREPORTE) VALUES (:REPORTE, :IDREPORT" +
"E)";
		this.oracleCommand6.Connection = this.cnn;
		this.oracleCommand6.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":REPORTE", OracleType.VarChar, 32, "REPORTE"),
																									new OracleParameter(":IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Current, null)});
		// 
		// oracleSelectCommand4
		// 
		this.oracleSelectCommand4.CommandText = "SELECT REPORTE, IDREPORTE, CODIGO, NOMBRE, DESCRIPCION FROM REP_V_RET_FORMATOS_REP" +
"ORTE WHERE (1 = 1)";
		this.oracleSelectCommand4.Connection = this.cnn;
		// 
		// oracleCommand7
		// 
		this.oracleCommand7.CommandText = "UPDATE REP_FORMATOS_REPORTE SET IDREPORTE = :IDREPORTE WHERE (REPORTE = :Original" +
"_REPORTE) AND (IDREPORTE = :Original_IDREPORTE)";
		this.oracleCommand7.Connection = this.cnn;
		this.oracleCommand7.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Current, null),
																									new OracleParameter(":Original_REPORTE", OracleType.VarChar, 32, ParameterDirection.Input, false, 0, 0, "REPORTE", DataRowVersion.Original, null),
																									new OracleParameter(":Original_IDREPORTE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "IDREPORTE", DataRowVersion.Original, null)});
		// 
		// oracleSelectCommand5
		// 
		this.oracleSelectCommand5.CommandText = "select *\r\nfrom doc_vales\r\nwhere 1 = 1";
		this.oracleSelectCommand5.Connection = this.cnn;
		// 
		// oracleInsertCommand3
		// 
		this.oracleInsertCommand3.CommandText = resources.GetString("oracleInsertCommand3.CommandText");
		this.oracleInsertCommand3.Connection = this.cnn;
		this.oracleInsertCommand3.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter("VALE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VALE", DataRowVersion.Current, null),
																										 new OracleParameter("ESTADO", OracleType.VarChar, 0, "ESTADO"),
																										 new OracleParameter("TIPO", OracleType.VarChar, 0, "TIPO"),
																										 new OracleParameter("SOCIO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SOCIO", DataRowVersion.Current, null),
																										 new OracleParameter("MONTO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MONTO", DataRowVersion.Current, null),
																										 new OracleParameter("VENCE_EL", OracleType.DateTime, 0, "VENCE_EL"),
																										 new OracleParameter("CREADO_POR", OracleType.VarChar, 0, "CREADO_POR"),
																										 new OracleParameter("CREADO_EL", OracleType.DateTime, 0, "CREADO_EL"),
																										 new OracleParameter("MODIFICADO_POR", OracleType.VarChar, 0, "MODIFICADO_POR"),
																										 new OracleParameter("MODIFICADO_EL", OracleType.DateTime, 0, "MODIFICADO_EL"),
																										 new OracleParameter("MODIFICACIONES", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MODIFICACIONES", DataRowVersion.Current, null),
																										 new OracleParameter("JORNADA", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "JORNADA", DataRowVersion.Current, null),
																										 new OracleParameter("VALE_PADRE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VALE_PADRE", DataRowVersion.Current, null),
																										 new OracleParameter("OBSERVACIONES", OracleType.VarChar, 0, "OBSERVACIONES"),
																										 new OracleParameter("AUTORIZADO_POR", OracleType.VarChar, 0, "AUTORIZADO_POR"),
																										 new OracleParameter("FACTURA_COBRO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "FACTURA_COBRO", DataRowVersion.Current, null),
																										 new OracleParameter("FACTURA_PAGO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "FACTURA_PAGO", DataRowVersion.Current, null),
																										 new OracleParameter("DEVOLUCION", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DEVOLUCION", DataRowVersion.Current, null),
																										 new OracleParameter("SOCIO2", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SOCIO2", DataRowVersion.Current, null),
																										 new OracleParameter("MOTIVO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MOTIVO", DataRowVersion.Current, null),
																										 new OracleParameter("CANJEADO_X_EFECTIVO", OracleType.VarChar, 0, "CANJEADO_X_EFECTIVO"),
																										 new OracleParameter("A_NOMBRE_DE", OracleType.VarChar, 0, "A_NOMBRE_DE"),
																										 new OracleParameter("DE_PARTE_DE", OracleType.VarChar, 0, "DE_PARTE_DE"),
																										 new OracleParameter("BODEGA", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "BODEGA", DataRowVersion.Current, null)});
		// 
		// oracleUpdateCommand2
		// 
		this.oracleUpdateCommand2.CommandText = resources.GetString("oracleUpdateCommand2.CommandText");
		this.oracleUpdateCommand2.Connection = this.cnn;
		this.oracleUpdateCommand2.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter("VALE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VALE", DataRowVersion.Current, null),
																										 new OracleParameter("ESTADO", OracleType.VarChar, 0, "ESTADO"),
																										 new OracleParameter("TIPO", OracleType.VarChar, 0, "TIPO"),
																										 new OracleParameter("SOCIO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SOCIO", DataRowVersion.Current, null),
																										 new OracleParameter("MONTO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MONTO", DataRowVersion.Current, null),
																										 new OracleParameter("VENCE_EL", OracleType.DateTime, 0, "VENCE_EL"),
																										 new OracleParameter("CREADO_POR", OracleType.VarChar, 0, "CREADO_POR"),
																										 new OracleParameter("CREADO_EL", OracleType.DateTime, 0, "CREADO_EL"),
																										 new OracleParameter("MODIFICADO_POR", OracleType.VarChar, 0, "MODIFICADO_POR"),
																										 new OracleParameter("MODIFICADO_EL", OracleType.DateTime, 0, "MODIFICADO_EL"),
																										 new OracleParameter("MODIFICACIONES", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MODIFICACIONES", DataRowVersion.Current, null),
																										 new OracleParameter("JORNADA", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "JORNADA", DataRowVersion.Current, null),
																										 new OracleParameter("VALE_PADRE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VALE_PADRE", DataRowVersion.Current, null),
																										 new OracleParameter("OBSERVACIONES", OracleType.VarChar, 0, "OBSERVACIONES"),
																										 new OracleParameter("AUTORIZADO_POR", OracleType.VarChar, 0, "AUTORIZADO_POR"),
																										 new OracleParameter("FACTURA_COBRO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "FACTURA_COBRO", DataRowVersion.Current, null),
																										 new OracleParameter("FACTURA_PAGO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "FACTURA_PAGO", DataRowVersion.Current, null),
																										 new OracleParameter("DEVOLUCION", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DEVOLUCION", DataRowVersion.Current, null),
																										 new OracleParameter("SOCIO2", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "SOCIO2", DataRowVersion.Current, null),
																										 new OracleParameter("MOTIVO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "MOTIVO", DataRowVersion.Current, null),
																										 new OracleParameter("CANJEADO_X_EFECTIVO", OracleType.VarChar, 0, "CANJEADO_X_EFECTIVO"),
																										 new OracleParameter("A_NOMBRE_DE", OracleType.VarChar, 0, "A_NOMBRE_DE"),
																										 new OracleParameter("DE_PARTE_DE", OracleType.VarChar, 0, "DE_PARTE_DE"),
																										 new OracleParameter("BODEGA", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "BODEGA", DataRowVersion.Current, null),
																										 new OracleParameter("Original_VALE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VALE", DataRowVersion.Original, null)});
		// 
		// oracleDeleteCommand2
		// 
		this.oracleDeleteCommand2.CommandText = "DELETE FROM \"DOC_VALES\" WHERE ((\"VALE\" = :Original_VALE))";
		this.oracleDeleteCommand2.Connection = this.cnn;
		this.oracleDeleteCommand2.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																										 new OracleParameter("Original_VALE", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "VALE", DataRowVersion.Original, null)});
		// 
		// adpVale
		// 
		this.adpVale.DeleteCommand = this.oracleDeleteCommand2;
		this.adpVale.InsertCommand = this.oracleInsertCommand3;
		this.adpVale.SelectCommand = this.oracleSelectCommand5;
		this.adpVale.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
																																																	new System.Data.Common.DataColumnMapping("BODEGA", "BODEGA")})});
		this.adpVale.UpdateCommand = this.oracleUpdateCommand2;
		// 
		// adpPosDoctos
		// 
		this.adpPosDoctos.InsertCommand = this.oracleCommand8;
		this.adpPosDoctos.SelectCommand = this.oracleCommand9;
		this.adpPosDoctos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																							   new System.Data.Common.DataTableMapping("Table", "WMS_V_POSDOCTOS", new System.Data.Common.DataColumnMapping[] {
																																																					  new System.Data.Common.DataColumnMapping("CODIGO", "CODIGO"),
																																																					  new System.Data.Common.DataColumnMapping("ICONO", "ICONO"),
																																																					  new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
																																																					  new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
																																																					  new System.Data.Common.DataColumnMapping("MENU", "MENU"),
																																																					  new System.Data.Common.DataColumnMapping("NO_COPIAS", "NO_COPIAS"),
																																																					  new System.Data.Common.DataColumnMapping("FORMATO", "FORMATO"),
																																																					  new System.Data.Common.DataColumnMapping("TIPO", "TIPO"),
																																																					  new System.Data.Common.DataColumnMapping("IMPRESORA", "IMPRESORA"),
																																																					  new System.Data.Common.DataColumnMapping("PREIMPRESION", "PREIMPRESION"),
																																																					  new System.Data.Common.DataColumnMapping("RV_DOMAIN", "RV_DOMAIN")})});
		this.adpPosDoctos.UpdateCommand = this.oracleCommand10;
		// 
		// oracleCommand8
		// 
		this.oracleCommand8.CommandText = resources.GetString("oracleCommand8.CommandText");
		this.oracleCommand8.Connection = this.cnn;
		this.oracleCommand8.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									new OracleParameter(":CODIGO", OracleType.VarChar, 30, "CODIGO"),
																									new OracleParameter(":ICONO", OracleType.VarChar, 20, "ICONO"),
																									new OracleParameter(":NOMBRE", OracleType.VarChar, 100, "NOMBRE"),
																									new OracleParameter(":NO_COPIAS", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "NO_COPIAS", DataRowVersion.Current, null),
																									new OracleParameter(":MENU", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "MENU", DataRowVersion.Current, null),
																									new OracleParameter(":FORMATO", OracleType.Number, 0, ParameterDirection.Input, false, ((System.Byte)(38)), ((System.Byte)(0)), "FORMATO", DataRowVersion.Current, null),
																									new OracleParameter(":DESCRIPCION", OracleType.VarChar, 500, "DESCRIPCION"),
																									new OracleParameter(":TIPO", OracleType.VarChar, 100, "TIPO"),
																									new OracleParameter(":PREIMPRESION", OracleType.VarChar, 100, "PREIMPRESION"),
																									new OracleParameter("RV_DOMAIN", OracleType.VarChar, 100, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "RV_DOMAIN", DataRowVersion.Original, null)});
		// 
		// oracleCommand9
		// 
		this.oracleCommand9.CommandText = "SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS, FORMATO, TIPO, IMPRESO" +
"RA, PREIMPRESION FROM WMS_V_WMSDOCTOS WHERE 1 = 1";
		this.oracleCommand9.Connection = this.cnn;
		// 
		// oracleCommand10
		// 
		this.oracleCommand10.CommandText = resources.GetString("oracleCommand10.CommandText");
		this.oracleCommand10.Connection = this.cnn;
		this.oracleCommand10.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
																									 new OracleParameter(":CODIGO", OracleType.VarChar, 20, "CODIGO"),
																									 new OracleParameter(":ICONO", OracleType.VarChar, 20, "ICONO"),
																									 new OracleParameter(":NOMBRE", OracleType.VarChar, 100, "NOMBRE"),
																									 new OracleParameter(":NO_COPIAS", OracleType.Number, 22, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "NO_COPIAS", DataRowVersion.Current, null),
																									 new OracleParameter(":MENU", OracleType.Number, 22, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "MENU", DataRowVersion.Current, null),
																									 new OracleParameter(":FORMATO", OracleType.Number, 22, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "FORMATO", DataRowVersion.Current, null),
																									 new OracleParameter(":IMPRESORA", OracleType.VarChar, 100, "IMPRESORA"),
																									 new OracleParameter(":DESCRIPCION", OracleType.VarChar, 500, "DESCRIPCION"),
																									 new OracleParameter(":TIPO", OracleType.VarChar, 100, "TIPO"),
																									 new OracleParameter(":PREIMPRESION", OracleType.VarChar, 100, "PREIMPRESION"),
																									 new OracleParameter(":ORIGINAL_CODIGO", OracleType.VarChar, 20, ParameterDirection.Input, false, (System.Byte)(0), (System.Byte)(0), "CODIGO", DataRowVersion.Original, null)});
		// 
		// oracleSelectCommand6
		// 
		this.oracleSelectCommand6.CommandText = "SELECT   *\r\nFROM         TDA_V_REP_DOCUMENTOS";
		this.oracleSelectCommand6.Connection = this.oracleConnection1;
		// 
		// oracleConnection1
		// 
		this.oracleConnection1.ConnectionString = "Data Source=dbserver.example;Persist Security Info=True;User ID=LOGISTIKA710;Password=" +
"<password>";
		// 
		// adpRepDocumentos
		// 
		this.adpRepDocumentos.SelectCommand = this.oracleSelectCommand6;
		this.adpRepDocumentos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									new System.Data.Common.DataTableMapping("Table", "TDA_V_REP_DOCUMENTOS", new System.Data.Common.DataColumnMapping[] {
																																																		new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
																																																		new System.Data.Common.DataColumnMapping("SOCIO", "SOCIO"),
																																																		new System.Data.Common.DataColumnMapping("SOCIO_ALTERNO", "SOCIO_ALTERNO"),
																																																		new System.Data.Common.DataColumnMapping("NOMBRE", "NOMBRE"),
																																																		new System.Data.Common.DataColumnMapping("NIT", "NIT"),
																																																		new System.Data.Common.DataColumnMapping("TOTAL_PRODUCTOS", "TOTAL_PRODUCTOS"),
																																																		new System.Data.Common.DataColumnMapping("TOTAL_DESCUENTO", "TOTAL_DESCUENTO"),
																																																		new System.Data.Common.DataColumnMapping("TOTAL_SIN_DESC", "TOTAL_SIN_DESC"),
																																																		new System.Data.Common.DataColumnMapping("DEVOLUCIONES", "DEVOLUCIONES"),
																																																		new System.Data.Common.DataColumnMapping("CANJES", "CANJES"),
																																																		new System.Data.Common.DataColumnMapping("TOTAL", "TOTAL"),
																																																		new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
																																																		new System.Data.Common.DataColumnMapping("TIENDA", "TIENDA"),
																																																		new System.Data.Common.DataColumnMapping("DIRECCION", "DIRECCION"),
																																																		new System.Data.Common.DataColumnMapping("TELEFONOS", "TELEFONOS"),
																																																		new System.Data.Common.DataColumnMapping("EMAIL", "EMAIL"),
																																																		new System.Data.Common.DataColumnMapping("HORARIO", "HORARIO"),
																																																		new System.Data.Common.DataColumnMapping("DIRECCION_SOCIO", "DIRECCION_SOCIO"),
																																																		new System.Data.Common.DataColumnMapping("TELEFONO_SOCIO", "TELEFONO_SOCIO"),
																																																		new System.Data.Common.DataColumnMapping("EMAIL_SOCIO", "EMAIL_SOCIO"),
																																																		new System.Data.Common.DataColumnMapping("CONTACTO", "CONTACTO"),
																																																		new System.Data.Common.DataColumnMapping("SOCIO_PEDIDO", "SOCIO_PEDIDO"),
																																																		new System.Data.Common.DataColumnMapping("VALIDEZ_COTIZACION", "VALIDEZ_COTIZACION"),
																																																		new System.Data.Common.DataColumnMapping("TOTAL_LETRAS", "TOTAL_LETRAS"),
																																																		new System.Data.Common.DataColumnMapping("NOMBRES", "NOMBRES"),
																																																		new System.Data.Common.DataColumnMapping("APELLIDOS", "APELLIDOS"),
																																																		new System.Data.Common.DataColumnMapping("AVALISTA", "AVALISTA"),
																																																		new System.Data.Common.DataColumnMapping("DIRECCIONA", "DIRECCIONA"),
																																																		new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
																																																		new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
																																																		new System.Data.Common.DataColumnMapping("CAJA", "CAJA"),
																																																		new System.Data.Common.DataColumnMapping("JORNADA", "JORNADA"),
																																																		new System.Data.Common.DataColumnMapping("DIA", "DIA"),
																																																		new System.Data.Common.DataColumnMapping("MES", "MES"),
																																																		new System.Data.Common.DataColumnMapping("ANIO", "ANIO"),
																																																		new System.Data.Common.DataColumnMapping("IMPUESTO", "IMPUESTO"),
																																																		new System.Data.Common.DataColumnMapping("TOTAL_SIMP", "TOTAL_SIMP"),
																																																		new System.Data.Common.DataColumnMapping("FECHA_EMISION", "FECHA_EMISION"),
																																																		new System.Data.Common.DataColumnMapping("FECHA_VENCIMIENTO", "FECHA_VENCIMIENTO"),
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
																																																		new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES")})});
		// 
		// oracleSelectCommand7
		// 
		this.oracleSelectCommand7.CommandText = "select *\r\nfrom tda_v_rep_det_documentos";
		this.oracleSelectCommand7.Connection = this.cnn;
		// 
		// adpRepDetDocumentos
		// 
		this.adpRepDetDocumentos.SelectCommand = this.oracleSelectCommand7;
		this.adpRepDetDocumentos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
																									   new System.Data.Common.DataTableMapping("Table", "TDA_V_REP_DET_DOCUMENTOS", new System.Data.Common.DataColumnMapping[] {
																																																					  new System.Data.Common.DataColumnMapping("DOCUMENTO", "DOCUMENTO"),
																																																					  new System.Data.Common.DataColumnMapping("NO_DOCUMENTO", "NO_DOCUMENTO"),
																																																					  new System.Data.Common.DataColumnMapping("SERIE", "SERIE"),
																																																					  new System.Data.Common.DataColumnMapping("LINEA", "LINEA"),
																																																					  new System.Data.Common.DataColumnMapping("SKU", "SKU"),
																																																					  new System.Data.Common.DataColumnMapping("SKU_ALTERNO", "SKU_ALTERNO"),
																																																					  new System.Data.Common.DataColumnMapping("DESCRIPCION", "DESCRIPCION"),
																																																					  new System.Data.Common.DataColumnMapping("DESC_UINV", "DESC_UINV"),
																																																					  new System.Data.Common.DataColumnMapping("SITUACION_SKU", "SITUACION_SKU"),
																																																					  new System.Data.Common.DataColumnMapping("TIPO_DESPACHO", "TIPO_DESPACHO"),
																																																					  new System.Data.Common.DataColumnMapping("CANTIDAD", "CANTIDAD"),
																																																					  new System.Data.Common.DataColumnMapping("PRECIO_ACTUAL", "PRECIO_ACTUAL"),
																																																					  new System.Data.Common.DataColumnMapping("PRECIO_CIMP", "PRECIO_CIMP"),
																																																					  new System.Data.Common.DataColumnMapping("IMPUESTO_SDESC", "IMPUESTO_SDESC"),
																																																					  new System.Data.Common.DataColumnMapping("PRECIO_UNITARIO", "PRECIO_UNITARIO"),
																																																					  new System.Data.Common.DataColumnMapping("COSTO_PROMEDIO", "COSTO_PROMEDIO"),
																																																					  new System.Data.Common.DataColumnMapping("PCT_DESCUENTO", "PCT_DESCUENTO"),
																																																					  new System.Data.Common.DataColumnMapping("DESCUENTO_CIMP", "DESCUENTO_CIMP"),
																																																					  new System.Data.Common.DataColumnMapping("DESCUENTO", "DESCUENTO"),
																																																					  new System.Data.Common.DataColumnMapping("PCT_IMPUESTO", "PCT_IMPUESTO"),
																																																					  new System.Data.Common.DataColumnMapping("IMPUESTO", "IMPUESTO"),
																																																					  new System.Data.Common.DataColumnMapping("PRECIO_SIMP", "PRECIO_SIMP"),
																																																					  new System.Data.Common.DataColumnMapping("PRECIO_CLIENTE", "PRECIO_CLIENTE"),
																																																					  new System.Data.Common.DataColumnMapping("TOTAL_SIMP", "TOTAL_SIMP"),
																																																					  new System.Data.Common.DataColumnMapping("TOTAL_LINEA", "TOTAL_LINEA"),
																																																					  new System.Data.Common.DataColumnMapping("MOTIVO_ANULACION", "MOTIVO_ANULACION"),
																																																					  new System.Data.Common.DataColumnMapping("USUARIO_ANULO", "USUARIO_ANULO"),
																																																					  new System.Data.Common.DataColumnMapping("FECHA_ANULACION", "FECHA_ANULACION"),
																																																					  new System.Data.Common.DataColumnMapping("CREADO_EL", "CREADO_EL"),
																																																					  new System.Data.Common.DataColumnMapping("DOCUMENTO_PADRE", "DOCUMENTO_PADRE"),
																																																					  new System.Data.Common.DataColumnMapping("SITUACION", "SITUACION"),
																																																					  new System.Data.Common.DataColumnMapping("PU", "PU"),
																																																					  new System.Data.Common.DataColumnMapping("MANEJA_SERIES", "MANEJA_SERIES"),
																																																					  new System.Data.Common.DataColumnMapping("MESES_GARANTIA", "MESES_GARANTIA"),
																																																					  new System.Data.Common.DataColumnMapping("DESCRIPCION_LARGA", "DESCRIPCION_LARGA"),
																																																					  new System.Data.Common.DataColumnMapping("MARCA", "MARCA"),
																																																					  new System.Data.Common.DataColumnMapping("TASA", "TASA"),
																																																					  new System.Data.Common.DataColumnMapping("FINANCIERA", "FINANCIERA"),
																																																					  new System.Data.Common.DataColumnMapping("CUOTAS", "CUOTAS"),
																																																					  new System.Data.Common.DataColumnMapping("ULTIMA_CUOTA", "ULTIMA_CUOTA"),
																																																					  new System.Data.Common.DataColumnMapping("ENGANCHE", "ENGANCHE"),
																																																					  new System.Data.Common.DataColumnMapping("CANTIDAD_PAGOS", "CANTIDAD_PAGOS"),
																																																					  new System.Data.Common.DataColumnMapping("TOTAL_FINANCIADO", "TOTAL_FINANCIADO"),
																																																					  new System.Data.Common.DataColumnMapping("TOTAL_PAGOS", "TOTAL_PAGOS"),
																																																					  new System.Data.Common.DataColumnMapping("IMAGEN", "IMAGEN"),
																																																					  new System.Data.Common.DataColumnMapping("REPROCESAR", "REPROCESAR"),
																																																					  new System.Data.Common.DataColumnMapping("VALE", "VALE"),
																																																					  new System.Data.Common.DataColumnMapping("DOCUMENTO_PADRE3", "DOCUMENTO_PADRE3"),
																																																					  new System.Data.Common.DataColumnMapping("LINEA_PADRE3", "LINEA_PADRE3"),
																																																					  new System.Data.Common.DataColumnMapping("PORCENTAJE1", "PORCENTAJE1"),
																																																					  new System.Data.Common.DataColumnMapping("PORCENTAJE2", "PORCENTAJE2"),
																																																					  new System.Data.Common.DataColumnMapping("PORCENTAJE3", "PORCENTAJE3"),
																																																					  new System.Data.Common.DataColumnMapping("USUARIO", "USUARIO"),
																																																					  new System.Data.Common.DataColumnMapping("USUARIO2", "USUARIO2"),
																																																					  new System.Data.Common.DataColumnMapping("USUARIO3", "USUARIO3"),
																																																					  new System.Data.Common.DataColumnMapping("NOMBRE_VENDEDOR1", "NOMBRE_VENDEDOR1"),
																																																					  new System.Data.Common.DataColumnMapping("NOMBRE_VENDEDOR2", "NOMBRE_VENDEDOR2"),
																																																					  new System.Data.Common.DataColumnMapping("NOMBRE_VENDEDOR3", "NOMBRE_VENDEDOR3"),
																																																					  new System.Data.Common.DataColumnMapping("OBSERVACIONES", "OBSERVACIONES")})});
		// 
		// oracleSelectCommand8
		// 
		this.oracleSelectCommand8.CommandText = resources.GetString("oracleSelectCommand8.CommandText");
		this.oracleSelectCommand8.Connection = this.cnn;
		// 
		// oracleConnection2
		// 
		this.oracleConnection2.ConnectionString = "Data Source=xe;Persist Security Info=True;User ID=logistika700;Password=" +
"<password>";
		// 
		// adpnotacredito
		// 
		this.adpnotacredito.SelectCommand = this.oracleSelectCommand8;
		this.adpnotacredito.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
		// adpDespachos
		// 
		this.adpDespachos.SelectCommand = this.oracleCommand11;
		this.adpDespachos.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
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
		// oracleCommand11
		// 
		this.oracleCommand11.CommandText = resources.GetString("oracleCommand11.CommandText");
		this.oracleCommand11.Connection = this.cnn;
		// 
		// Reports
		// 
		this.Name = "Reports";
		this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Registers the SQL texts by key. Keys shaped "DataSet.TABLE" name a query that fills that
		/// table. Bare keys such as MaxArqueo or NextReporte name a scalar query or a command.
		/// Tokens between quotes become string literals; bare tokens must expand to numbers or
		/// ready-quoted text.
		/// </summary>
		private void LoadQueries() {
				// Cash count for one shift (JORNADA), built as a cross join of one-row subqueries.
				// Sobrante is the user side minus the system side plus EFECTIVO_ENTREGADO.
				// TOTAL_GIFTCARD appears on both sides and cancels out. Example: retiros 300 +
				// tarjeta1 100 + giftcard 50 gives 450. Efectivo 420 - devefectivo 20 + tarjetas
				// 100 + giftcard 50 gives 550. Adding entregado 10 makes Sobrante -90. The tarjeta
				// subqueries return no row when no payment of that type exists, and the cross join
				// would then empty the whole result. The l and m subqueries also need &&CAJA&&.
				QueryMap.Add("dsArqueos.JORNADASE", @"select efectivomb,efectivoma,retirosmb,retirosma,total_retiros,tarjeta1,tarjeta2, tarjeta3,credicuotas,pagoscredito,
                NVL(total_retiros,0)+NVL(tarjeta1,0)+NVL(tarjeta2,0)+NVL(tarjeta3,0)+total_giftcard + CREDIX + credicuotas Total_Usuario,
                NVL(efectivo,0)-NVL(devefectivo,0)-total_cajach+NVL(tarjetas,0)+total_giftcard+ TOTAL_BNSERVICIOS + TOTAL_RECARGAS + 
                NVL(CREDIXS,0) +  credicuotas  + pagoscredito + TOTAL_REC_NIC total_sistema,
                (NVL(total_retiros,0)+NVL(tarjeta1,0)+NVL(tarjeta2,0)+NVL(tarjeta3,0) + NVL(CREDIX,0) + NVL(total_giftcard,0) -
                (NVL(efectivo,0)-NVL(devefectivo,0)-NVL(total_cajach,0) + NVL(tarjetas,0) + NVL(total_giftcard,0) + NVL(TOTAL_BNSERVICIOS,0) + NVL(TOTAL_RECARGAS,0) + NVL(CREDIXS,0) + NVL(TOTAL_REC_NIC,0) + NVL(PAGOSCREDITO, 0) ) 
                + NVL(EFECTIVO_ENTREGADO,0))Sobrante, efectivo_entregado, 
                total_cajach, total_giftcard,TOTAL_BNSERVICIOS, TOTAL_RECARGAS, CREDIX, CREDIXS, TOTAL_REC_NIC from (
                SELECT * FROM                 
                (
                select NVL(sum(total),0)EFECTIVOMB from wms_v_detalle_arqueos
                where arqueo = (select max(arqueo) from wms_arqueos where jornada = &&JORNADA&& )
                AND MONEDA = WMS_F_MONEDA_BASE) A,                
                (select NVL(sum(total),0)EFECTIVOMA from wms_v_detalle_arqueos
                where arqueo = (select max(arqueo) from wms_arqueos where jornada = &&JORNADA&& )
                AND MONEDA = WMS_F_MONEDA_ALTERNA )B,                
                (select NVL(sum(deposito*nvl(tasa_cambio,1)),0)RetirosMB from wms_retiros
                where jornada = &&JORNADA&& and moneda = wms_f_moneda_base and anulado_el is null
                )C,               
                (select NVL(sum(deposito*nvl(tasa_cambio,1)),0)RetirosMA from wms_retiros
                where jornada = &&JORNADA&& AND MONEDA = WMS_F_MONEDA_ALTERNA and anulado_el is null)D,               
                (select NVL(sum(deposito*nvl(tasa_cambio,1)),0)Total_Retiros from wms_retiros
                where jornada = &&JORNADA&& and anulado_el is null)g,               
                (select monto tarjeta1 from RET_V_DETALLE_PAGOS_X_JORNADA where jornada = &&JORNADA&& and tipo_pago =
                (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_MPNC01
            ='1' AND RV_HIGH_VALUE = 1))h,                        
            (select monto tarjeta2 from RET_V_DETALLE_PAGOS_X_JORNADA where jornada = &&JORNADA&& and tipo_pago =
                (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_MPNC01
            ='2' AND RV_HIGH_VALUE = 1))i,           
            (select monto tarjeta3 from RET_V_DETALLE_PAGOS_X_JORNADA where jornada = &&JORNADA&& and tipo_pago =
                (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_MPNC01
            ='3' AND RV_HIGH_VALUE = 1))j,           
            (SELECT  nvl((DECODE (Cg_F_Parameter_Value ('MOJO'), 'MB', SUM(a.total), SUM((a.total / NVL (a.tasa_cambio_ma, 1))))  ),0)devefectivo
              FROM   WMS_DOCUMENTOS a, WMS_SOCIOS b
              WHERE  a.tipo_documento = 'D'
              AND    a.socio = b.socio(+)
              AND    a.jornada =&&JORNADA&&
              AND SUBTIPO_DOCUMENTO = 'D'
              AND    NVL (a.situacion, 1) <> 11)k,
              (SELECT SUM (a.valor) tarjetas FROM wms_pago_documentos a, wms_documentos b 
                        WHERE a.documento = b.documento AND b.jornada = &&JORNADA&& AND CAJA = &&CAJA&& AND a.tipo_pago = 1
                    AND NVL(SITUACION, 1) <> 11 AND WMS_F_FACTANUL(NVL(B.DOCUMENTO_PADRE, B.DOCUMENTO)) <> 0)l,
                        (SELECT EFECTIVO FROM WMS_V_EFECTIVO_CAJA WHERE CAJA = &&CAJA&& AND JORNADA = &&JORNADA&& )m,
            (SELECT DECODE(SUM(EFECTIVO_ENTREGADO), NULL, 0, SUM(EFECTIVO_ENTREGADO)) EFECTIVO_ENTREGADO FROM WMS_CASHBACK WHERE JORNADA = &&JORNADA&& AND ANULADO_EL IS NULL)n,
            (SELECT NVL(SUM(MONTO), 0) TOTAL_CAJACH FROM WMS_V_CAJACHICA WHERE JORNADA = &&JORNADA&& ) o,
            (SELECT NVL(SUM(MONTO), 0) TOTAL_GIFTCARD FROM WMS_V_GIFTCARD WHERE JORNADA = &&JORNADA&& ) p,
            (SELECT NVL(SUM(MONTO), 0) TOTAL_BNSERVICIOS FROM WMS_V_BNSERVICIOS WHERE JORNADA = &&JORNADA&& ) q,
            (SELECT NVL(SUM(MONTO), 0) TOTAL_RECARGAS FROM WMS_V_RECARGAS2 WHERE JORNADA = &&JORNADA&& ) r,
            (select NVL(SUM(MONTO), 0) CREDIX from RET_V_DETALLE_PAGOS_X_JORNADA where jornada = &&JORNADA&& and tipo_pago =
                (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_MPNC01
            ='4' AND RV_HIGH_VALUE = 32))s,
            (SELECT SUM(NVL(MONTO, 0)) CREDIXS FROM WMS_V_CREDIX WHERE JORNADA = &&JORNADA&& )
            )t,
            (select NVL(SUM(MONTO), 0) credicuotas from RET_V_DETALLE_PAGOS_X_JORNADA where jornada = &&JORNADA&& and tipo_pago =
                (SELECT RV_LOW_VALUE FROM CG_REF_CODES WHERE RV_DOMAIN = 'TIPO PAGO CIERRE' AND RV_MPNC01
            ='4' AND RV_HIGH_VALUE = 34))u,
            (SELECT NVL(SUM(MONTO_CANCELADO),0)pagoscredito  FROM (select NVL(SUM(MONTO_CANCELADO),0)MONTO_CANCELADO from WMS_CREDITOEK_PAGOS WHERE JORNADA = &&JORNADA&&
            union all
            select NVL(SUM(MONTO_CANCELADO),0)MONTO_CANCELADO from WMS_INSTACREDIT_PAGOS WHERE JORNADA = &&JORNADA&&
            union all
            select nvl(sum(monto_cancelado),0) MONTO_CANCELADO froM wms_multicred_pagos where jornada = &&JORNADA&& ) )v,
            (SELECT NVL(SUM(MONTO), 0) TOTAL_REC_NIC FROM wms_v_RecargsNic WHERE JORNADA = &&JORNADA&& )  h
            ");				
				// Unfiltered, so it returns every row of the store data view.
				QueryMap.Add("dsArqueos.WMS_V_DATOS_TIENDA", "SELECT * FROM WMS_V_DATOS_TIENDA");
				// Takes the highest ARQUEO among closed ('C') counts of the shift. It returns NULL
				// when the shift has none.
				QueryMap.Add("MaxArqueo", @"
                SELECT MAX(ARQUEO) FROM WMS_ARQUEOS WHERE JORNADA =&&JORNADA&& AND ESTADO = 'C'");
				// Detail lines of one count, ordered by currency and then payment subtype. ARQUEO
				// is usually the MaxArqueo result.
				QueryMap.Add("dsArqueos.WMS_DETALLE_ARQUEOS", @"
                SELECT * FROM WMS_V_DETALLE_ARQUEOS WHERE ARQUEO = &&ARQUEO&& ORDER BY MONEDA,SUBTIPO_PAGO");
				// Header row of the same count that WMS_DETALLE_ARQUEOS reads.
				QueryMap.Add("dsArqueos.WMS_ARQUEOS", @"
                SELECT * FROM WMS_V_ARQUEOS WHERE ARQUEO = &&ARQUEO&&");								
			
				// Calls a database function from dual to get a single TEXTO row. USUARIO is
				// quoted, while DOCUMENTO and SOCIO must be numeric literals.
				QueryMap.Add("DsDocReports.DESCRIPCION_COMPLEMENTARIOS", @"
                SELECT tda_f_skus_complementarios(&&DOCUMENTO&&, &&SOCIO&&, '&&USUARIO&&') TEXTO
                  FROM dual
            ");

				// SERIE and NO_DOCUMENTO are compared as quoted strings.
				QueryMap.Add("DsDocReports.TDA_DATOS_DOCCONS", @"
                SELECT *
                  FROM tda_datos_doccons
                 WHERE (serie = '&&SERIE&&') 
                   AND (no_documento = '&&NO_DOCUMENTO&&')
            ");

				// Same key pair as TDA_DATOS_DOCCONS, so header and detail come from the same
				// document.
				QueryMap.Add("DsDocReports.TDA_DETALLE_PEDCONS", @"
                SELECT * 
                  FROM tda_detalle_pedcons
                 WHERE (serie = '&&SERIE&&') 
                   AND (no_documento = '&&NO_DOCUMENTO&&')
            ");

				// Built by concatenation because RepToolbarTag is appended right after the
				// always-true (1=1), which keeps the statement valid without any other filter.
				string sqlNC = "";
				sqlNC = " SELECT  DOCUMENTO, CLIENTE, NIT, DIRECCION1, TELEFONOS, CAJERO, NOTA_CREDITO, FECHA_EMISION, SERIE, NO_DOCUMENTO, TOTAL, SALDO, FACTURA, ABONO, MOTIVO  FROM TDA_V_PREIMPRESO_NC WHERE (1=1) ";
				sqlNC += QueryParams.PredefinedTags.RepToolbarTag;
				QueryMap.Add("dstdanotacred.TDA_V_PREIMPRESO_NC", sqlNC );


				// Header of one document. DOCUMENTO is unquoted and must be numeric.
				QueryMap.Add("DsDocReports.TDA_V_REP_DOCUMENTOS", @"
                SELECT *
                  FROM tda_v_rep_documentos
                 WHERE documento = &&DOCUMENTO&&
            ");

				// Detail lines of that same DOCUMENTO.
				QueryMap.Add("DsDocReports.TDA_V_REP_DET_DOCUMENTOS", @"
                SELECT *
                  FROM tda_v_rep_det_documentos
                 WHERE documento = &&DOCUMENTO&&
            ");

				// Reads the raw table row of one voucher.
				QueryMap.Add("DsVale.DOC_VALES", @"
                select *
                from doc_vales
                where vale = &&VALE&&
            ");

				// Reads the view row of the same VALE.
				QueryMap.Add("DsVale.TDA_V_VALES", @"
                SELECT *
                FROM tda_v_vales
                WHERE vale = &&VALE&&
            ");

				// Unlike adpUserInfo, this filters on one quoted USUARIO. It also returns SYSDATE
				// as a date in the General column.
				QueryMap.Add("DsReports.WMS_USUARIOS",@"SELECT u.USUARIO, u.NOMBRES, u.APELLIDOS, to_char( SYSDATE, 'DD/MM/YYYY HH:MI') AS Today, sysdate General  FROM wms_usuarios u WHERE u.USUARIO = '&&USUARIO&&'");

				// REFERENCIA resolves IDREFERENCIA to the CODIGO of the referenced report through
				// a scalar subquery. It is NULL when IDREFERENCIA is empty.
				QueryMap.Add("DsRepBaseDoctos.REP_BASEDOCTOS", @"
				SELECT R.IDREPORTE, R.CODIGO, R.NOMBRE, R.TIPO_REPORTE, R.DESCRIPCION, R.IDREFERENCIA
					 , (SELECT CODIGO FROM REP_BASEDOCTOS WHERE IDREPORTE = R.IDREFERENCIA) REFERENCIA
                     , R.PREIMPRIMIR, R.SISTEMA, R.MODULO
                  FROM REP_BASEDOCTOS R
                 WHERE (1 = 1) " + QueryParams.PredefinedTags.AllToolbarsTag);
				// Lighter list for lookups: the same rows and REFERENCIA, without the flag
				// columns.
				QueryMap.Add("DsRepBaseDoctos.LOV_BASEDOCTOS", @"
				SELECT R.IDREPORTE, R.CODIGO, R.NOMBRE, R.TIPO_REPORTE, R.DESCRIPCION
					 , (SELECT CODIGO FROM REP_BASEDOCTOS WHERE IDREPORTE = R.IDREFERENCIA) REFERENCIA
				  FROM REP_BASEDOCTOS R 
				 WHERE (1 = 1) " + QueryParams.PredefinedTags.AllToolbarsTag);
				// Report types for one application. APP is compared with RV_HIGH_VALUE as a
				// number.
				QueryMap.Add("DsRepBaseDoctos.TipoReportes", "SELECT rv_low_value codigo, rv_meaning descripcion FROM cg_ref_codes WHERE RV_DOMAIN = 'TIPO REPORTES' AND RV_HIGH_VALUE = &&APP&& ");
				// Every run uses up a sequence value, even when the new report is never saved.
				QueryMap.Add("NextReporte", "SELECT rep_s_idreporte.nextval FROM dual");
				// Counts other reports that share a code, excluding the report itself. Example:
				// code X is held by ids 5 and 7, and IDREPORTE is 5, so the result is 1. A result
				// of 0 means the code is unique.
				QueryMap.Add("ReporteAlterno", "SELECT COUNT(1) reportes FROM rep_basedoctos WHERE codigo = '&&CODIGO&&' AND idreporte <> &&IDREPORTE&&");
				QueryMap.Add("CodigoReporte", "SELECT codigo FROM rep_basedoctos WHERE idreporte = &&IDREPORTE&&");
				QueryMap.Add("ReporteBase", "SELECT tipo_reporte FROM rep_basedoctos WHERE idreporte = &&IDREPORTE&&");
				// IMPRESORA and CODIGO are unquoted, so the caller must pass quoted literals. The
				// statement also clears rv_mpcc03 on the matched row.
				QueryMap.Add("UpdPrinterName", "update cg_ref_codes set rv_mpcc01 = &&IMPRESORA&&, rv_mpcc03 = null where rv_domain = 'DOCUMENTOS WMS' and rv_low_value = &&CODIGO&& ");
				// Selects BASE_FORMATO and CODIGO_FORMATO, which the designer mappings lack. With
				// the default passthrough mapping they still arrive under the same names.
				QueryMap.Add("DsWmsDoctos.WMS_V_WMSDOCTOS", @"
				SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS
                     , FORMATO, BASE_FORMATO, CODIGO_FORMATO, TIPO, IMPRESORA, PREIMPRESION,RV_DOMAIN
				  FROM WMS_V_WMSDOCTOS
                 WHERE ( 1 = 1 ) " + QueryParams.PredefinedTags.AllToolbarsTag);
				// Same column list, read from the RET documents view.
				QueryMap.Add("DsWmsDoctos.WMS_V_RETDOCTOS", @"
				SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS
                     , FORMATO, BASE_FORMATO, CODIGO_FORMATO, TIPO, IMPRESORA, PREIMPRESION,RV_DOMAIN
				  FROM WMS_V_RETDOCTOS
                 WHERE ( 1 = 1 ) " + QueryParams.PredefinedTags.AllToolbarsTag);
				// Same column list, read from the POS documents view.
				QueryMap.Add("DsWmsDoctos.WMS_V_POSDOCTOS", @"
				SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS
                     , FORMATO, BASE_FORMATO, CODIGO_FORMATO, TIPO, IMPRESORA, PREIMPRESION,RV_DOMAIN
				  FROM WMS_V_POSDOCTOS
                 WHERE ( 1 = 1 ) " + QueryParams.PredefinedTags.AllToolbarsTag);
				// Same view under the DsRepBaseDoctos key, without RV_DOMAIN.
				QueryMap.Add("DsRepBaseDoctos.WMS_V_POSDOCTOS", @"
				SELECT CODIGO, ICONO, NOMBRE, DESCRIPCION, MENU, NO_COPIAS
			    , FORMATO, BASE_FORMATO, CODIGO_FORMATO, TIPO, IMPRESORA, PREIMPRESION 
			   FROM WMS_V_POSDOCTOS
			  WHERE ( 1 = 1 ) " + QueryParams.PredefinedTags.AllToolbarsTag);
				// IDREP is a numeric token.
				QueryMap.Add("CodigoRep", "SELECT CODIGO FROM WMS_V_POSDOCTOS WHERE ( 1 = 1 ) AND idreporte = &&IDREP&&");
				// Asks a database package for a random five-character code.
				QueryMap.Add("CodigoRandomRep", "SELECT CG_P_RANDOM.STRING('U',5)Codigo from dual");
				// Indicators for one warehouse (BODEGA) between DESDE and HASTA in DD/MM/YYYY
				// form. The uncorrelated subqueries give the same value on every cof_ventas row,
				// and MAX collapses that to one value. Because there is no GROUP BY, exactly one
				// row comes back. The sums are NULL when no sales fall in the range, and the
				// subquery columns are NULL too, because MAX over no rows is NULL.
				QueryMap.Add("dsReportes.INDICADORES", @"
				SELECT ROUND(SUM(NVL(a.venta_bruta,0)),6) venta_bruta
				,      ROUND(MAX(NVL((
						SELECT SUM(CASE WHEN NVL(total,0) > 0 THEN 1 ELSE 0 END)
						FROM   cof_facturas 
						WHERE  tipo_documento = 'F' 
						AND    fecha BETWEEN TO_DATE('&&DESDE&&','DD/MM/YYYY')  
						AND    TO_DATE('&&HASTA&&','DD/MM/YYYY') 
						AND    bodega = &&BODEGA&& ),0) ),6) cnt_venta_bruta
				,      ROUND(SUM(NVL(a.impuesto,0)),6) impuesto
				,      SUM(CASE WHEN NVL(a.impuesto,0) > 0 THEN 1 ELSE 0 END) cnt_impuesto 
				,      ROUND(SUM(NVL(a.venta_neta,0)),6) venta_neta
				,      SUM(CASE WHEN NVL(a.venta_neta,0) > 0 THEN 1 ELSE 0 END) cnt_venta_neta 
				,      ROUND(SUM(NVL(a.descuento,0)),6) descuento  
				,      SUM(CASE WHEN NVL(a.descuento,0) > 0 THEN 1 ELSE 0 END) cnt_descuento 
				,      ROUND(MAX(NVL((
						SELECT SUM(NVL(total,0)) 
						FROM   cof_facturas_anuladas 
						WHERE  fecha BETWEEN TO_DATE('&&DESDE&&','DD/MM/YYYY') 
						AND    TO_DATE('&&HASTA&&','DD/MM/YYYY') 
						AND    bodega = &&BODEGA&& ),0) ),6) anulaciones  
				,      MAX(NVL(( 
						SELECT SUM(CASE WHEN NVL(total,0) > 0 THEN 1 ELSE 0 END) 
						FROM   cof_facturas_anuladas 
						WHERE  fecha BETWEEN TO_DATE('&&DESDE&&','DD/MM/YYYY')  
						AND    TO_DATE('&&HASTA&&','DD/MM/YYYY') 
						AND    bodega = &&BODEGA&& ),0) )  cnt_anulaciones 
				,      ROUND(MAX(NVL(( 
						SELECT SUM(NVL(ajustado,0)) 
						FROM   cof_conteos_wms 
						WHERE  fecha BETWEEN TO_DATE('&&DESDE&&','DD/MM/YYYY')  
						AND    TO_DATE('&&HASTA&&','DD/MM/YYYY') 
						AND    bodega = &&BODEGA&& ),0)),6) ajustes  
				,      MAX(NVL(( 
						SELECT SUM(CASE WHEN NVL(ajustado,0) > 0 THEN 1 ELSE 0 END) 
						FROM   cof_conteos_wms 
						WHERE  fecha BETWEEN TO_DATE('&&DESDE&&','DD/MM/YYYY') 
						AND    TO_DATE('&&HASTA&&','DD/MM/YYYY') 
						AND    bodega = &&BODEGA&& ),0) ) cnt_ajustes 
				FROM   cof_ventas a
				WHERE  fecha BETWEEN TO_DATE('&&DESDE&&','DD/MM/YYYY') 
				AND    TO_DATE('&&HASTA&&','DD/MM/YYYY') 
				AND    bodega = &&BODEGA&&	");

				// Pivots net sales by weekday name. CLASIFICACION is appended to the column name,
				// so a value of 2 selects clasificacion_sku2. Example: a category sold 100 and 50
				// on MARTES and 30 on LUNES gives martes 150, lunes 30 and venta_total 180.
				QueryMap.Add("dsReportes.VENTA_X_CATEGORIA", @"
				select clasificacion_sku&&CLASIFICACION&& clasificacion
				,      SUM(decode(trim(nombre_dia),'LUNES',venta_neta,0)) lunes
				,      SUM(decode(trim(nombre_dia),'MARTES',venta_neta,0)) martes
				,      SUM(decode(trim(nombre_dia),'MIERCOLES',venta_neta,0)) miercoles
				,      SUM(decode(trim(nombre_dia),'JUEVES',venta_neta,0)) jueves
				,      SUM(decode(trim(nombre_dia),'VIERNES',venta_neta,0)) viernes
				,      SUM(decode(trim(nombre_dia),'SABADO',venta_neta,0)) sabado
				,      SUM(decode(trim(nombre_dia),'DOMINGO',venta_neta,0)) domingo
				,      SUM(venta_neta) venta_total
				from cubo_ventas
				where  fecha between to_date('&&DESDE&&','DD/MM/YYYY') and to_date('&&HASTA&&','DD/MM/YYYY')
				group by clasificacion_sku&&CLASIFICACION&&
			");

				// Formats assigned to one report, matched on the quoted REPORTE.
				QueryMap.Add("DsRepBaseDoctos.REP_V_RET_FORMATOS_REPORTE", @"
        select reporte, idreporte, codigo, nombre, descripcion from rep_v_ret_formatos_reporte where reporte = '&&REPORTE&&'");

				// IDREPORTE is quoted here, so Oracle compares it through implicit conversion.
				QueryMap.Add("DsRepBaseDoctos.REP_V_RET_FORMATOS_REPORTE1", @"
        select reporte, idreporte from rep_v_ret_formatos_reporte where idreporte = '&&IDREPORTE&&'");
				
				// Runs an anonymous PL/SQL block rather than a query, so it returns no rows.
				QueryMap.Add("ExecImpresionGarantias", "BEGIN WMS_P_IMPRESION_GARANTIAS(&&DOCUMENTO&&); END;");
				// Same text as DsRepGarantia, registered for the dsGarantias data set.
				QueryMap.Add("dsGarantias.TDA_V_IMPRESION_GARANTIAS","SELECT * FROM TDA_V_IMPRESION_GARANTIAS WHERE (1=1) AND DOCUMENTO = &&DOCUMENTO&& AND SKU = &&SKU&&");
				QueryMap.Add("DsRepGarantia.TDA_V_IMPRESION_GARANTIAS", "SELECT * FROM TDA_V_IMPRESION_GARANTIAS WHERE (1=1) AND DOCUMENTO = &&DOCUMENTO&& AND SKU = &&SKU&&");
				// Preprinted forms of one numeric DOCUMENTO.
				QueryMap.Add("DsRepPreimpresos.TDA_V_REP_PREIMPRESOS", "SELECT * FROM TDA_V_REP_PREIMPRESOS WHERE (1=1) AND DOCUMENTO = &&DOCUMENTO&& ");

				// Reads the ORDD parameter, falling back to '1' when it is NULL, and returns the
				// matching order text.
				QueryMap.Add("OrdenamientoDespacho", @"
        SELECT rv_meaning
        FROM   CG_REF_CODES
        WHERE  rv_domain = 'ORDENAMIENTO DESPACHO'
        AND    rv_low_value = NVL(cg_f_parameter_value('ORDD'),'1') ");
				// OrderByToolbarTag goes after the filter, so the ordering chosen on the toolbar
				// applies to the dispatch lines.
				QueryMap.Add("DsDespachos.RET_V_DESPACHOS", @"
        SELECT documento, no_documento, fecha_emision, tipo_documento, desc_tipo_documento,
               transaccion, tipo, iniciada_el, finalizada_el, sku, sku_alterno,
               descripcion, cantidad, bodega, desc_bodega, zona, desc_zona, ubicacion,
               ubicacion_logica, bodega_alterna, zona_alterna,NOMBRE,DIRECCION1,observaciones
        FROM   ret_v_despachos
        WHERE  documento = &&DOCUMENTO&& " + QueryParams.PredefinedTags.OrderByToolbarTag);
		}
	}
}
