/*
 * Implements the data-access contract over System.Data.OracleClient as a Windows Forms control.
 * The constructor picks a working directory from app settings, then the registry, then the startup
 * path, and creates the shared log there. It then raises OnLoadQueries to fill QueryMap with
 * Oracle paging and count templates. Named connections are read from Esquemas.xml in that
 * directory. BeginTransaction, Commit and Rollback keep a nesting count. ExecuteNonQuery,
 * ExecuteScalar and Update each wrap themselves in such a pair, so they join any transaction a
 * caller has already opened. FindAdapter and FindSelectCmdText locate adapters by scanning public
 * fields through reflection.
 */
namespace RallaTor.DAL.Oracle {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OracleClient;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections;
    using RallaTor.DAL;
    using RallaTor.Controls;
    using System.Reflection;

    /// <summary>
    /// Descripción breve de OracleDAL.
    /// </summary>
    public class OracleDAL : System.Windows.Forms.UserControl, IDAL {
        /// <summary>
        /// Static, so all instances share it, and each new instance replaces it.
        /// </summary>
        public static LLEventLog EventLog;
        /// <summary>
        /// File names are appended to it directly, so it must end with a path separator.
        /// </summary>
        public static string ExeDir;

        public OracleConnection cnn;
        public OracleDataAdapter adpSelect;
        public OracleDataAdapter adpPagingSelect;
        private OracleCommand cmd;
        private OracleCommand cmdPaging;
        private OracleTransaction activeTrans;

        public event OnLoadQueriesEventHandler OnLoadQueries;

        /// <summary>
        /// Reloads Esquemas.xml on every call and looks up the row by the Nombre column. If the
        /// name is absent, it returns the connection string the connection already holds.
        /// </summary>
        public string ConnectionString(string connName) {
			DataSet dsSql = new DataSet();
			dsSql.ReadXml(ExeDir + "Esquemas.xml");
			System.Data.DataTable dt= dsSql.Tables[0];

			DataColumn[] dcPK = new DataColumn[1];
			dcPK[0] = dsSql.Tables[0].Columns["Nombre"];
			// Rows.Find needs a primary key. Duplicate Nombre values make this assignment throw.
			dt.PrimaryKey = dcPK;

			DataRow drConn = dsSql.Tables[0].Rows.Find(connName);
			if (drConn != null) {
				return drConn["Conexion"].ToString();
			} else {
				return cnn.ConnectionString;
			}
        }
        /// <summary>
        /// The transaction nesting depth. For example, Begin and Begin give 2, the first Commit
        /// gives 1 and changes nothing, and the second Commit gives 0 and commits.
        /// </summary>
        private int transactionLevel=0;
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public OracleDAL() {

            // Necesario para admitir el Diseñador de Windows.Forms
            InitializeComponent();

            // Agregar cualquier inicialización después de llamar a InitializeComponent

            ExeDir = GetDirByAppConfig();
            // Null (a missing key) and empty both fall through to the registry, then to the
            // startup folder.
            if (ExeDir == null || ExeDir == "") {
                ExeDir = GetDirByRegistry();
                if (ExeDir == null || ExeDir == "") ExeDir = Application.StartupPath + @"\";
            }
            OracleDAL.EventLog = new LLEventLog(OracleDAL.ExeDir);
            OracleDAL.EventLog.WriteLog("MESSAGES", "Directorio dal: " + OracleDAL.ExeDir);
            // The handler is attached before the event is raised, so the event is not null when
            // LoadQueries runs.
            OnLoadQueries += new OnLoadQueriesEventHandler(LoadQueries);
            OnLoadQueries();
        }
        private string GetDirByAppConfig() {
            string dir;
            try {
                dir = System.Configuration.ConfigurationSettings.AppSettings.Get("DalPath");
            } catch(Exception) {
                dir = "";
            }
            return dir;
        }
        private string GetDirByRegistry() {
            string dir;
            try {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine;
                // The key is opened read-only. A missing key
                // gives null, and the next line then throws. That case is caught and returns "".
                rk = rk.OpenSubKey(@"Software\Telbefen", false);
                // If the key exists but has no DalPath value, the startup folder with a trailing
                // backslash is used.
                dir = rk.GetValue("DalPath", Application.StartupPath + @"\").ToString();
            } catch(Exception) {
                dir = "";
            }
            return dir;
        }
        private Hashtable queryMap;

        #region IDAL Members

        public Hashtable QueryMap {
            get {return queryMap;}
            set {queryMap=value;}
        }

        public System.Data.IDataAdapter PagingAdapter {
            get {return adpPagingSelect;}
        }

        /// <summary>
        /// This is the select adapter's own command. ExecuteNonQuery and ExecuteScalar overwrite
        /// its text, so SelectAdapter afterwards holds the last statement run.
        /// </summary>
        public System.Data.IDbCommand SingleCommand {
            get {return adpSelect.SelectCommand;}
        }

        public System.Data.IDbConnection Connection {
            get {return cnn;}
        }

        public System.Data.IDataAdapter SelectAdapter {
            get {return adpSelect as System.Data.IDataAdapter;}
        }

        #endregion

        #region ControlTransacciones
        public void BeginTransaction() {
			// Opens the connection only when it is closed. After the outermost Commit or Rollback
			// closes it, the next call reopens it.
			if((cnn.State & ConnectionState.Open)==0) cnn.Open();
			// The post-increment tests the old level, so only the outermost Begin starts a
			// transaction. Inner calls just raise the count.
			if(transactionLevel++==0 && activeTrans==null){
				activeTrans= cnn.BeginTransaction();
				}
		}
		
		public void Commit() {
			OracleConnection ocnn;
			// The transaction is committed and the connection closed only when the count returns
			// to zero.
			transactionLevel--;
			if(transactionLevel==0 && activeTrans!=null){
				ocnn=activeTrans.Connection;
				activeTrans.Commit();
				if((ocnn.State & ConnectionState.Open)!=0) ocnn.Close();
				activeTrans=null;
			}
		}
		public void Rollback() {
			OracleConnection ocnn;
			// The count is not lowered below zero. The transaction is rolled back only at level
			// zero.
			if(transactionLevel>0) transactionLevel--;
			if(transactionLevel==0 && activeTrans!=null){
				ocnn=activeTrans.Connection;
				activeTrans.Rollback();
				if((ocnn.State & ConnectionState.Open)!=0) ocnn.Close();
				activeTrans=null;
			}
		}
		#endregion

        #region IDAL Members

        /// <summary>
        /// Runs the adapter's insert, update and delete commands for the DataSet inside one
        /// transaction, committing or rolling back as a whole. The adapter must be an
        /// OracleDataAdapter.
        /// </summary>
        public void Update(System.Data.IDataAdapter adp, ref DataSet ds) {
            OracleDataAdapter oraAdp;
            oraAdp = adp as System.Data.OracleClient.OracleDataAdapter;

            #region OnRowUpdated Switch
            oraAdp.RowUpdating +=new OracleRowUpdatingEventHandler(oraAdp_RowUpdating);
            oraAdp.RowUpdated +=new OracleRowUpdatedEventHandler(oraAdp_RowUpdated);
            #endregion
            #region Update dsBase
            try {
				this.BeginTransaction();
				// Every command must carry the active transaction to run on its connection.
				// Missing commands are skipped.
				if(oraAdp.DeleteCommand!=null) oraAdp.DeleteCommand.Transaction=this.activeTrans;
				if(oraAdp.InsertCommand!=null) oraAdp.InsertCommand.Transaction=this.activeTrans;
				if(oraAdp.UpdateCommand!=null) oraAdp.UpdateCommand.Transaction=this.activeTrans;
                oraAdp.Update(ds);
				// Rows whose update failed but did not throw are logged one by one, and the whole
				// batch is then rolled back.
				if(ds.HasErrors){
                    foreach(DataTable dt in ds.Tables)
                        foreach(DataRow dr in dt.Rows)
                            if(dr.HasErrors) {
                                EventLog.WriteLog("MESSAGES",dr.RowError);
                            }
                    this.Rollback();
                } else {
                    this.Commit();
                }
            } catch(Exception e) {
                this.Rollback();
                EventLog.WriteLog("MESSAGES",e.Message);
                // The rethrown exception keeps only the message. The original type and stack trace
                // are lost.
                throw new Exception(e.Message);
            }
            #endregion
        }

        #region onrowupdated

        /// <summary>
        /// Attached in Update and has an empty body, so updated rows get no extra handling.
        /// </summary>
        private void oraAdp_RowUpdated(object sender, OracleRowUpdatedEventArgs e) {
        }
        #endregion

        public int ExecuteNonQuery(string sql) {
            int rows=0;
            EventLog.WriteLog("MESSAGES",sql);

            try {
                this.BeginTransaction();

                // Uses the select adapter's command, enlisted in the current transaction. The
                // transaction is null only if none could be started.
                SingleCommand.CommandText = sql;
                SingleCommand.Transaction = activeTrans;
                rows = SingleCommand.ExecuteNonQuery();

                this.Commit();
            } catch(Exception e){
                this.Rollback();
                EventLog.WriteLog("MESSAGES",e.Message);

                throw new Exception(e.Message);
            }
            return rows;
        }

        public object ExecuteScalar(string sql) {
            return ExecuteScalar(sql,false);
        }
		public object ExecuteScalar(string sql, bool hidden) {
			object ret=null;

			// When hidden is true, the SQL text is not written to the log. Errors are still
			// logged.
			if(!hidden)
				EventLog.WriteLog("MESSAGES",sql);

			try {
				this.BeginTransaction();
				
				SingleCommand.CommandText = sql;
				SingleCommand.Transaction = activeTrans;
				ret = SingleCommand.ExecuteScalar();
				
				this.Commit();
			} catch(Exception e) {
				this.Rollback();
				EventLog.WriteLog("MESSAGES",e.Message);
				throw new Exception(e.Message);
			}
			return ret;
        }
        #endregion

        #region IDAL Members

        #region #FillDataSet
        /// <summary>
        /// Constraints are turned off so rows that break keys or relations still load. Fill errors
        /// are logged and swallowed, so the caller may get a partly filled or empty DataSet.
        /// </summary>
        public System.Data.DataSet FillDataSet(System.Data.DataSet ds, System.Data.IDataAdapter adapter) {
            OracleDataAdapter oraAdp;
            oraAdp = (System.Data.OracleClient.OracleDataAdapter)adapter;
            ds.EnforceConstraints = false;
			EventLog.WriteLog("MESSAGES",oraAdp.SelectCommand.CommandText.ToString());
			try {
				oraAdp.Fill(ds);
            } catch(Exception e) {
                EventLog.WriteLog(e);
            }
            return ds;
        }
        /// <summary>
        /// Fills into the named table. Unlike the two-argument overload, it lets fill errors
        /// propagate.
        /// </summary>
        public System.Data.DataSet FillDataSet(System.Data.DataSet ds, string pTableName, System.Data.IDataAdapter adapter) {
            
            OracleDataAdapter oraAdp;
            oraAdp = (System.Data.OracleClient.OracleDataAdapter)adapter;
            ds.EnforceConstraints = false;
			EventLog.WriteLog("MESSAGES",oraAdp.SelectCommand.CommandText.ToString());


			oraAdp.Fill(ds, pTableName);
            return ds;
        }
        #endregion

        /// <summary>
        /// Only changes the shared select command. The result is always an empty string.
        /// </summary>
        public string SetSelectCommand(string sql) {
            adpSelect.SelectCommand.CommandText = sql;
            return "";
        }

        /// <summary>
        /// Returns an empty string on success, or the exception's message instead of throwing. The
        /// page bounds are bound as parameters and the command joins any open transaction.
        /// </summary>
        public string SetSelectCommand(string sql, long startRecord, long endRecord) {
            try{
                adpPagingSelect.SelectCommand.CommandText = sql;
                adpPagingSelect.SelectCommand.Parameters[":beginPaging"].Value = startRecord;
                adpPagingSelect.SelectCommand.Parameters[":endPaging"].Value = endRecord;
                adpPagingSelect.SelectCommand.Transaction=activeTrans;
            } catch(Exception e) {
                return e.Message;
            }
            return "";
        }
        
        /// <summary>
        /// Sets the same command text, parameters and transaction as the three-argument overload.
        /// </summary>
        public string SetSelectCommand(string sql, long startRecord, long endRecord, string rank, string rankFilter, string rankSort){
            try{                
                adpPagingSelect.SelectCommand.CommandText = sql;
                adpPagingSelect.SelectCommand.Parameters[":beginPaging"].Value = startRecord;
                adpPagingSelect.SelectCommand.Parameters[":endPaging"].Value = endRecord;
                adpPagingSelect.SelectCommand.Transaction=activeTrans;
            } catch(Exception e) {
                return e.Message;
            }
            return "";        
        }

        /// <summary>
        /// Assigns the connection string of the named Esquemas.xml entry and returns true. An
        /// unknown name returns false and leaves the connection unchanged.
        /// </summary>
        public virtual bool Connect(string connName) {
            DataSet dsSql = new DataSet();
            dsSql.ReadXml(ExeDir + "Esquemas.xml");
            System.Data.DataTable dt= dsSql.Tables[0];

            DataColumn[] dcPK = new DataColumn[1];
            dcPK[0] = dsSql.Tables[0].Columns["Nombre"];
            dt.PrimaryKey = dcPK;

            DataRow drConn = dsSql.Tables[0].Rows.Find(connName);
            if (drConn != null) {
                cnn.ConnectionString = drConn["Conexion"].ToString();
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Checks public fields of the runtime type, including those of subclasses.
        /// GetByDataSetTable throws when an adapter has no mapping for the table, so the loop moves
        /// on. The first adapter mapped to the table wins, and null means none is. Every public
        /// adapter field must hold an OracleDataAdapter or null, since the cast sits outside the
        /// try. A null field throws inside the try and is skipped.
        /// </summary>
        public virtual System.Data.IDataAdapter FindAdapter(string pTableName) {
            System.Reflection.FieldInfo fld;
            System.Reflection.FieldInfo[] myfield = this.GetType().GetFields();
            for(int i = 0; i < myfield.Length; i++) {
                fld = myfield[i];
                Type ti = fld.FieldType.GetInterface("IDataAdapter");
                if(ti != null) {
                    OracleDataAdapter myAdp=(OracleDataAdapter)fld.GetValue(this);
                    try {
                        ITableMapping tabMap = myAdp.TableMappings.GetByDataSetTable(pTableName);
                        return myAdp;
                    }
                    catch(Exception) {
                        continue;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same scan as FindAdapter but returns the mapped adapter's select text. An
        /// adapter with no select command is skipped through the caught exception.
        /// </summary>
        public virtual string FindSelectCmdText(string pTableName) {
            System.Reflection.FieldInfo fld;
            System.Reflection.FieldInfo[] myfield = this.GetType().GetFields();
            for (int j = 0; j < myfield.Length; j++) {
                fld = myfield[j];
                Type ti = fld.FieldType.GetInterface("IDataAdapter");
                if (ti != null) {
                    OracleDataAdapter myAdp = (OracleDataAdapter)fld.GetValue(this);
                    try {
                        ITableMapping tabMap = myAdp.TableMappings.GetByDataSetTable(pTableName);
                        return myAdp.SelectCommand.CommandText;
                    } catch (Exception) {
                        continue;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up stored SQL in CG_QUERIES keyed by this runtime class name and the query name.
        /// It overwrites the select command. If no row matches, indexing Rows[0] throws.
        /// </summary>
        public string FindQueryInDB(string pQueryName) {
            System.Data.DataSet ds=new DataSet();
            // Null becomes empty and single quotes are doubled, so the name stays inside the SQL
            // string literal.
            string safeQueryName = (pQueryName ?? "").Replace("'", "''");
            SetSelectCommand("SELECT QUERY FROM CG_QUERIES WHERE DALMODULE = '" + this.GetType().Name + "' AND QUERYNAME = '" + safeQueryName + "'");
            FillDataSet(ds,SelectAdapter);
            return ds.Tables[0].Rows[0]["QUERY"].ToString();
        }

        /// <summary>
        /// beginPaging, a query and endPaging concatenated keep rows whose ROWNUM lies from
        /// :beginPaging to :endPaging inclusive. For example, bounds 11 and 20 give rows 11 to 20.
        /// </summary>
        private void LoadQueries() {
            QueryMap = new Hashtable();
            QueryMap.Add("beginPaging","SELECT * FROM (" + "\t" + "SELECT x.*, ROWNUM tupla FROM (");
            QueryMap.Add("endPaging",") x" + "\t" + "WHERE ROWNUM <= :endPaging " + ") y" + " WHERE tupla >= :beginPaging");
            QueryMap.Add("count","SELECT COUNT(1) FROM &TABLENAME&");
            // A String.Format pattern: {0} is the query, {1} the upper row bound and {2} the lower
            // bound. For example, values 20 and 11 yield rows 11 through 20.
            QueryMap.Add("PageCmd","select yo.* from (select xo.*, rownum tupla from ({0}) xo where rownum <= {1}) yo where tupla >= {2} ");
            QueryMap.Add("RankCmd","select * from ({0}) {1}");
            QueryMap.Add("SelectRankCmd","select zo.* from ({0}) zo where (1 = 1) {1} {2}");
            // {0} is a select list, such as aggregates, evaluated over query {1}.
            QueryMap.Add("TotCmd","select {0} from ({1}) xo");
            QueryMap.Add("TotCount","select count(1) from ({0}) xo");
        }
        #endregion
        #region Código generado por el Diseñador de Windows.Forms
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose( bool disposing ){
            // Components are disposed only on an explicit Dispose, not from the finalizer.
            if( disposing ){
                if(components != null){
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent(){
            cmd = new OracleCommand();
            cnn = new OracleConnection();
            adpSelect = new OracleDataAdapter();
            adpPagingSelect = new OracleDataAdapter();
            cmdPaging = new OracleCommand();
            // 
            // cmd
            // 
            cmd.Connection = cnn;
            // 
            // cnn
            // 

            cnn.ConnectionString = "user id=DB_USER;password=DB_PASSWORD;data source=DB_SOURCE;pooling=true;Min Pool Size=10;Connection Lifetime=120;";
            // 
            // adpSelect
            // 
            adpSelect.SelectCommand = cmd;
            // 
            // adpPagingSelect
            // 
            adpPagingSelect.SelectCommand = cmdPaging;
            // 
            // cmdPaging
            // 
            cmdPaging.Connection = cnn;
            cmdPaging.Parameters.Add(new OracleParameter(":BeginPaging", OracleType.Number));
            cmdPaging.Parameters.Add(new OracleParameter(":EndPaging", OracleType.Number));

            // 
            // OracleDAL
            // 
            this.Name = "OracleDAL";
            this.Size = new System.Drawing.Size(32, 32);
        }
        #endregion
    
        #region oraHandler
        /// <summary>
        /// Attached in Update and has an empty body, so rows are sent unchanged.
        /// </summary>
        private void oraAdp_RowUpdating(object sender, OracleRowUpdatingEventArgs e){
        }
        #endregion
	}
}
