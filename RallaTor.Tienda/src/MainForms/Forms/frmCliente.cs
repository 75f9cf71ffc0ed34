using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Tienda.MainForms.Finders;

using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;
namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// Base of the login's screens that work on one customer (advances, collection, consolidation, credit notes): the
    /// customer line at the top, found with the customer finder (Buscar, F2); the screen then loads its lists.
    /// </summary>
    public class frmCliente : frmBase
    {
        protected decimal? socio;
        public TextEdit txtCliente = new TextEdit();
        private SimpleButton btnBuscar = new SimpleButton();

        /// <summary>Names the screen and puts the customer line on it, its finder's button at x.</summary>
        protected void Preparar(string nombre, string titulo, int ancho, int alto, int x)
        {
            Name = nombre;
            Text = titulo;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(ancho, alto);
            KeyPreview = true;
            Add(this, new LabelControl(), "lblCliente", "Cliente:", 12, 15, 110, 20);
            Add(this, txtCliente, "txtCliente", null, 130, 12, x - 140, 24).Properties.ReadOnly = true;
            Add(this, btnBuscar, "btnBuscar", "Buscar [F2]", x, 10, 148, 28).Click += delegate { BuscarCliente(); };
        }

        /// <summary>Starts again with no customer (the login calls it each time it shows the screen again).</summary>
        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            socio = null;
            txtCliente.Text = "";
            Cargar();
            CApp.TraducirForm(this);
        }

        protected void BuscarCliente()
        {
            using (frmFindCustomer frm = new frmFindCustomer())
            {
                frm.Init(null);
                if (frm.ShowDialog(this) != DialogResult.OK || frm.Socio == null) return;
                Cliente(Convert.ToDecimal(frm.Socio), frm.Nombre);
            }
        }

        /// <summary>Shows the customer and loads the screen's lists for the customer.</summary>
        public void Cliente(decimal pSocio, string pNombre)
        {
            socio = pSocio;
            txtCliente.Text = pNombre;
            Cargar();
        }

        /// <summary>Loads the screen's lists for the customer (none chosen: empty lists).</summary>
        protected virtual void Cargar() { }

        /// <summary>The customer as the screen's queries take it.</summary>
        protected string Socio { get { return socio.HasValue ? socio.ToString() : "NULL"; } }
    }
}
