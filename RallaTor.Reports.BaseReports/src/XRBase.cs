/*
 * Runs DevExpress XtraReports chosen by class name: XRBase resolves a report type inside
 * RallaTor.Reports.BaseReports, applies an optional .repx layout, then previews it, prints it or
 * opens it in the designer. The data comes either from an XML file saved by an earlier run or, for
 * live data, from a BeforePrint handler. That handler reflects over the report's control fields to
 * find the DataSet tables they bind to, and fills each table through the BeforeLoadInfo event or
 * the IBLL instance. XRInfo carries the run settings and raises a cancellable event on every
 * change, which XRBase uses to follow BaseReport and CodeReport. XRDocto holds a start/end range
 * kept inside optional min/max bounds.
 */
using DevExpress.XtraReports.UI;
using RallaTor.Utils;
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using System.Collections;
using System.IO;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.XtraPrinting.Native;
using RallaTor.Model;
using RallaTor.Model.Reports;

namespace RallaTor.Reports.BaseReports {
	// ------------------------------------------------------------------------------
	public class XRDocto {
		/// <summary>
		/// -1 marks a bound or endpoint as unset, and the setters below skip their Min and Max
		/// checks while that bound is still -1.
		/// </summary>
		private int m_iStartDocto = -1;
		private int m_iEndDocto = -1;
		private int m_iMinValue = -1;
		private int m_iMaxValue = -1;
		private string m_sRollo = "";
		private object m_oTag = null;

		//-----------------------------------------------------------------------------
		public XRDocto() {
		}
		//-----------------------------------------------------------------------------
		public XRDocto( int Start, int End ) {
			// Start is applied before End because EndDocto rejects values below the current start.
			// Example: (7, 3) sets start 7, which raises end from -1 to 7, and then End 3 is
			// rejected, so end stays 7.
			StartDocto = Start;
			EndDocto = End;
		}
		//-----------------------------------------------------------------------------
		public XRDocto( int Start, int End, int MaxVal, int MinVal ) {
			// MaxVal comes before MinVal in the parameters, but Min is assigned first so that the
			// Max, Start and End checks see it. Example: (5, 10, 20, 1) sets min 1, max 20, start
			// 5 (end raised to 5), then end 10, which lies within 5..20.
			MinValue = MinVal;
			MaxValue = MaxVal;
			StartDocto = Start;
			EndDocto = End;
		}
		//-----------------------------------------------------------------------------
		public XRDocto( int Start, int End, int MaxVal, int MinVal, string NoRollo ) {
			// Same assignment order as the four-argument constructor. NoRollo is stored without
			// any check.
			MinValue = MinVal;
			MaxValue = MaxVal;
			StartDocto = Start;
			EndDocto = End;
			Rollo = NoRollo;
		}
		//-----------------------------------------------------------------------------
		public int MinValue {
			get {
				return this.m_iMinValue;
			}
			set {
				this.m_iMinValue = value;
				// Raising min above a set max pulls max up to match. Example: max 10 followed by
				// min 15 leaves both at 15. Start and end are not rechecked here.
				if ( this.m_iMaxValue > -1 && this.m_iMinValue > this.m_iMaxValue )
					this.m_iMaxValue = this.m_iMinValue;
			}
		}
		//-----------------------------------------------------------------------------
		public int MaxValue {
			get { 
				return this.m_iMaxValue;
			}
			set {
				// A max below the current min is ignored. A value of -1 is always accepted and
				// removes the upper bound.
				if ( value > -1 && value < this.m_iMinValue )
					return;
				this.m_iMaxValue = value;
			}
		}
		//-----------------------------------------------------------------------------
		public int StartDocto {
			get {
				return m_iStartDocto;
			}
			set {
				// A start below a set min is ignored. An accepted start above the current end
				// pushes end up to it (end 4, start 9 gives end 9). Max is not checked here, so
				// start can exceed max.
				if ( m_iMinValue > -1 && value < m_iMinValue )
					return;
				m_iStartDocto = value;
				if ( m_iStartDocto > m_iEndDocto )
					m_iEndDocto = m_iStartDocto;
			}
		}
		//-----------------------------------------------------------------------------
		public int EndDocto {
			get {
				return m_iEndDocto;
			}
			set {
				// An end below start, or above a set max, is ignored rather than clamped, so the
				// previous end stays.
				if ( value < m_iStartDocto )
					return;
				if ( m_iMaxValue > -1 && value > m_iMaxValue )
					return;
				m_iEndDocto = value;
			}
		}
		//-----------------------------------------------------------------------------
		public string Rollo {
			get {
				return m_sRollo;
			}
			set {
				m_sRollo = value;
			}
		}
		//-----------------------------------------------------------------------------
		public object Tag {
			get {
				return m_oTag;
			}
			set {
				m_oTag = value;
			}
		}
		//-----------------------------------------------------------------------------
		public XRDocto Clone() {
			// The constructor reapplies the setters in Min, Max, Start, End order. Tag is copied
			// as the same object reference.
			XRDocto qRes = new XRDocto( m_iStartDocto, m_iEndDocto, m_iMaxValue, m_iMinValue, m_sRollo );
			qRes.Tag = m_oTag;
			return qRes;
		}
		//-----------------------------------------------------------------------------
		public void CopyTo( XRDocto docto ) {
			// Assigning through the target's setters in this order lets each check see the bounds
			// already copied. The target's earlier values can still make a Start or End assignment
			// be rejected.
			docto.MinValue = m_iMinValue;
			docto.MaxValue = m_iMaxValue;
			docto.StartDocto = m_iStartDocto;
			docto.EndDocto = m_iEndDocto;
			docto.Rollo = m_sRollo;
			docto.Tag = m_oTag;
		}
		//-----------------------------------------------------------------------------
	}
	// ------------------------------------------------------------------------------
	public class XRInfo {
		/// <summary>
		/// Run settings for one report. The defaults are one copy, printing without preview, and an
		/// empty printer name, which XRBase treats as a request to show the print dialog.
		/// </summary>
		private int m_iReportID = -1;
		private int m_iCopies = 1;
		private bool m_bPreview = false;
		private string m_sPrinterName = "";
		private string m_sTipo = "";
		private string m_sSession = "";
		private string m_sBaseReport = "";
		private string m_sCodeReport = "";
		private object m_oTag = null;
		/// <summary>
		/// Created here and exposed read-only, so callers change the range through XRDocto's own
		/// setters, and those changes raise no OnAfterChangeInfo notification.
		/// </summary>
		private XRDocto m_oDocto = new XRDocto();
		/// <summary>
		/// Handlers receive (field name, new value, old value, ref cancel) and run before the field
		/// is written. Setting cancel to true keeps the old value.
		/// </summary>
		private event AfterChangeInfo onAfterChangeInfo;

		//-----------------------------------------------------------------------------
		public XRInfo() {
		}
		//-----------------------------------------------------------------------------
		public XRInfo( int ReportID ) {
			// Constructors write fields directly, so initial values raise no change notification.
			this.m_iReportID = ReportID;
		}
		//-----------------------------------------------------------------------------
		public XRInfo( int ReportID, int Copies ) {
			this.m_iReportID = ReportID;
			this.m_iCopies = Copies;
		}
		//-----------------------------------------------------------------------------
		public XRInfo( int ReportID, int Copies, bool Preview ) {
			this.m_iReportID = ReportID;
			this.m_iCopies = Copies;
			this.m_bPreview = Preview;
		}
		//-----------------------------------------------------------------------------
		public XRInfo( int ReportID, int Copies, bool Preview, string PrinterName ) {
			this.m_iReportID = ReportID;
			this.m_iCopies = Copies;
			this.m_bPreview = Preview;
			this.m_sPrinterName = PrinterName;
		}
		//-----------------------------------------------------------------------------
		public XRInfo( int ReportID, int Copies, bool Preview, string PrinterName, string Tipo ) {
			this.m_iReportID = ReportID;
			this.m_iCopies = Copies;
			this.m_bPreview = Preview;
			this.m_sPrinterName = PrinterName;
			this.m_sTipo = Tipo;
		}
		//-----------------------------------------------------------------------------
		public int ReportID {
			get {
				return this.m_iReportID;
			}
			set {
				// Every setter follows this pattern: raise the event with the new and old values,
				// then store the new value only if no handler cancelled. An exception thrown by a
				// handler leaves the field unchanged.
				bool bCancel = false;
				changeData( "ReportID", value, this.m_iReportID, ref bCancel );
				if ( !bCancel )
					this.m_iReportID = value;
			}
		}
		//-----------------------------------------------------------------------------
		public int Copies {
			get {
				return this.m_iCopies;
			}
			set {
				bool bCancel = false;
				changeData( "Copies", value, this.m_iCopies, ref bCancel );
				if ( !bCancel )
					this.m_iCopies = value;
			}
		}
		//-----------------------------------------------------------------------------
		public bool Preview {
			get {
				return this.m_bPreview;
			}
			set {
				bool bCancel = false;
				changeData( "Preview", value, this.m_bPreview, ref bCancel );
				if ( !bCancel )
					this.m_bPreview = value;
			}
		}
		//-----------------------------------------------------------------------------
		public string PrinterName {
			get {
				return this.m_sPrinterName;
			}
			set {
				bool bCancel = false;
				changeData( "PrinterName", value, this.m_sPrinterName, ref bCancel );
				if ( !bCancel )
					this.m_sPrinterName = value;
			}
		}
		//-----------------------------------------------------------------------------
		public string Tipo {
			get {
				return this.m_sTipo;
			}
			set {
				bool bCancel = false;
				changeData( "Tipo", value, this.m_sTipo, ref bCancel );
				if ( !bCancel )
					this.m_sTipo = value;
			}
		}
		//-----------------------------------------------------------------------------
		public string Sesion {
			get {
				return this.m_sSession;
			}
			set {
				bool bCancel = false;
				// The notification name here is "Session", not the property name Sesion, so
				// handlers that match on names must use that string.
				changeData( "Session", value, this.m_sSession, ref bCancel );
				if ( !bCancel )
					this.m_sSession = value;
			}
		}
		//-----------------------------------------------------------------------------
		public string BaseReport {
			get {
				return this.m_sBaseReport;
			}
			set {
				bool bCancel = false;
				changeData( "BaseReport", value, this.m_sBaseReport, ref bCancel );
				if ( !bCancel )
					this.m_sBaseReport = value;
			}
		}
		//-----------------------------------------------------------------------------
		public string CodeReport {
			get {
				return this.m_sCodeReport;
			}
			set {
				bool bCancel = false;
				changeData( "CodeReport", value, this.m_sCodeReport, ref bCancel );
				if ( !bCancel )
					this.m_sCodeReport = value;
			}
		}
		//-----------------------------------------------------------------------------
		public object Tag {
			get {
				return this.m_oTag;
			}
			set {
				bool bCancel = false;
				changeData( "Tag", value, this.m_oTag, ref bCancel );
				if ( !bCancel )
					this.m_oTag = value;
			}
		}
		//-----------------------------------------------------------------------------
		public XRDocto Docto {
			get {
				return this.m_oDocto;
			}
		}
		//-----------------------------------------------------------------------------
		public XRInfo Clone() {
			// The copy is built through the public setters. The new object has no subscribers, so
			// no handlers run, and the original's subscribers are not carried over.
			XRInfo qRes = new XRInfo();
			qRes.ReportID = this.m_iReportID;
			qRes.Copies = this.m_iCopies;
			qRes.Preview = this.m_bPreview;
			qRes.PrinterName = this.m_sPrinterName;
			qRes.Tipo = this.m_sTipo;
			qRes.Sesion = this.m_sSession;
			qRes.BaseReport = this.m_sBaseReport;
			qRes.CodeReport = this.m_sCodeReport;
			qRes.Tag = this.m_oTag;
			// Docto is copied value by value into the clone's own XRDocto, so the two ranges are
			// independent afterwards. Tag objects are shared by reference.
			this.m_oDocto.CopyTo( qRes.Docto );
			return qRes;
		}
		//-----------------------------------------------------------------------------
		public event AfterChangeInfo OnAfterChangeInfo {
			add {
				this.onAfterChangeInfo += value;
			}
			remove {
				this.onAfterChangeInfo -= value;
			}
		}
		//-----------------------------------------------------------------------------
		private void changeData( string FieldName, object FieldNewValue, object FieldOldValue, ref bool Cancel ) {
			// With no subscribers, Cancel stays false and the caller's assignment goes ahead.
			if ( this.onAfterChangeInfo != null ) {
				this.onAfterChangeInfo( FieldName, FieldNewValue, FieldOldValue, ref Cancel );
			}
		}
	}
	// ------------------------------------------------------------------------------
	public class XRBase {
		/// <summary>
		/// {0} is ExePath with its trailing backslash and {1} is the name, giving
		/// {0}Reports\rep_{1}.repx for the template and {0}Reports.data\dat_{1}.xml for saved data.
		/// Example: ExePath C:\App\ and Codigo INV give C:\App\Reports\rep_INV.repx.
		/// </summary>
		protected static string repPath = "{0}Reports\\";
		protected static string repPathBase = repPath + "rep_{1}.repx";

		protected static string repDataPath = "{0}Reports.data\\";
		protected static string repBaseData = repDataPath + "dat_{1}.xml";

		/// <summary>
		/// Until ExePath is set it stays empty, so both paths are relative to the process's current
		/// directory.
		/// </summary>
		private string m_strExePath = "";
		private string m_strRepBase = "";
		private string m_strCodigo = "";
		private string m_strPlantilla = "";
		private string m_strDatos = "";
		private string m_strUsuario = "";
		/// <summary>
		/// tableQueParams maps a table name to either a QueryParams or an object[] whose first item
		/// is a QueryParams and whose second item is passed as the last getTypedDataSet argument.
		/// bindings maps a DataSet type to the list of table names its report controls use, and it
		/// is rebuilt on each run.
		/// </summary>
		private Hashtable tableQueParams;
		private Hashtable tableQueNames;
		private Hashtable bindings;
		private PrintingSystem printingSystem;
		private ReflectorBar reflectorBar;
		/// <summary>
		/// True from the start of a run until the first StartPrint event applies Copies and
		/// PrinterName.
		/// </summary>
		private bool m_bStart = false;

		private XtraReport m_objRep;
		private ProgressBarControl progressBar;
		private IBLL bllInstance;
		/// <summary>
		/// Stays set across runs until a ToXml overload or a saved-data run changes it, so one
		/// ToXml call makes later live-data runs keep writing the data file.
		/// </summary>
		private bool WriteToXml = false;
		private System.Windows.Forms.Cursor saveCursor;
		private XRInfo m_objInfo;
		//-----------------------------------------------------------------------------
		public string Usuario {
			get { 
				return m_strUsuario;
			}
			set { 
				m_strUsuario = value;
			}
		}

		//-----------------------------------------------------------------------------
		public string ExePath {
			get {
				return m_strExePath;
			}
			set { 
				m_strExePath = value;
				// The backslash is needed because the formats put Reports directly after {0}. Both
				// paths are rebuilt here, so the order in which ExePath, RepBase and Codigo are
				// set does not matter.
				if ( !m_strExePath.EndsWith( "\\" ) )
					m_strExePath += "\\";
				m_strDatos = string.Format( repBaseData, m_strExePath, m_strRepBase );
				m_strPlantilla = string.Format( repPathBase, m_strExePath, m_strCodigo );
			}
		}
		//-----------------------------------------------------------------------------
		public string RepBase {
			get {
				return m_strRepBase;
			}
			set { 
				// This resolves a class in the RallaTor.Reports.BaseReports namespace. Type.GetType
				// with throwOnError=true throws for an unknown name. The current report instance
				// is kept when the type has not changed, so any layout already loaded stays in
				// place.
				m_strRepBase = value;
				// Only the data path depends on RepBase; the template path depends on Codigo.
				m_strDatos = string.Format( repBaseData, m_strExePath, m_strRepBase );
				// Aqui se debe instanciar al Report
				string sInstance = "RallaTor.Reports.BaseReports." + m_strRepBase;
				// The resolved type must derive from XtraReport for the cast, and must have a
				// public parameterless constructor for Activator.CreateInstance.
				Type tRepNew = Type.GetType( sInstance, true );
				if ( m_objRep == null || this.m_objRep.GetType() != tRepNew )
					m_objRep = (XtraReport) Activator.CreateInstance( tRepNew );
			}
		}
		//-----------------------------------------------------------------------------
		public string Codigo {
			get {
				return m_strCodigo;
			}
			set { 
				m_strCodigo = value;
				m_strPlantilla = string.Format( repPathBase, m_strExePath, m_strCodigo );
			}
		}
		//-----------------------------------------------------------------------------
		public string Plantilla {
			get {
				return m_strPlantilla;
			}
		}
		//-----------------------------------------------------------------------------
		public string DatosBase {
			get {
				return m_strDatos;
			}
		}
		//-----------------------------------------------------------------------------
		public XRInfo Parametros {
			get {
				return this.m_objInfo;
			}
			set {
				// BaseReport and CodeReport from the info are applied at once, and the
				// subscription then keeps RepBase and Codigo following later changes. Each
				// assignment adds one more subscription to the given object, and a previously
				// assigned XRInfo keeps its own subscription.
				this.m_objInfo = value;
				this.RepBase = this.m_objInfo.BaseReport;
				this.Codigo = this.m_objInfo.CodeReport;
				this.m_objInfo.OnAfterChangeInfo += new AfterChangeInfo( Info_OnAfterChangeInfo );
			}
		}
		//-----------------------------------------------------------------------------
		public XtraReport Report {
			get {
				return this.m_objRep;
			}
		}
		//-----------------------------------------------------------------------------
		public IBLL BllInstance {
			get {
				return this.bllInstance;
			}
			set {
				this.bllInstance = value;
			}
		}

		//-----------------------------------------------------------------------------
		public XRBase() {
			this.InitObj();
		}
		//-----------------------------------------------------------------------------
		public XRBase( string ReportBase ) {
			this.InitObj();
			RepBase = ReportBase;
		}
		//-----------------------------------------------------------------------------
		public XRBase( string ReportBase, ProgressBarControl Barra ) {
			this.InitObj( Barra );
			RepBase = ReportBase;
		}
		//-----------------------------------------------------------------------------
		public XRBase( string ReportBase, string ReportCode ) {
			this.InitObj();
			RepBase = ReportBase;
			Codigo = ReportCode;
		}
		//-----------------------------------------------------------------------------
		public XRBase( string ReportBase, string ReportCode, ProgressBarControl Barra ) {
			this.InitObj( Barra );
			RepBase = ReportBase;
			// An empty code leaves Codigo unset, so the template path stays as it was.
			if ( ReportCode.Length > 0 )
				Codigo = ReportCode;
		}
		//-----------------------------------------------------------------------------
		private void InitObj() {
			this.InitObj( null );
		}
		//-----------------------------------------------------------------------------
		private void InitObj( ProgressBarControl Barra ) {
			// Each XRBase owns one PrintingSystem, which is reused and cleared on every run. The
			// XRInfo created here is a default that Parametros replaces, and this instance does
			// not subscribe to it.
			this.m_objInfo = new XRInfo();
			this.printingSystem = XtraReport.CreatePrintingSystem();

			this.SetProgressBar( Barra );
		}
		//-----------------------------------------------------------------------------
		public event BeforeLoadInfoEvent BeforeLoadInfo;
		//-----------------------------------------------------------------------------
		private void dataLoad( QueryParams qParams, string TableName, DataSet Ds, ref bool bHandle ) {
			// Handlers receive the query parameters (null when none were supplied), the table name
			// and the target DataSet. Setting bHandle to true tells report_BeforePrint that the
			// handler loaded the table itself, so the IBLL query is skipped.
			if ( this.BeforeLoadInfo != null ) {
				this.BeforeLoadInfo( qParams, TableName, Ds, ref bHandle );
			}
		}
		//-----------------------------------------------------------------------------
		public void SetProgressBar( ProgressBarControl Barra ) {
			this.progressBar = Barra;
			// A null bar clears the bar that RestoreProcess resets, but leaves any earlier
			// reflector in place, and ExecuteReport keeps registering that one.
			if ( Barra != null )
				this.reflectorBar = new ReflectorBar( Barra );
		}

		//-----------------------------------------------------------------------------
		// Definicion de Metodos.
		//-----------------------------------------------------------------------------
		public void EditReport() {
			// Editing defaults to saved XML data, so the designer opens without running queries.
			// PreviewReport() below does the same.
			EditReport( true, null );
		}
		//-----------------------------------------------------------------------------
		public void EditReport( bool UseSavedData ) {
			EditReport( UseSavedData, null );
		}
		//-----------------------------------------------------------------------------
		public void EditReport( bool UseSavedData, Hashtable ptableQueParams ) {
			ExecuteReport( XRExecution.XREdit, UseSavedData, ptableQueParams );
		}
		//-----------------------------------------------------------------------------
		public void EditReport( bool UseSavedData, Hashtable pTableQueParams, Hashtable pTableQueNames ) {
			ExecuteReport( XRExecution.XREdit, UseSavedData, pTableQueParams, pTableQueNames );
		}

		//-----------------------------------------------------------------------------
		public void PrintReport( bool UseSavedData ) {
			PrintReport( UseSavedData, null );
		}
		//-----------------------------------------------------------------------------
		public void PrintReport( bool UseSavedData, Hashtable ptableQueParams ) {
			ExecuteReport( XRExecution.XRPrint, UseSavedData, ptableQueParams );
		}
		//-----------------------------------------------------------------------------
		public void PrintReport( bool UseSavedData, Hashtable ptableQueParams, Hashtable ptableQueNames ) {
			ExecuteReport( XRExecution.XRPrint, UseSavedData, ptableQueParams, ptableQueNames );
		}

		//-----------------------------------------------------------------------------
		public void PreviewReport() {
			PreviewReport( true, null );
		}
		//-----------------------------------------------------------------------------
		public void PreviewReport( bool UseSavedData ) {
			PreviewReport( UseSavedData, null );
		}
		//-----------------------------------------------------------------------------
		public void PreviewReport( bool UseSavedData, Hashtable ptableQueParams ) {
			ExecuteReport( XRExecution.XRPreview, UseSavedData, ptableQueParams );
		}
		//-----------------------------------------------------------------------------
		public void PreviewReport( bool UseSavedData, Hashtable ptableQueParams, Hashtable ptableQueNames ) {
			ExecuteReport( XRExecution.XRPreview, UseSavedData, ptableQueParams, ptableQueNames );
		}
		//-----------------------------------------------------------------------------
		public void ExecuteReport( bool UseSavedData ) {
			XRExecution Proceso;
			// Preview or print is chosen from Parametros.Preview, so this overload never opens the
			// designer.
			if ( this.m_objInfo.Preview )
				Proceso = XRExecution.XRPreview;
			else
				Proceso = XRExecution.XRPrint;
			ExecuteReport( Proceso, UseSavedData, null );
		}
		//-----------------------------------------------------------------------------
		public void ExecuteReport( Hashtable ptableQueParams ) {
			XRExecution Proceso;
			if ( this.m_objInfo.Preview )
				Proceso = XRExecution.XRPreview;
			else
				Proceso = XRExecution.XRPrint;
			// Passing query parameters implies live data, so UseSavedData is false here.
			ExecuteReport( Proceso, false, ptableQueParams );
		}
		//-----------------------------------------------------------------------------
		public void ExecuteReport( XRExecution Proceso, bool UseSavedData, Hashtable ptableQueParams, bool ToXml ) {
			// The flag is stored before the run and stays set for later calls.
			WriteToXml = ToXml;
			ExecuteReport( Proceso, UseSavedData, ptableQueParams );
		}
		//-----------------------------------------------------------------------------
		public void ExecuteReport( XRExecution Proceso, bool UseSavedData, Hashtable ptableQueParams, Hashtable ptableQueNames, bool ToXml ) {
			WriteToXml = ToXml;
			ExecuteReport( Proceso, UseSavedData, ptableQueParams, ptableQueNames );
		}
		//-----------------------------------------------------------------------------
		public void ExecuteReport( XRExecution Proceso, bool UseSavedData, Hashtable ptableQueParams ) {
			ExecuteReport( Proceso, UseSavedData, ptableQueParams, null );
		}
		//-----------------------------------------------------------------------------
		public void ExecuteReport( XRExecution Proceso, bool UseSavedData, Hashtable ptableQueParams, Hashtable ptableQueNames ) {
			// The margin warning is turned off even when no report exists, in which case the
			// method returns before the cursor or the progress reflector is touched.
			printingSystem.ShowMarginsWarning = false;
			if ( m_objRep == null )
				return;

			if ( reflectorBar != null )
				DevExpress.XtraPrinting.ProgressReflector.RegisterReflector( this.reflectorBar );

			SetWaitProcess();

			// The caller's Hashtable is used directly, not copied, so setGeneralXRReportsParams
			// may add a WMS_USUARIOS entry to it. A null ptableQueNames keeps the names from an
			// earlier run.
			this.bindings = new Hashtable();
			this.tableQueParams = new Hashtable();
			if ( ptableQueParams != null )
				tableQueParams = ptableQueParams;
			if ( ptableQueNames != null )
				tableQueNames = ptableQueNames;

			// Without a template file the report keeps the layout it already has: the compiled one
			// for a new instance, or one loaded by an earlier run, since RepBase reuses the
			// instance.
			try {
				//----------------------------------
				if ( File.Exists( m_strPlantilla ) )
					m_objRep.LoadLayout( m_strPlantilla );
				// The report is renamed after Codigo on every run.
				m_objRep.Name = this.m_strCodigo;
				//----------------------------------
				this.m_bStart = true;
				// Clearing drops the pages of the previous run before this report is bound to the
				// shared PrintingSystem.
				printingSystem.ClearContent();
				m_objRep.PrintingSystem = printingSystem;
				// This handler is added again on every run. m_bStart ensures that only the first
				// StartPrint of a run applies the settings.
				printingSystem.StartPrint += new PrintDocumentEventHandler( printingSystem_StartPrint );

				if ( UseSavedData ) {
					WriteToXml = false;
					m_objRep.BeforePrint -= new System.Drawing.Printing.PrintEventHandler( this.report_BeforePrint );
					// DataSource must be a DataSet for this cast. EnforceConstraints is turned off
					// so that rows written earlier with IgnoreSchema load even if they break keys
					// or relations. If the file is missing, the report shows whatever the DataSet
					// already holds.
					DataSet Ds = (DataSet) m_objRep.DataSource;
					if ( File.Exists( m_strDatos ) ) {
						Ds.EnforceConstraints = false;
						Ds.ReadXml( m_strDatos  );
					}
				} else {
					// Live data is loaded only from BeforePrint, so nothing is queried until the
					// report builds its document. The report instance holds at most one such
					// handler.
					m_objRep.BeforePrint -= new System.Drawing.Printing.PrintEventHandler( this.report_BeforePrint );
					m_objRep.BeforePrint += new System.Drawing.Printing.PrintEventHandler( this.report_BeforePrint );
				}

				switch ( Proceso ) {
					case XRExecution.XREdit:
						// The designer is shown modeless, so this call returns while the designer
						// is still open and the finally block restores the cursor at once.
						// FileName points it at the same template path that ExecuteReport loads.
						DesignForm Design = new DesignForm();
						try {
							Design.OpenReport( m_objRep );
							Design.FileName = m_strPlantilla;
							Design.Show();
						} catch ( Exception e ) {
							string s = e.StackTrace;
							// Any failure while opening the designer is rethrown, with the
							// original exception as InnerException.
							throw new Exception("Error mostrando pantalla de edicion", e);
						} finally {
						}
						break;
					case XRExecution.XRPreview:
						// PreviewFormEx belongs to the shared PrintingSystem, so these window
						// settings are reapplied before each preview. ShowPreviewDialog blocks
						// until the form closes.
						printingSystem.PreviewFormEx.StartPosition = FormStartPosition.CenterScreen;
						printingSystem.PreviewFormEx.WindowState = FormWindowState.Maximized;
						m_objRep.ShowPreviewDialog();
						break;
					case XRExecution.XRPrint:
						// An empty printer name lets the user choose in the print dialog.
						// Otherwise Print runs without a dialog, and StartPrint sets PrinterName
						// on the document's settings.
						if ( m_objInfo.PrinterName.Length == 0 ) {
							m_objRep.PrintDialog();
						} else
							m_objRep.Print();
						break;
				}
			} finally {
				// This is a finally block, so the cursor and progress bar are reset and the
				// reflector is unregistered even when loading the template or showing a form
				// throws.
				RestoreProcess();
				if ( reflectorBar != null )
					DevExpress.XtraPrinting.ProgressReflector.UnregisterReflector( reflectorBar );
			}
		}
		//-----------------------------------------------------------------------------
		private void printingSystem_StartPrint( object sender, PrintDocumentEventArgs e ) {
			// A Copies value of 0 or less leaves the document's own copy count unchanged.
			PrinterSettings printerSettings = e.PrintDocument.PrinterSettings;
			if ( this.m_bStart ) {
				m_bStart = false;
				if ( m_objInfo.Copies > 0 )
					printerSettings.Copies = (short) m_objInfo.Copies;
				if ( m_objInfo.PrinterName.Length > 0 )
					printerSettings.PrinterName = m_objInfo.PrinterName;
			}
		}
		//-----------------------------------------------------------------------------
		private void SetWaitProcess() {
			// RestoreProcess sets Cursor.Current back to the value saved here.
			saveCursor = Cursor.Current;
			Cursor.Current = Cursors.AppStarting;
		}
		//-----------------------------------------------------------------------------
		private void RestoreProcess() {
			Cursor.Current = saveCursor;
			// The bar is reset to 0 even when the run failed.
			if ( progressBar != null )
				progressBar.Position = 0;
		}
		//-----------------------------------------------------------------------------
		private void setGeneralXRReportsParams() {
			//---------------------------
			// WMS_USUARIOS.
			//---------------------------
			if ( this.bindings.ContainsKey( typeof( DsReports ) ) ) {
				// This runs after bindings are gathered. When a DsReports-typed data source uses
				// WMS_USUARIOS and the caller gave no parameters for that table, a QueryParams
				// with USUARIO set to Usuario is added, so any entry the caller supplied takes
				// precedence.
				ArrayList tableReports = this.bindings[ typeof( DsReports ) ] as ArrayList;
				string tableName = "WMS_USUARIOS";
				if ( tableReports.IndexOf( tableName ) != -1 ) {
					if ( this.tableQueParams.ContainsKey( tableName ) == false ) {
						QueryParams queParam = new QueryParams();
						queParam.AddReplaceParam( "USUARIO", this.m_strUsuario );
						this.tableQueParams.Add( "WMS_USUARIOS", queParam );
					}
				}
			}
		}
		//-----------------------------------------------------------------------------
		protected void ExecuteXRSubReport( XtraReport subReport ) {
			// Removing the handler before adding it keeps a single handler per subreport, however
			// often its parent prints.
			subReport.BeforePrint -= new PrintEventHandler( this.report_BeforePrint );
			subReport.BeforePrint += new PrintEventHandler( this.report_BeforePrint );
		}
		//-----------------------------------------------------------------------------
		private void report_BeforePrint( object sender, PrintEventArgs e ) {
			//---------------------------
			// Obtener Todas las tablas y FieldNames de los bindings.
			//---------------------------
			XtraReport rep = (XtraReport) sender;
			Type tRep = sender.GetType();
			try {
				// DeclaredOnly limits the scan to non-public instance fields declared by the
				// concrete report class, so controls held only in base-class fields are not
				// examined.
				FieldInfo[] fieldsRep = rep.GetType().GetFields( BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly );
				foreach ( FieldInfo fieldInfo in fieldsRep ) {
					// The field type must be exactly Subreport. Its source report gets the same
					// handler, so it loads its own data when it prints.
					if ( fieldInfo.FieldType == typeof( Subreport ) ) {
						Subreport subReport = (Subreport) fieldInfo.GetValue( rep );
						this.ExecuteXRSubReport( subReport.ReportSource );
					}
					if ( fieldInfo.FieldType.IsSubclassOf( typeof( XRControl ) ) ) {
						XRControl fieldControl = (XRControl) fieldInfo.GetValue( rep );
						foreach ( XRBinding binding in fieldControl.DataBindings ) {
							if ( binding.DataSource != null ) {
								// Table names are grouped by the DataSource's runtime type. For
								// later bindings, Table.Field records Table, while a longer path
								// such as A.REL.Field looks up relation REL in that DataSet and
								// records its child table.
								if ( this.bindings.ContainsKey( binding.DataSource.GetType() ) ) {
									ArrayList tables = this.bindings[ binding.DataSource.GetType() ] as ArrayList;
									string dataMember = binding.DataMember.ToString();
									string[] dataFields = dataMember.Split( ".".ToCharArray() );
									if ( dataFields.Length == 2 ) {
										if ( tables.IndexOf( dataFields[ 0 ] ) == -1 )
											tables.Add( dataFields[ 0 ] );
									} else if ( dataFields.Length > 2 ) {
										DataSet dataSource = (DataSet)binding.DataSource;
										DataRelation dataRelation = dataSource.Relations[ dataFields[ dataFields.Length - 2 ] ];
										string tableName = dataRelation.ChildTable.TableName;
										if ( tables.IndexOf( tableName ) == -1 )
											tables.Add( tableName );
									}
								} else {
									// The first binding seen for a type records only the text
									// before its first dot, with no relation lookup. A DataMember
									// without a dot makes Substring throw, which the catch below
									// reports.
									ArrayList tables = new ArrayList();
									string dataMember = binding.DataMember.ToString();
									tables.Add( dataMember.Substring( 0, dataMember.IndexOf( "." ) ) );
									bindings.Add( binding.DataSource.GetType(), tables );
								}
							}
						}
					}
				}

				//---------------------------
				// Agregar los datos Generales de la impresión.
				//---------------------------
				this.setGeneralXRReportsParams();
				//---------------------------
				// Realizar la carga de los datos
				//---------------------------
				foreach ( object tKey in this.bindings.Keys ) {
					// bindings is shared by the main report and its subreports during one run, so
					// a subreport's BeforePrint also loops over types and tables gathered from
					// reports that printed before it.
					ArrayList tables = this.bindings[ tKey ] as ArrayList;
					Type tTipo = tKey as Type;
					
					DataSet Ds = null;
					//---------------------------
					// Buscar el DataSet genérico.
					//---------------------------
					foreach ( FieldInfo fieldInfo in fieldsRep ) {
						// A type counts only when the report class declares a field of that same
						// type, compared by full name. The data is then loaded into the report's
						// DataSource, not into that field's value.
						if ( fieldInfo.FieldType.ToString() == tTipo.ToString() ) {
							Ds = (DataSet) rep.DataSource;
							break;
						}
					}

					//---------------------------
					// Cargar los Valores en el Dataset.
					//---------------------------
					if ( Ds != null ) {
						// After every table of a type is loaded, WriteToXml saves the DataSet
						// without schema to DatosBase, the file that a later saved-data run reads.
						// With several types, each write replaces the previous file.
						foreach ( object Item in tables ) {
							QueryParams qParams = null;
							string strMag = null;
							// A table without an entry is queried with null parameters and null as
							// the last argument.
							if ( tableQueParams != null && tableQueParams.ContainsKey( Item.ToString() ) ) {
								//---------------------------
								// Obtener los Parametros de la consulta a Realizar.
								//---------------------------
								if ( tableQueParams[ Item.ToString() ] is QueryParams ) {
									qParams = tableQueParams[ Item.ToString() ] as QueryParams;
								} else {
									// Any entry that is not a QueryParams is read as an object
									// array, so an entry of another type fails inside the try and
									// cancels the print.
									object[] VectorParam = tableQueParams[ Item.ToString() ] as object[];
									qParams = VectorParam[0] as QueryParams;
									strMag = VectorParam[1].ToString();
								}
							}
							//---------------------------
							// Variable para definir si se realizara
							// la carga de datos o no.
							//---------------------------
							bool bHandle =false;
							// bHandle starts false, so with no BeforeLoadInfo subscriber every
							// table goes to bllInstance, which must be set for live data.
							dataLoad( qParams, Item.ToString(), Ds, ref bHandle );
							if ( bHandle == false )
								Helpers.Merge( bllInstance.getTypedDataSet( tTipo, Item.ToString(), qParams, strMag ), Ds );

						}
						//---------------------------
						// Salvar los datos en disco.
						//---------------------------
						if ( WriteToXml )
							Ds.WriteXml( m_strDatos, XmlWriteMode.IgnoreSchema );
					}

				}
			} catch ( Exception err ) {
				// Any failure while collecting or loading is shown to the user and cancels this
				// report's printing instead of propagating.
				MessageBox.Show( "Error en la ejecución del Reporte : \n" + err.Message, "POS", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				e.Cancel = true;
			}
		}
		//-----------------------------------------------------------------------------
		class DesignForm : DevExpress.XtraReports.UserDesigner.XRDesignFormEx {

			//-----------------

			protected override void SaveLayout() {

			}			

			/// <summary>
			/// Both overrides have empty bodies, so the base designer form's SaveLayout and
			/// RestoreLayout never run.
			/// </summary>
			protected override void RestoreLayout() {

			}
		}
		//-----------------------------------------------------------------------------
		private void Info_OnAfterChangeInfo( string FieldName, object FieldNewValue, object FieldOldValue, ref bool Cancel ) {
			// This is called before XRInfo stores the value, so the new name comes from the
			// arguments. An exception from RepBase, such as an unknown type, propagates through
			// the XRInfo setter and keeps the old value. Cancel is never set here.
			switch ( FieldName ) {
				case "BaseReport": this.RepBase = FieldNewValue.ToString(); break;
				case "CodeReport": this.Codigo = FieldNewValue.ToString(); break;
			}
		}
		//-----------------------------------------------------------------------------
		public static DsWmsDoctos InitMenu( string Codigo ) {
			// Looks up the configured document for a code through the global GUI.CApp.bll, not
			// through BllInstance. The CODIGO condition is built with Helpers.scm and stored under
			// PredefinedTags.AllToolbarsTag.
			QueryParams qParams = new QueryParams();
			DsWmsDoctos Ds;
			qParams.AddReplaceParam( QueryParams.PredefinedTags.AllToolbarsTag, " AND CODIGO = " + Helpers.scm( Codigo ) );
			Ds = (DsWmsDoctos)GUI.CApp.bll.getTypedDataSet( typeof( DsWmsDoctos ), "WMS_V_POSDOCTOS", qParams );
			return Ds;
		}
		//-----------------------------------------------------------------------------
		public static XRInfo SetInfo( string Codigo ) {
			DsWmsDoctos Ds = InitMenu( Codigo );
			DataTable Table = Ds.WMS_V_POSDOCTOS;
			// When no row is configured, a message is shown and callers receive null instead of an
			// XRInfo.
			if ( Table.Rows.Count == 0 ) {
				XtraMessageBox.Show( "No existe reporte de impresión configurado!", "Reportes", MessageBoxButtons.OK, MessageBoxIcon.Stop );
				return null;
			}
			// Only the first row is used when several match.
			DataRow Row = Table.Rows[ 0 ];

			// The new XRInfo has no subscribers, so these assignments run no handlers.
			XRInfo rInfo = new XRInfo();
			// Nvl receives 0 and 1 as fallbacks for FORMATO and NO_COPIAS.
			rInfo.ReportID = Convert.ToInt32( Helpers.Nvl( Row[ "FORMATO" ], 0 ) );
			rInfo.BaseReport = Row[ "BASE_FORMATO" ].ToString();
			rInfo.CodeReport = Row[ "CODIGO_FORMATO" ].ToString();
			rInfo.Copies = Convert.ToInt32( Helpers.Nvl( Row[ "NO_COPIAS" ], 1 ) );
			// Preview is on only when PREIMPRESION is exactly "X".
			rInfo.Preview = Helpers.Nvl( Row[ "PREIMPRESION" ], "" ).ToString() == "X";


			// An empty IMPRESORA makes ExecuteReport show the print dialog when printing.
			rInfo.PrinterName = Helpers.Nvl( Row[ "IMPRESORA" ], "" ).ToString();
			rInfo.Tipo = Helpers.Nvl( Row[ "TIPO" ], "" ).ToString();
			return rInfo;
		}
	}
}
