/*
 * Opens the configuration form, picks English and opens its dictionary twice, answering the
 * frmIdiomas dialog from a timer. The first time, a translation is typed and saved; the second
 * time, the already translated button text is only read. The constructor writes the language and
 * connection lists the form reads and removes the language file. Dispose restores the language,
 * removes the file again and rewrites the login files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Tests.Data;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda.MainForms.Forms;
using Xunit;

namespace RallaTor.Tests.Tienda
{
    // The configuration screen (frmConfiguration, login F12) as the login opens it: its Diccionario (frmIdiomas) for
    // the chosen language. Its settings files in the tests' program folder; the language and its file put back.
    public class ConfiguracionTests : ScreenTest
    {
        /// <summary>
        /// Captured when the test instance is created, before the form can change CApp.idioma.
        /// </summary>
        readonly string idioma = CApp.idioma;

        public ConfiguracionTests() : base("K1SUPER")
        {
            File.WriteAllText(Database.Dir + "Idiomas.xml", "<Idiomas><Idioma><Nombre>English</Nombre></Idioma></Idiomas>");
            File.WriteAllText(Database.Dir + "Conexiones.xml", "<Conexiones><Conexion><Nombre>" + Database.Conn + "</Nombre><Descripcion>Pruebas</Descripcion></Conexion></Conexiones>");
            // Removed so each run starts with no English file, as Dispose also leaves it.
            File.Delete(Database.Dir + "English.xml");
            // Maps the language name English to code EN, the IDIOMA the saved translation is
            // checked under.
            Exec("INSERT IGNORE INTO CG_REF_CODES (RV_DOMAIN, RV_LOW_VALUE, RV_MEANING) VALUES ('IDIOMA', 'EN', 'English')");
        }

        public override void Dispose()
        {
            CApp.idioma = idioma;
            File.Delete(Database.Dir + "English.xml");
            LoginTests.WriteLoginFiles();
            base.Dispose();
        }

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        static Timer Answer<T>(Action<T> act) where T : Form
        {
            // Every 100 ms the tick acts on the first visible form of T not handled yet and then
            // returns, so each form is handled once, at most one per tick.
            Timer t = new Timer { Interval = 100 };
            List<T> done = new List<T>();
            t.Tick += delegate
            {
                foreach (T f in Application.OpenForms.OfType<T>().ToList())
                    if (f.Visible && !done.Contains(f)) { done.Add(f); act(f); return; }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void Diccionario_ATranslationSavedShowsOnTheNextScreenOpened()
        {
            using (frmConfiguration f = new frmConfiguration())
            {
                f.Show();
                ((DevExpress.XtraVerticalGrid.Rows.EditorRow)Field(f, "rowIdioma")).Properties.Value = "English";
                List<string> botones = new List<string>();
                using (Timer t = Answer<frmIdiomas>(d =>
                {
                    // the screen's own phrases are in the dictionary, untranslated: "[Esc] Salir" becomes "[Esc] Exit"
                    botones.Add(d.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text.StartsWith("[Esc]")).Text);
                    // The second opening only records its button and closes, so botones holds the
                    // text from before and after the save.
                    if (botones.Count > 1) { d.Close(); return; }
                    DataRow salir = ((DataTable)Field(d, "traducciones")).Rows.Cast<DataRow>().Single(r => (string)r["FRASE"] == "[Esc] Salir");
                    Assert.True(salir["TRADUCCION"] is DBNull);
                    salir["TRADUCCION"] = "[Esc] Exit";
                    Call(d, "Guardar");
                    d.Close();
                }))
                {
                    // The timer answers each opening while the call waits. The second opening must
                    // already show the saved translation.
                    Call(f, "btnDiccionario_Click", null, EventArgs.Empty);
                    Call(f, "btnDiccionario_Click", null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "[Esc] Salir", "[Esc] Exit" }, botones);
                Assert.Equal("[Esc] Exit", Scalar("SELECT t.TRADUCCION FROM SFA_DICCIONARIO_TRADUCCION t, SFA_DICCIONARIO d WHERE t.ID = d.ID AND t.IDIOMA = 'EN' AND d.FRASE = '[Esc] Salir'"));
            }
        }
    }
}
