/*
 * Tests the sale screen's customer handling: F3's customer data dialog, Alt+F9's registration, the
 * F2 finder and F9 history, and the price list a customer's classification brings. The static
 * constructor builds customers, products, a wholesale list and an earlier invoice in reserved
 * number ranges. Each test instance closes the cashier's shifts and opens a new one before the
 * sale screen is built. Dialogs are answered from timers while the screen waits, and results are
 * read from the order's tables and the screen's dataset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Model.PDV;
using static RallaTor.Tests.Data.Database;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;
using Xunit;
using static RallaTor.Tests.Tienda.PantallaPos;

namespace RallaTor.Tests.Tienda
{
    /// <summary>
    /// Runs as Q5CAJERO, a seller granted the sale, payment and three customer modules.
    /// </summary>
    public class DatosClienteTests : ScreenTest
    {
        /// <summary>
        /// Clears every row in the reserved ranges before inserting, so a rerun starts from the
        /// same data. CSS1 names classification 97510, whose children 97511 and 97512 hold the
        /// lists.
        /// </summary>
        static DatosClienteTests()
        {
            Exec("DELETE FROM CG_USER_ROLES WHERE USER_ID = 'Q5CAJERO'",
                 "DELETE FROM CG_MODULE_ROLES WHERE ROLE = 'Q5CAJA'",
                 "DELETE FROM WMS_USUARIOS WHERE USUARIO = 'Q5CAJERO'",
                 "DELETE FROM WMS_SOCIOS WHERE SOCIO BETWEEN 97501 AND 97509",
                 "DELETE FROM WMS_SOCIOS_X_CLASIFICACION WHERE SOCIO BETWEEN 97501 AND 97509 OR CLASIFICACION BETWEEN 97510 AND 97512",
                 "DELETE FROM WMS_CLASIFICACIONES WHERE CLASIFICACION BETWEEN 97510 AND 97512",
                 "DELETE FROM WMS_SKUS WHERE SKU BETWEEN 97501 AND 97502",
                 "DELETE FROM WMS_SKUS_X_CLASIFICACION WHERE CLASIFICACION BETWEEN 97510 AND 97512",
                 "DELETE FROM WMS_DOCUMENTOS WHERE DOCUMENTO = 97509",
                 "DELETE FROM WMS_SKUS_X_DOCUMENTO WHERE DOCUMENTO = 97509",
                 "DELETE FROM CG_PARAMETERS WHERE PARAMETER = 'CSS1'",
                 "INSERT INTO CG_PARAMETERS (PARAMETER, VALUE) VALUES ('CSS1', '97510')",
                 "INSERT INTO WMS_CLASIFICACIONES (CLASIFICACION, PADRE, DESCRIPCION) VALUES (97510, NULL, 'Listas C1'), (97511, 97510, 'Detalle C1'), (97512, 97510, 'Mayoreo C1')",
                 // the walk-in customer (NSCF) the orders start with
                 "INSERT INTO WMS_SOCIOS (SOCIO, NIT, NOMBRE, CLIENTE) SELECT 1, 'CF', 'Consumidor Final', 'X' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM WMS_SOCIOS WHERE SOCIO = 1)",
                 "SELECT SETVAL(WMS_S_SOCIO, 99000)",  // new customers numbered after the tests' own
                 "INSERT INTO WMS_SOCIOS (SOCIO, SOCIO_ALTERNO, NIT, NOMBRE, CLIENTE) VALUES (97501, 'C1MAY', 'C1-0002', 'Cliente Mayoreo C1', 'X')",
                 "INSERT INTO WMS_SOCIOS_X_CLASIFICACION (SOCIO, CLASIFICACION) VALUES (97501, 97512)",
                 // a customer found with F2, with an invoice of two hammers
                 "INSERT INTO WMS_SOCIOS (SOCIO, SOCIO_ALTERNO, NIT, NOMBRE, CLIENTE) VALUES (97502, 'C1BUS', 'C1-0003', 'Cliente Buscado C1', 'X')",
                 "INSERT INTO WMS_DOCUMENTOS (DOCUMENTO, TIPO_DOCUMENTO, SITUACION, SOCIO, SERIE, NO_DOCUMENTO, FECHA_EMISION) VALUES (97509, 'F', 3, 97502, 'C1', 9, SYSDATE)",
                 "INSERT INTO WMS_SKUS_X_DOCUMENTO (DOCUMENTO, LINEA, SKU, CANTIDAD) VALUES (97509, 1, 97501, 2)",
                 "INSERT INTO WMS_SKUS (SKU, SKU_ALTERNO, DESCRIPCION, MONEDA_PRECIO_BASE, PRECIO_BASE) VALUES (97501, 'C1MART', 'Martillo C1', 1, 4500), (97502, 'C1FOCO', 'Foco C1', 1, 1250)",
                 // the wholesale list has its own price for the hammer only
                 "INSERT INTO WMS_SKUS_X_CLASIFICACION (SKU, CLASIFICACION, PRECIO, MONEDA_PRECIO) VALUES (97501, 97512, 4050, 1)",
                 "INSERT INTO WMS_USUARIOS (USUARIO, NOMBRES, APELLIDOS, PASSWORD, VENDEDOR) VALUES ('Q5CAJERO', 'Cajero', 'C1', 'c1', 'X')",
                 "INSERT INTO CG_USER_ROLES (USER_ID, ROLE) VALUES ('Q5CAJERO', 'Q5CAJA')",
                 "INSERT INTO CG_MODULE_ROLES (MODULE, ROLE) VALUES ('TDA_MainPOS', 'Q5CAJA'), ('TDA_Payments', 'Q5CAJA'), ('TDA_Customer', 'Q5CAJA'), ('TDA_NewCustomer', 'Q5CAJA'), ('TDA_AlterCustomer', 'Q5CAJA')");
        }

        public DatosClienteTests() : base("Q5CAJERO")
        {
            Exec("UPDATE WMS_JORNADAS SET FECHA_CIERRE = SYSDATE WHERE USUARIO = 'Q5CAJERO'");
            // Each test gets a new shift with opening amount 0 on this till, after the earlier
            // ones are closed.
            CApp.bll.ExecuteSql("OpenPOS", Params("USUARIO", "Q5CAJERO", "MONTO", "0", "CAJA", Program.Caja.ToString()), "PDV");
        }

        // The NIT typed in F3's box and Enter, as the cashier does.
        static void Nit(FrmDatosProducto d, string nit)
        {
            DevExpress.XtraEditors.ButtonEdit be = (DevExpress.XtraEditors.ButtonEdit)Field(d, "nitButtonEdit");
            be.Text = nit;
            // Sends Return to the box's KeyDown handler, as the cashier's Enter would.
            Call(d, "nitButtonEdit_KeyDown", be, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void F3_FindsTheCustomerByNit_SavesItOnTheOrder_TheHeaderShowsItsPriceList_AnUnknownNitAsksToCreateIt()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            CApp.MainForm = pos;
            try
            {
                Type(pos, "C1MART");
                // The order whose SOCIO the test checks.
                decimal documento = pos.Order;

                // an unknown NIT: the code asks whether to create it; "no" leaves the fields empty
                box.Answer = text => DialogResult.Cancel;
                // Answers Cancel to the create question, then presses Escape, so the order stays
                // on customer 1, the walk-in customer.
                using (Timer t = Answer<FrmDatosProducto>(d => { Nit(d, "9-9999-9999"); Call(d, "FrmDatosProducto_KeyDown", d, new KeyEventArgs(Keys.Escape)); }))
                    pos.btnDatosCliente_Click(null, null);
                Assert.Equal(new[] { "Cliente no existe. ¿Desea crearlo?" }, box.Shown);
                // Still customer 1, the one the order started with.
                Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT SOCIO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + documento)));

                // Cleared, so the known NIT must add no message.
                box.Shown.Clear();
                using (Timer t = Answer<FrmDatosProducto>(d => { Nit(d, "C1-0002"); Call(d, "FrmDatosProducto_KeyDown", d, new KeyEventArgs(Keys.F12)); }))
                    Key(pos, Keys.F3);
                Assert.Empty(box.Shown);
                Assert.Equal(97501m, Convert.ToDecimal(Scalar("SELECT SOCIO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + documento)));
                // The header row of the screen's dataset takes the customer's name. The panel
                // caption ends with the description of its classification 97512.
                Assert.Equal("Cliente Mayoreo C1", pos.DsPedido.TDA_DATOS_DOCUMENTO[0]["NOMBRE"]);
                Assert.EndsWith("Mayoreo C1", ((Control)Field(pos, "dockPanel2")).Text);
            }
            finally { pos.Dispose(); }
        }
    
        [Fact]
        public void AltF9_RegistersACustomer_AFieldOffItsPatternIsRefused_TheSameNitUpdatesIt()
        {
            frmMainPOS pos = (frmMainPOS)CApp.CreateForm(typeof(frmMainPOS), false);
            CApp.MainForm = pos;
            string nit = Program.regexNit;
            // The NIT pattern is swapped for digits, dash, digits, and put back in finally.
            Program.regexNit = "[0-9]+-[0-9]+";
            // Removes any 555-19 left by an earlier run, so the first registration creates the
            // customer rather than updating it.
            Exec("DELETE FROM WMS_SOCIOS WHERE NIT = '555-19'");
            try
            {
                // Each answer sets the NIT and calls Buscar, then fills name and phone. When
                // Aceptar leaves the form open, NIT 555-19 is tried instead with the same phone.
                Func<string, string, Action<FrmRegCliente>> registro = (n, telefono) => f =>
                {
                    DevExpress.XtraEditors.TextEdit txtNit = (DevExpress.XtraEditors.TextEdit)Field(f, "txtNit");
                    txtNit.Text = n;
                    // Buscar is called with true right after the NIT is set, before name and
                    // phone.
                    Call(f, "Buscar", true);
                    ((DevExpress.XtraEditors.TextEdit)Field(f, "txtNombre")).Text = "Registro C1";
                    ((DevExpress.XtraEditors.TextEdit)Field(f, "txtTelefono")).Text = telefono;
                    Aceptar(f);
                    if (f.DialogResult == DialogResult.None) { txtNit.Text = "555-19"; Aceptar(f); }
                };
                // R1-19 is refused with the message, and the retry creates 555-19 with phone 2222.
                using (Timer t = Answer(registro("R1-19", "2222")))
                    Key(pos, Keys.Alt | Keys.F9);
                Assert.Equal(new[] { "El dato no es válido" }, box.Shown);
                // The same NIT again, now with phone 8888.
                using (Timer t = Answer(registro("555-19", "8888")))
                    Key(pos, Keys.Alt | Keys.F9);
                // The GROUP BY gives a single line, and its count of 1 shows both registrations
                // left one row. It carries the second phone, with the cashier as modifier.
                Assert.Equal("Registro C1:8888:Q5CAJERO:1", Scalar("SELECT NOMBRE || ':' || TELEFONOS || ':' || MODIFICADO_POR || ':' || COUNT(1) FROM WMS_SOCIOS WHERE NIT = '555-19' GROUP BY NOMBRE, TELEFONOS, MODIFICADO_POR"));
            }
            finally { Program.regexNit = nit; pos.Dispose(); }
        }

        [Fact]
        public void F3_ShowsTheCustomerLoadedByNitAndByF2_F9ListsItsInvoices_F12PutsItOnTheOrder()
        {
            frmMainPOS pos = Pos();
            try
            {
                Type(pos, "C1MART");
                List<string> vistos = new List<string>();
                // Joins the dialog's NIT, name and code boxes, to show which customer is loaded.
                Func<FrmDatosProducto, string> campos = d => ((Control)Field(d, "nitButtonEdit")).Text + "|" + ((Control)Field(d, "clienteButtonEdit")).Text + "|" + ((Control)Field(d, "codigoTextEdit")).Text;
                // Three timers, for F9's history, F2's finder and F3's dialog. Each answers its
                // own form type while the form that opened it waits.
                using (Timer h = Answer<frmHistoricoFactSocio>(f => { vistos.Add(((DataGridView)Field(f, "grid")).Rows.Count + " líneas"); f.Close(); }))
                using (Timer b = Answer<RallaTor.Tienda.MainForms.Finders.frmFindCustomer>(f =>
                {
                    ((Control)Field(f, "txtBuscar")).Text = "buscado c1";
                    // Buscar with lowercase text must still find Cliente Buscado C1. Elegir is a
                    // private method of the finder's base class, reached through that type.
                    Call(f, "Buscar");
                    typeof(RallaTor.Tienda.MainForms.Finders.frmBuscar).GetMethod("Elegir", Any).Invoke(f, null);
                    // Setting DialogResult closes the finder with OK.
                    f.DialogResult = DialogResult.OK;
                }))
                using (Timer t = Answer<FrmDatosProducto>(d =>
                {
                    Nit(d, "C1-0002");
                    vistos.Add(campos(d));
                    Call(d, "FrmDatosProducto_KeyDown", d, new KeyEventArgs(Keys.F2));
                    vistos.Add(campos(d));
                    // F9 lists the loaded customer's invoices. Invoice 97509 has one line, of two
                    // hammers.
                    Call(d, "FrmDatosProducto_KeyDown", d, new KeyEventArgs(Keys.F9));
                    Call(d, "FrmDatosProducto_KeyDown", d, new KeyEventArgs(Keys.F12));
                }))
                    Key(pos, Keys.F3);
                // The fields after the NIT, then after F2, then the history's line count.
                Assert.Equal(new[] { "C1-0002|Cliente Mayoreo C1|C1MAY", "C1-0003|Cliente Buscado C1|C1BUS", "1 líneas" }, vistos);
                Assert.Empty(box.Shown);
                // F12 puts the customer from F2, not the one from the NIT, on the order.
                Assert.Equal(97502m, Convert.ToDecimal(Scalar("SELECT SOCIO FROM WMS_DOCUMENTOS WHERE DOCUMENTO = " + pos.Order)));
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void F3_ACustomerWithAPriceList_TheLinesAddedTakeItsPrices_TheBasePriceWhereItHasNone()
        {
            frmMainPOS pos = Pos();
            try
            {
                // The customer goes on the order before any line is added.
                using (Timer t = Answer<FrmDatosProducto>(d => { Nit(d, "C1-0002"); Call(d, "FrmDatosProducto_KeyDown", d, new KeyEventArgs(Keys.F12)); }))
                    Key(pos, Keys.F3);
                Type(pos, "C1MART");
                Type(pos, "C1FOCO");
                // The hammer takes the wholesale list's 4050. The bulb, with no price there, keeps
                // its base 1250.
                Assert.Equal(new[] { "C1MART:4050", "C1FOCO:1250" }, pos.DsPedido.TDA_DETALLE_PEDIDO.Cast<DsPDV.TDA_DETALLE_PEDIDORow>()
                    .Select(r => r.SKU_ALTERNO + ":" + r.PRECIO_UNITARIO.ToString("0")));
            }
            finally { pos.Dispose(); }
        }

        [Fact]
        public void AltF9_TheNitTypedWithoutEnter_SavesTheTypedNameAndPhone()
        {
            frmMainPOS pos = Pos();
            // Removed beforehand, so the NIT is new.
            Exec("DELETE FROM WMS_SOCIOS WHERE NIT = '55520-1'");
            try
            {
                using (Timer t = Answer<FrmRegCliente>(f =>
                {
                    ((DevExpress.XtraEditors.TextEdit)Field(f, "txtNit")).Text = "55520-1";
                    ((DevExpress.XtraEditors.TextEdit)Field(f, "txtNombre")).Text = "Diego Mora C1";
                    ((DevExpress.XtraEditors.TextEdit)Field(f, "txtTelefono")).Text = "2555-1212";
                    // Aceptar runs with no Enter in the NIT box and no Buscar.
                    Aceptar(f);
                }))
                    Key(pos, Keys.Alt | Keys.F9);
                Assert.Equal("Diego Mora C1:2555-1212", Scalar("SELECT NOMBRE || ':' || TELEFONOS FROM WMS_SOCIOS WHERE NIT = '55520-1'"));
            }
            finally { pos.Dispose(); }
        }
    }
}
