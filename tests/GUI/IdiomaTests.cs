/*
 * Checks that Idioma.Traducir replaces Spanish captions with those of a language file. It covers a
 * form's controls, vertical grid rows and their children, layout groups and their nested items,
 * and a BarManager's bars and items. Every test builds a fresh translator from a small file
 * written to the temp folder, applies it to controls made in memory and reads their captions back.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.GUI;
using Xunit;

namespace RallaTor.Tests.GUI
{
    // Every phrase used here is in the language file, so no database is asked.
    public class IdiomaTests
    {
        static Idioma Traductor()
        {
            // The file path below is built by plain concatenation, so dir must end with a
            // separator; CApp.ExeDir gets the same value.
            string dir = Path.Combine(Path.GetTempPath(), "rallator-idioma") + "/";
            Directory.CreateDirectory(dir);
            // Phrases are grouped under an element named by their first letter, and (nuevo), which
            // begins with no letter, goes under Especial. Guardar and Guardar cambios share G, so
            // the hint test shows the whole phrase is matched: it gives Save changes, not Save
            // cambios.
            File.WriteAllText(dir + "prueba.xml", "<Palabras>" +
                "<A><Frase>Aceptar</Frase><Traduccion>Accept</Traduccion></A>" +
                "<C><Frase>Cantidad</Frase><Traduccion>Quantity</Traduccion></C><C><Frase>Cliente</Frase><Traduccion>Customer</Traduccion></C>" +
                "<D><Frase>Datos</Frase><Traduccion>Data</Traduccion></D>" +
                "<G><Frase>Guardar</Frase><Traduccion>Save</Traduccion></G><G><Frase>Guardar cambios</Frase><Traduccion>Save changes</Traduccion></G>" +
                "<H><Frase>Herramientas</Frase><Traduccion>Tools</Traduccion></H>" +
                "<N><Frase>Nombre</Frase><Traduccion>Name</Traduccion></N>" +
                "<P><Frase>Precio</Frase><Traduccion>Price</Traduccion></P>" +
                "<T><Frase>Total</Frase><Traduccion>Sum</Traduccion></T>" +
                "<Especial><Frase>(nuevo)</Frase><Traduccion>(new)</Traduccion></Especial></Palabras>");
            // ExeDir is set before Idioma is built, so it points at the folder that holds
            // prueba.xml.
            CApp.ExeDir = dir;
            return new Idioma("prueba");
        }

        [Fact]
        public void Traducir_TranslatesTheCaptionsOfAFormAndItsVerticalGrids()
        {
            Form form = new Form();
            Label label = new Label { Text = "Aceptar" };
            LabelControl especial = new LabelControl { Text = "(nuevo)" };
            VGridControl grid = new VGridControl();
            EditorRow precio = new EditorRow();
            precio.Properties.Caption = "Precio";
            EditorRow cantidad = new EditorRow();
            cantidad.Properties.Caption = "Cantidad";
            // cantidad hangs under precio, so its translation shows that child rows are walked as
            // well as the grid's top rows.
            precio.ChildRows.Add(cantidad);
            grid.Rows.Add(precio);
            form.Controls.AddRange(new Control[] { label, especial, grid });

            // The form holds a plain Label, a LabelControl and the grid, so each kind of caption
            // is checked in one pass.
            Traductor().Traducir(form);

            Assert.Equal("Accept", label.Text);
            Assert.Equal("(new)", especial.Text);
            Assert.Equal("Price", precio.Properties.Caption);
            Assert.Equal("Quantity", cantidad.Properties.Caption);
        }

        [Fact]
        public void Traducir_TranslatesTheCaptionsOfLayoutsAndTheirNestedGroups()
        {
            Form form = new Form();
            LayoutControl layout = new LayoutControl();
            // Root's own text is translated as well as the items inside it.
            layout.Root.Text = "Datos";
            LayoutControlGroup total = new LayoutControlGroup { Text = "Total" };
            // Nombre sits in a group inside Root, two levels down, so its translation shows nested
            // groups are followed.
            total.Items.Add(new LayoutControlItem { Text = "Nombre" });
            layout.Root.Items.Add(new LayoutControlItem { Text = "Cliente" });
            layout.Root.Items.Add(total);
            form.Controls.Add(layout);

            Traductor().Traducir(form);

            Assert.Equal("Data", layout.Root.Text);
            Assert.Equal("Customer", layout.Root.Items[0].Text);
            Assert.Equal("Sum", total.Text);
            Assert.Equal("Name", total.Items[0].Text);
        }

        [Fact]
        public void Traducir_WithABarManager_TranslatesBarsAndItems()
        {
            BarManager manager = new BarManager();
            manager.Bars.Add(new Bar { Text = "Herramientas" });
            manager.Items.Add(new BarButtonItem { Caption = "Guardar", Hint = "Guardar cambios" });

            // The form is empty; the bars and items come only from the manager passed alongside
            // it.
            Traductor().Traducir(new Form(), manager);

            Assert.Equal("Tools", manager.Bars[0].Text);
            Assert.Equal("Save", manager.Items[0].Caption);
            Assert.Equal("Save changes", manager.Items[0].Hint);
        }
    }
}
