using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.Tienda.MainForms;

namespace RallaTor.Tests.Tienda
{
    // Helpers of the sale screen's tests (DatosCliente, Linea, Facturas, Pedido): the screen as the login's
    // Facturación opens it, a product typed, a key pressed, the dialogs answered while the code waits on them.
    static class PantallaPos
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        public static void Call(object o, string name, params object[] args) { o.GetType().GetMethod(name, Any).Invoke(o, args); }
        public static void Key(frmMainPOS pos, Keys k) { Call(pos, "frmMainPOS_KeyDown", pos, new KeyEventArgs(k)); }
        public static void Aceptar(Form f) { f.Controls.OfType<SimpleButton>().First(b => b.Text == "&Aceptar").PerformClick(); }

        public static frmMainPOS Pos()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            CApp.MainForm = pos;
            return pos;
        }

        public static void Type(frmMainPOS pos, string codigo, decimal cantidad = 1)
        {
            pos.pos.ctlAddSkus1.txtCantidad.EditValue = cantidad;
            pos.pos.ctlAddSkus1.txtSku.Text = codigo;
            pos.pos.ctlAddSkus1.txtSku_KeyPress(null, new KeyPressEventArgs('\r'));
        }

        // While the code under test waits on a modal form, does what act says, once, to each one of type T shown.
        public static Timer Answer<T>(Action<T> act) where T : Form
        {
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

        // While a report is previewed: hands over the lines the report stand-in laid out (its PrintPage handler's
        // report) and closes the preview; Mono's "no printers" message on the way is answered, so no printer is needed.
        public static Timer Preview(Action<List<string>> got)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.OK;
                    else if (f.Visible && f is PrintPreviewDialog)
                    {
                        Delegate h = (Delegate)typeof(System.Drawing.Printing.PrintDocument).GetField("PrintPage", Any).GetValue(((PrintPreviewDialog)f).Document);
                        got((List<string>)h.Target.GetType().BaseType.GetField("lines", Any).GetValue(h.Target));
                        f.Close();
                    }
            };
            t.Start();
            return t;
        }
    }
}
