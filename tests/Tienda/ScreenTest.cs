using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.GUI;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.Tests.Data;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Utils;

namespace RallaTor.Tests.Tienda
{
    // Base of the tests that open the program's screens: the program's static state pointed at the test
    // database for one cashier (and put back afterwards), the registry values the login reads (tests/run gives
    // the tests a registry of their own), a message box that records and answers itself, and SQL helpers.
    public abstract class ScreenTest : IDisposable
    {
        protected const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        protected const string RegistryKeyPath = @"Software\Telbefen\POS Retail 8.0.0";

        protected class AutoBox : dlgMessageBox
        {
            public readonly List<string> Shown = new List<string>();
            public Func<string, DialogResult> Answer = text => DialogResult.OK;
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                Shown.Add(Message.Text);
                BeginInvoke((Action)(() => DialogResult = Answer(Message.Text)));
            }
        }

        protected readonly AutoBox box = new AutoBox();
        readonly object[] saved;

        // the screens go back to the login (Program.CloseWindow), whose Load reads these files
        static ScreenTest() { LoginTests.WriteLoginFiles(); }

        protected ScreenTest(string usuario)
        {
            saved = new object[] { CApp.bll, CApp.usuario, CApp.ExeDir, CApp.ModulePrefix, CApp.messageBoxForm, CApp.MainForm, Program.FrmMainPos, Program.FrmLogin };
            CApp.bll = new Database.Server();
            CApp.usuario = usuario;
            CApp.ExeDir = Database.Dir;
            CApp.ModulePrefix = "TDA_";
            CApp.messageBoxForm = box;
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RegistryKeyPath))
            {
                k.SetValue("Conexion", Database.Conn);
                if (k.GetValue("Caja") == null) k.SetValue("Caja", "1");
            }
        }

        public virtual void Dispose()
        {
            CApp.bll = (RallaTor.BLL.BLLServer)saved[0]; CApp.usuario = (string)saved[1]; CApp.ExeDir = (string)saved[2];
            CApp.ModulePrefix = (string)saved[3]; CApp.messageBoxForm = (dlgMessageBox)saved[4]; CApp.MainForm = (Form)saved[5];
            Program.FrmMainPos = (frmMainPOS)saved[6]; Program.FrmLogin = (frmLogin)saved[7];
        }


        // Runs a step once on the first form of type T shown as a dialog (its own message loop runs the timer); a
        // step run on a dialog still being shown, before its loop, loses its close.
        protected static Timer On<T>(Action<T> step) where T : Form
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal && x.Visible);
                if (f == null) return;
                t.Stop();
                step(f);
            };
            t.Start();
            return t;
        }

        protected static QueryParams Params(params string[] kv)
        {
            QueryParams qp = new QueryParams();
            for (int i = 0; i < kv.Length; i += 2) qp.AddReplaceParam(kv[i], kv[i + 1]);
            return qp;
        }
    }
}
