using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Tienda;
using RallaTor.Utils;
using RallaTor.BLL;
using RallaTor.GUI.FormBases;
using RallaTor.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Rows;

namespace RallaTor.Tienda
{
    /// <summary>
    /// Punto de comienzo principal para la aplicacion.
    /// </summary>
    public static class Program
    {
        #region Variables Publicas

        public static RallaTor.Tienda.MainForms.frmMainPOS FrmMainPos;
        public static RallaTor.Tienda.MainForms.frmLogin FrmLogin;
        
        //Variables Generales
        public static string MAFD;
        public static string FOVC;
        public static string FOEI;
        public static string regexDefault;
        public static string regexNit;
        public static string regexDireccion;
        public static string regexTelefono;
        public static string regexEmail;
        public static string regexTarjeta;
        public static string regexCheque;
        public static string opcion;
        public static string exonerado;
        public static DateTime fecha;

        /// <summary>
        /// Caja actual del Point of Sale
        /// </summary>
        private static decimal? caja;
        /// <summary>
        /// The till number is read once and cached. A missing "Caja" value defaults to 1. An empty
        /// string leaves caja null, so the registry is read again on the next access. The subkey
        /// must exist, or GetValue is called on null.
        /// </summary>
        public static decimal? Caja
        {
            get
            {
                if (caja == null)
                {
                    Microsoft.Win32.RegistryKey my = Microsoft.Win32.Registry.CurrentUser;
                    my = my.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0", true);
                    string vcaja = Helpers.ObjToStr(my.GetValue("Caja", 1));

                    if (vcaja != string.Empty) caja = Convert.ToDecimal(vcaja);
                }
                return caja;
            }
        }

        /// <summary>
        /// The message of a SOAP fault: the first node of its detail, or the fault's own message when it
        /// has no detail.
        /// </summary>
        internal static string MensajeSoap(System.Web.Services.Protocols.SoapException e)
        {
            return e.Detail != null && e.Detail.FirstChild != null ? Convert.ToString(e.Detail.FirstChild.Value) : e.Message;
        }

        /// <summary>
        /// Limpia los campos del vgrid
        /// </summary>
        /// <param name="vg">vgrid</param>
        public static void ClearVerticalGrid(DevExpress.XtraVerticalGrid.VGridControl vg)
        {
            // Types are compared exactly, so rows derived from EditorRow or MultiEditorRow are
            // left unchanged.
            foreach (BaseRow br in vg.Rows)
            {
                if (br.GetType() == typeof(DevExpress.XtraVerticalGrid.Rows.EditorRow))
                {
                    br.Properties.Value = null;
                }
                else if (br.GetType() == typeof(DevExpress.XtraVerticalGrid.Rows.MultiEditorRow))
                {
                    MultiEditorRow mer = br as MultiEditorRow;

                    for (int i = 0; i < mer.PropertiesCollection.Count; i++)
                    {
                        mer.PropertiesCollection[i].Value = null;
                    }
                }
            }
        }

        
        /// <summary>
        /// Obtiene el numero de la jornada en curso
        /// </summary>
        private static decimal? jornada;
        /// <summary>
        /// This is not cached. Every read queries the database, and the result is null without
        /// Payments access or a till number.
        /// </summary>
        public static decimal? Jornada
        {
            get
            {
                if (CApp.GetAccess(CApp.ModulePrefix + "Payments") && Caja != null)
                {
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("USUARIO", CApp.usuario);
                    qp.AddReplaceParam("CAJA", Caja.ToString());
                    string sc = Helpers.ObjToStr(CApp.GetParam("VJSC"));
                    object jrd;

                    // The "VJSC" parameter is compared case-insensitively for "S" only, and that
                    // selects the till-specific query. Any other value, including empty, uses the
                    // plain query.
                    if (sc == "S" || sc == "s")
                    {
                        jrd = CApp.bll.GetSingleValue("GetOpenPosSCaja", qp, "PDV");
                    }
                    else
                    {
                        jrd = CApp.bll.GetSingleValue("GetOpenPos", qp, "PDV");
                    }

                    if (jrd != null) jornada = Convert.ToDecimal(jrd);
                    else jornada = null;
                }
                else jornada = null;

                return jornada;
            }
        }

        /// <summary>
        /// Cierra la jornada seteando a Null su numero
        /// </summary>
        public static void CerrarJornada()
        {
            // This clears only the stored field. The next Jornada read queries the database again.
            jornada = null;
        }
        #endregion //Variables Publicas

        /// <summary>
        /// Punto de entrada principal de la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            //Suscribe el evento de cacth a Exception
            CustomExceptionHandler eh = new CustomExceptionHandler();
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(eh.OnThreadException);
            // The data layer must exist before anything reads Jornada or other database values.
            CApp.bll = new RallaTor.BLL.BLLServer();

            Microsoft.Win32.RegistryKey my = Microsoft.Win32.Registry.CurrentUser;
            my = my.OpenSubKey("Software\\Telbefen\\POS Retail 8.0.0", true);
            // If the Path value is missing or empty, the startup folder is used with a trailing
            // backslash, for example "C:\App\". ExeDir must be set before the event log is created
            // from it.
            CApp.ExeDir = my.GetValue("Path", Application.StartupPath + "\\").ToString();
            CApp.ExeDir = CApp.ExeDir == "" ? Application.StartupPath + "\\" : CApp.ExeDir;
            CApp.EventLog = new LLEventLog(CApp.ExeDir);
            CApp.SolutionModule = "RALLATOR_TIENDA";
            CApp.CreateModules = true;
            CApp.ModulePrefix = "TDA_";
            FrmLogin = new RallaTor.Tienda.MainForms.frmLogin();
            CApp.InitSkinsDesigners();
            Application.Run(FrmLogin);
        }

        /// <summary>
        /// Manda a llamar una transaccion de un Pedido a traves de la BD
        /// </summary>
        /// <param name="pDocument">Documento</param>
        /// <param name="pType">Tipo</param>
        internal static void GetOrder(decimal pDocument, string pType)
        {
            object[] prms = new object[] { pDocument, pType };
            //Busca que el form de ventanas no este dentro del static form
            CApp.MainForm = null;
            // The billing window is reused through the "Facturacion" entry. The "as" cast yields
            // null when the entry is not a Form, which sends the code into the create branch.
            CApp.MainForm = FrmLogin.htDesktops["Facturacion"] as Form;
            //Si el static form esta dentro del form de ventanas lo asigno a la CApp.MainForm si no se crea
            if (CApp.MainForm == null)
            {
                RallaTor.Tienda.MainForms.frmMainPOS theForm = new RallaTor.Tienda.MainForms.frmMainPOS();
                theForm.Init(prms);
                theForm.Show();
                // The key is added only when no form was found, so Add does not meet a duplicate
                // key there.
                FrmLogin.htDesktops.Add("Facturacion", theForm);
                CApp.MainForm = theForm;
            }
            else
            {
                ((RallaTor.Tienda.MainForms.frmMainPOS)CApp.MainForm).GetOrder(prms);
                CApp.MainForm.Show();
            }
        }

        public static void CloseWindow(Form wdw)
        {
            // The window is hidden rather than closed, so its htDesktops entry stays valid for
            // GetOrder to reuse. One shown as a dialog ends its dialog (also hidden, not closed):
            // hidden from its own key handler, Mono leaves the login disabled.
            if (wdw.Modal) wdw.DialogResult = DialogResult.Cancel;
            else wdw.Hide();
            FrmLogin.ShowInTaskbar = true;
            FrmLogin.Show();
        }
    }
}
