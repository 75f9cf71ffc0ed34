/*
 * Holds the SQL for a phrase dictionary and its translations. The designer code sets up
 * adpTraduccion over SFA_V_TRADUCCION with an update command. The constructor then registers named
 * query templates in QueryMap, both immediately and again on each OnLoadQueries event. The
 * templates mark where values go with &&name&& markers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OracleClient;

namespace RallaTor.DAL.Oracle.Idioma
{
    public class Idioma : OracleDAL
    {

        private System.Data.OracleClient.OracleCommand oracleSelectCommand1;
        private System.Data.OracleClient.OracleCommand oracleInsertCommand1;
        private System.Data.OracleClient.OracleCommand oracleUpdateCommand1;
        private System.Data.OracleClient.OracleCommand oracleDeleteCommand1;
        public System.Data.OracleClient.OracleDataAdapter adpTraduccion;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Idioma));
            this.oracleSelectCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleInsertCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleUpdateCommand1 = new System.Data.OracleClient.OracleCommand();
            this.oracleDeleteCommand1 = new System.Data.OracleClient.OracleCommand();
            this.adpTraduccion = new System.Data.OracleClient.OracleDataAdapter();
            this.SuspendLayout();
            // 
            // cnn
            // 
            this.cnn.ConnectionString = "Data Source=dbserver.example;User ID=app_user";
            // 
            // oracleSelectCommand1
            // 
            this.oracleSelectCommand1.CommandText = "SELECT     ID, FRASE, TRADUCCION, IDIOMA\r\nFROM         SFA_V_TRADUCCION\r\nWHERE     (1 " +
    "= 1)";
            this.oracleSelectCommand1.Connection = this.cnn;
            // 
            // oracleUpdateCommand1
            // 
            this.oracleUpdateCommand1.CommandText = resources.GetString("oracleUpdateCommand1.CommandText");
            this.oracleUpdateCommand1.Connection = this.cnn;
            this.oracleUpdateCommand1.Parameters.AddRange(new System.Data.OracleClient.OracleParameter[] {
            new System.Data.OracleClient.OracleParameter("ID", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Current, null),
            new System.Data.OracleClient.OracleParameter("IDIOMA", System.Data.OracleClient.OracleType.VarChar, 20, "IDIOMA"),
            new System.Data.OracleClient.OracleParameter("TRADUCCION", System.Data.OracleClient.OracleType.VarChar, 200, "TRADUCCION"),
            new System.Data.OracleClient.OracleParameter("Original_ID", System.Data.OracleClient.OracleType.Number, 22, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_IDIOMA", System.Data.OracleClient.OracleType.VarChar, 20, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDIOMA", System.Data.DataRowVersion.Original, null),
            new System.Data.OracleClient.OracleParameter("Original_TRADUCCION", System.Data.OracleClient.OracleType.VarChar, 200, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "TRADUCCION", System.Data.DataRowVersion.Original, null)});
            // 
            // adpTraduccion
            // 
            this.adpTraduccion.DeleteCommand = this.oracleDeleteCommand1;
            this.adpTraduccion.InsertCommand = this.oracleInsertCommand1;
            this.adpTraduccion.SelectCommand = this.oracleSelectCommand1;
            this.adpTraduccion.UpdateCommand = this.oracleUpdateCommand1;
            // 
            // Idiomas
            // 
            this.Name = "Idiomas";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        #endregion

        public Idioma()
        {
            InitializeComponent();
            // Running LoadQueries right after subscribing means QueryMap already holds the
            // templates before any event fires.
            base.OnLoadQueries += new OnLoadQueriesEventHandler(LoadQueries);
            LoadQueries();
        }

        private void LoadQueries()
        {
            //Codigo
            base.QueryMap.Add("InsertIdioma", "INSERT INTO SFA_DICCIONARIO(ID, FRASE) VALUES (&&id&&, '&&frase&&')");

            //Codigo
            base.QueryMap.Add("InsertIdiomaTraduccion",
                              "INSERT INTO SFA_DICCIONARIO_TRADUCCION(ID, IDIOMA) VALUES (&&id&&, '&&idioma&&')");


            //Devuelve el mensaje traducido 
            base.QueryMap.Add("TraduccionPalabra", "SELECT nvl(frase,'') FROM SFA_V_DICCIONARIO WHERE frase = '&&frase&&'");

            // Maps a language's meaning in CG_REF_CODES (domain IDIOMA) to its code value.
            base.QueryMap.Add("CodigoIdioma",
                              "SELECT nvl(RV_LOW_VALUE,'') FROM CG_REF_CODES WHERE RV_DOMAIN = 'IDIOMA' and RV_MEANING = '&&idioma&&'");
            // Returns a count, so 0 means the phrase is not yet in the dictionary.
            base.QueryMap.Add("ExistePalabra", "SELECT count(frase) FROM SFA_DICCIONARIO WHERE frase = '&&frase&&'");
            base.QueryMap.Add("ExisteTraduccion",
                              "SELECT count(id) FROM SFA_V_TRADUCCION WHERE id = &&id&& and idioma = '&&idioma&&'");
            base.QueryMap.Add("CodigoFrase", "SELECT id FROM SFA_DICCIONARIO WHERE frase = '&&frase&&'");
        }
    }
}
