/*
 * Implements the data-access contract as a Windows Forms control whose members do no database
 * work. They return null, false or zero, or do nothing. The only data it holds is QueryMap, which
 * the constructor fills by raising OnLoadQueries with a single count template.
 */
namespace RallaTor.DAL {
	using System.Data;
	using System.Data.SqlClient;
    using System.Data.OracleClient;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
    using RallaTor.DAL;
    using RallaTor.Controls;

	/// <summary>
	/// Descripción breve de SqlServerDAL.
	/// </summary>
	public class SqlServerDAL : System.Windows.Forms.UserControl, IDAL {
		#region Miembros de IDAL
		/// <summary>
		/// Manejo cadenas de connection
		/// </summary>		
		public string ConnectionString(string connName){
            // Returns null for every name.
            return null;
		}
        #endregion
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Attaches LoadQueries before raising the event, so the raise finds a handler.
		/// </summary>
		public SqlServerDAL(){
			// Necesario para admitir el Diseñador de Windows.Forms
			InitializeComponent();

			// Agregar cualquier inicialización después de llamar a InitializeComponent
			OnLoadQueries+=new OnLoadQueriesEventHandler(LoadQueries);
			OnLoadQueries();
		}
		private Hashtable queryMap;
		/// <summary>
		/// Only the count key is added. Looking up any paging key in the Hashtable returns null.
		/// </summary>
		private void LoadQueries(){
			QueryMap = new Hashtable();
			QueryMap.Add("count","SELECT COUNT(1) FROM &TABLENAME&");
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if(components != null){
					components.Dispose();			
				}
			}
			base.Dispose( disposing );
		}
		#region Código generado por el Diseñador de Windows.Forms
		private void InitializeComponent(){
			// 
			// SqlServerDAL
			// 
			this.Name = "SqlServerDAL";
			this.Size = new System.Drawing.Size(24, 24);
		}
		#endregion

		#region IDAL Members
		/// <summary>
		/// Calls keep no nesting count and touch no connection.
		/// </summary>
		public void BeginTransaction() {
		}

		public void Commit() {
		}
		public void Rollback() {
		}


#endregion

        #region IDAL Members
        /// <summary>
        /// Leaves the DataSet and adapter untouched.
        /// </summary>
        public void Update(System.Data.IDataAdapter adp, ref DataSet ds) {
        }
        public int ExecuteNonQuery(string sql) {
			int rows=0;
			return rows;
        }

        public object ExecuteScalar(string sql) {
			return null;
        }
        #endregion

        #region IDAL Members

        public event OnLoadQueriesEventHandler OnLoadQueries;

		public Hashtable QueryMap {
			get {return queryMap;}
			set {queryMap=value;}
		}

		#endregion
        #region IDAL Members

        /// <summary>
        /// Returns false for every name, so callers treat every connection name as unknown.
        /// </summary>
        public bool Connect(string connName) {
            return false;
        }

        public System.Data.IDbConnection Connection {
            get {return null;}
        }

        public System.Data.IDataAdapter SelectAdapter {
            get {return null;}
        }

        public System.Data.IDataAdapter PagingAdapter {
            get {return null;}
        }

        public System.Data.IDbCommand SingleCommand {
            get {return null;}
        }

        public string FindSelectCmdText(string pTableName) {
			string cmdText=null;
			return cmdText;
        }
		
        public string SetSelectCommand(string sql) {
			return null;
        }

		/// <summary>
		/// An explicit implementation, reachable only through an IDAL reference.
		/// </summary>
		string RallaTor.DAL.IDAL.SetSelectCommand(string sql, long startRecord, long endRecord) {
			return null;
		}
        public System.Data.IDataAdapter FindAdapter(string pTableName) {
			System.Data.IDataAdapter ret=null;
            return ret;
        }

        public System.Data.DataSet FillDataSet(System.Data.DataSet ds, string pTableName, System.Data.IDataAdapter adapter) {
			return null;
        }

        #region interface's explicit implementation

        /// <summary>
        /// Ignores hidden and forwards to the public overload, which returns null.
        /// </summary>
        object IDAL.ExecuteScalar(string sql, bool hidden) {
            return ExecuteScalar(sql);
        }

        /// <summary>
        /// Returns null rather than the DataSet passed in, so callers that use the return value
        /// receive null.
        /// </summary>
        System.Data.DataSet IDAL.FillDataSet(System.Data.DataSet ds, System.Data.IDataAdapter adapter) {
			return null;
        }
        #endregion

		#endregion

		#region IDAL Members


		public string FindQueryInDB(string pQueryName) {
			return null;
		}

		#endregion
	}
}
