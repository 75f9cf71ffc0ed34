using System;
using System.ComponentModel;
using System.IO;
using RallaTor.Utils;

namespace RallaTor.Controls{
    #region CustomDelegates
    public delegate void OnWriteLogEventHandler(StreamWriter sw, string toWrite);
    public delegate void OnLogEndedEventHandler(string logFileName);
    #endregion
    public partial class LLEventLog : System.ComponentModel.Component{
        #region class vars
        private bool loaded = false;
        long fileSize = 2097152L;
        EventLog ds;
        String state, currentLog;
        int maxSize;
        public static string ExeDir;
        private System.ComponentModel.Container components = null;
        #endregion

        #region custom events
        //OnLogEndedEvent
        public event OnLogEndedEventHandler OnLogEnded;
        //OnWriteLogEvent
        public event OnWriteLogEventHandler OnWriteLog;
        #endregion

        #region constructors
        public LLEventLog(System.ComponentModel.IContainer container){
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///

            container.Add(this);

            InitializeComponent();
        }

        public LLEventLog(string exeDir){
            InitializeComponent();
            ExeDir = exeDir;
            LoadConfig();
        }
        #endregion

        public void LoadConfig(){
            loaded = false;
            ds=new EventLog();
            if (!System.IO.File.Exists(ExeDir + "EventLog.xml"))
            {
                ds.Config.Clear();
                ds.Config.AddConfigRow("ON", 2500,"");
                ds.AcceptChanges();
                ds.WriteXml(ExeDir + "EventLog.xml", System.Data.XmlWriteMode.IgnoreSchema);
            }
            try
            {
                ds.Clear();
                ds.ReadXml(ExeDir + "EventLog.xml");
                if (ds.Config.Rows.Count > 0)
                {
                    state = ds.Config.Rows[0]["State"].ToString();
                    maxSize = int.Parse(ds.Config.Rows[0]["MaxSize"].ToString());
                    currentLog = ds.Config.Rows[0]["CurrentLog"].ToString();
                    loaded = true;
                }
            }
            catch (Exception e){
                Console.WriteLine(e.Message);
                loaded = false;
            }
        }

        #region publicMethods
        public void WriteLog(string errorType, string message){
            if (!loaded) LoadConfig();
            if (!loaded) return;
            //OFF
            if (state.ToUpper() != "OFF"){
                //ON or &ONLY_ERRORS
                if ((state.ToUpper() == "ON") || ((state.ToUpper() == "ONLY_ERRORS") && (errorType == "ERROR"))){
                    StreamWriter sw=null;
                    try{
                        checkLogExistence();
                        sw = new StreamWriter(currentLog, true);
                        if (sw.BaseStream.Length > fileSize){
                            string oldLog = currentLog;
                            currentLog = "";
                            checkLogExistence();
                            sw.Close();
                            if (OnLogEnded != null)
                                OnLogEnded(oldLog);
                            sw = new StreamWriter(currentLog, true);
                        }
                        if (OnWriteLog != null){
                            OnWriteLog(sw, message);
                        }
                        else{
                            sw.WriteLine(DateTime.Now.ToString() + "   " + message);
                        }
                    }
                    catch (Exception e){
                        Console.WriteLine(e.Message);
                    }
                    finally{
                        if (sw != null)
                            sw.Close();
                    }
                }
            }
        }
        public void WriteLog(Exception e){
            WriteLog("ERROR", e.ToString());
        }
        #endregion

        //just to make seure that current log has benn created
        private void checkLogExistence(){
            if (currentLog == ""){
                string fname = ExeDir + "EventLog " + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString() + " " + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "-" + DateTime.Now.Second.ToString()+".log";
                System.IO.FileStream logFile = System.IO.File.Create(fname);
                logFile.Close();
                ds.Config.Rows[0]["CurrentLog"] = fname;
                currentLog = fname;
                ds.WriteXml(ExeDir + "EventLog.xml");                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
        
    }
}
