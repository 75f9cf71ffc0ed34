/*
 * Loads and saves this workstation's point-of-sale settings, stored as values under the
 * application's key in HKEY_CURRENT_USER, and shows them in a vertical grid. On load, the
 * connection and language lists are read from XML files next to the executable, and the registry
 * values are copied into grid rows. The Impresoras\Ticket and Impresoras\Preimpresos subkeys are
 * created if they are missing. Accepting writes every row back to the same value names, so load
 * and save must keep those names in step. Function keys are routed to the buttons' handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI.FormBases;
using DevExpress.XtraVerticalGrid;
using RallaTor.GUI;
using RallaTor.BLL;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmConfiguration : frmBase
    {
        /// <summary>
        /// InitializeComponent must run first, so that the controls exist when the form is passed
        /// to CApp.TraducirForm.
        /// </summary>
        public frmConfiguration() : base()
        {
            InitializeComponent();
            CApp.TraducirForm(this);
        }

        /// <summary>
        /// Static, so other code can read the IBM setting without holding this form. It is filled
        /// only when the form loads and finds the application key.
        /// </summary>
        public static string isIBM = "";
        /// <summary>
        /// Holds the print-format code: the digit read from FormatoImpresion on load, and on save
        /// the first character of the chosen combo item.
        /// </summary>
        public string MiFormato;

        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            // ReadXml adds rows to whatever the dataset already holds, so it is emptied first.
            this.dsConexiones.Clear();
            this.dsConexiones.ReadXml(CApp.ExeDir + "Conexiones.xml");
            DataSet ds = new DataSet();
            ds.ReadXml(CApp.ExeDir + "Idiomas.xml");
            // The first table of Idiomas.xml feeds the language lookup. Nombre is both the display
            // and the value member, so the language name itself is what gets stored under Idioma.
            this.lueIdioma.DataSource = ds.Tables[0];
            this.lueIdioma.DisplayMember = "Nombre";
            this.lueIdioma.ValueMember = "Nombre";
            Microsoft.Win32.RegistryKey lr = Microsoft.Win32.Registry.CurrentUser;
            lr = lr.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
            // If the application key does not exist, nothing is loaded and no subkeys are created,
            // so every row stays empty.
            if (lr != null)
            {
                // Caja defaults to 1 when the value is absent. The other values default to an
                // empty string.
                this.rowCaja.Properties.Value = lr.GetValue("Caja", 1);
                this.rowEsquema.Properties.Value = lr.GetValue("Conexion", "");
                this.rowRuta.Properties.Value = lr.GetValue("Path", "");
                this.rowLicencia.Properties.Value = lr.GetValue("Licence", "");
                this.rowIdioma.Properties.Value = lr.GetValue("Idioma", "");
                this.rowLineas.Properties.Value = lr.GetValue("LineasDocumento", "");
                this.MiFormato = Convert.ToString(lr.GetValue("FormatoImpresion", ""));

                //Datos CardReader
                this.erTipoLector.Properties.Value = lr.GetValue("TipoLector", "");
                this.erNombreCR.Properties.Value = lr.GetValue("NombreLector", "");

                this.rowIBM.Properties.Value = lr.GetValue("IBM", "");
                isIBM = Convert.ToString(this.rowIBM.Properties.Value = lr.GetValue("IBM", ""));

                // Maps the stored digit to a combo item. Any value other than "0" or "1",
                // including an absent one read as "", shows "2 - Base de Datos".
                switch (this.MiFormato)
                {
                    case "0":
                        this.rowFormato.Properties.Value = "0 - Ticket";
                        break;
                    case "1":
                        this.rowFormato.Properties.Value = "1 - PreImpreso";
                        break;
                    default:
                        this.rowFormato.Properties.Value = "2 - Base de Datos";
                        break;
                }

                // This path is relative to the application key. When the subkey is missing, the
                // else branch creates Impresoras and Ticket, and the ticket rows stay empty.
                lr = lr.OpenSubKey(@"Impresoras\Ticket", true);
                if (lr != null)
                {
                    this.rowFactTkt.Properties.Value = lr.GetValue("Factura", "");
                    this.rowNCTkt.Properties.Value = lr.GetValue("Nota de Credito", "");
                    this.rowValeTkt.Properties.Value = lr.GetValue("Vale", "");
                }
                else
                {
                    lr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                    lr.CreateSubKey("Impresoras");
                    lr = lr.OpenSubKey("Impresoras", true);
                    lr.CreateSubKey("Ticket");
                }

                // Opened by absolute path, because lr may now point at Ticket or be null.
                // Impresoras is sure to exist here, since the ticket block above either found it
                // or created it.
                lr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
                if (lr != null)
                {
                    this.rowFactPre.Properties.Value = lr.GetValue("Factura", "");
                    this.rowNCPre.Properties.Value = lr.GetValue("Nota de Credito", "");
                    this.rowValePre.Properties.Value = lr.GetValue("Vale", "");
                    this.rowPagarePre.Properties.Value = lr.GetValue("Pagare", "");
                    this.rowGarantiaPre.Properties.Value = lr.GetValue("Garantia", "");
                    this.rowCertificadoPre.Properties.Value = lr.GetValue("Certificado", "");
                    this.rowImpresora_Arqueos.Properties.Value = lr.GetValue("Arqueos", "");
                }
                else
                {
                    lr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras", true);
                    lr.CreateSubKey("Preimpresos");
                }
                
            }

        }

        private void frmConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so these keys reach the form even while the grid has focus.
            // Escape uses PerformClick so the button's Cancel DialogResult closes the form. F12
            // calls the handler directly, which saves but sets no DialogResult, so the form stays
            // open.
            switch (e.KeyCode)
            {
                case Keys.F10:
                    this.btnReportes_Click(null, null);
                    break;
                case Keys.F11:
                    this.btnGarantias_Click(null, null);
                    break;
                case Keys.F12:
                    this.btnAceptar_Click(null, null);
                    break;
                case Keys.Escape:
                    this.btnCancelar.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Writes in a fixed order: the main values first, then the ticket printers, then the
        /// preprinted printers. Each subkey is created if it is missing.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey lr = Microsoft.Win32.Registry.CurrentUser;
            lr = lr.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
            lr.SetValue("Caja", this.rowCaja.Properties.Value);
            lr.SetValue("Conexion", this.rowEsquema.Properties.Value);
            lr.SetValue("Path", this.rowRuta.Properties.Value);
            lr.SetValue("Licence", this.rowLicencia.Properties.Value);
            lr.SetValue("Idioma", this.rowIdioma.Properties.Value);
            lr.SetValue("LineasDocumento", this.rowLineas.Properties.Value);

            // The combo items begin with their code digit, so the first character is the stored
            // value: "1 - PreImpreso" becomes "1".
            this.MiFormato = Convert.ToString(this.rowFormato.Properties.Value);
            MiFormato = MiFormato.Substring(0, 1);

            lr.SetValue("FormatoImpresion", MiFormato);
            lr.SetValue("IBM", this.rowIBM.Properties.Value);

            //Datos del CardReader
            lr.SetValue("TipoLector", this.erTipoLector.Properties.Value);
            lr.SetValue("NombreLector", this.erNombreCR.Properties.Value);

            // Relative to the application key. If the subkey is missing, Impresoras and Ticket are
            // created and lr is reopened on Ticket, so the writes below land there.
            lr = lr.OpenSubKey(@"Impresoras\Ticket", true);
            if (lr == null)
            {
                lr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
                lr.CreateSubKey("Impresoras");
                lr = lr.OpenSubKey("Impresoras", true);
                lr.CreateSubKey("Ticket");
                lr = lr.OpenSubKey("Ticket", true);
            }

            // The printer names are written through ObjToStr, while the main values above are
            // written as the row objects.
            lr.SetValue("Factura", this.rowFactTkt.Properties.Value.ObjToStr());
            lr.SetValue("Nota de Credito", this.rowNCTkt.Properties.Value.ObjToStr());
            lr.SetValue("Vale", this.rowValeTkt.Properties.Value.ObjToStr());


            // The ticket step guarantees that Impresoras exists, so the fallback only has to
            // create Preimpresos.
            lr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras\Preimpresos", true);
            if (lr == null)
            {
                lr = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0\Impresoras", true);
                lr.CreateSubKey("Preimpresos");
                lr = lr.OpenSubKey("Preimpresos", true);
            }

            lr.SetValue("Factura", this.rowFactPre.Properties.Value.ObjToStr());
            lr.SetValue("Nota de Credito", this.rowNCPre.Properties.Value.ObjToStr());
            lr.SetValue("Vale", this.rowValePre.Properties.Value.ObjToStr());
            lr.SetValue("Pagare", this.rowPagarePre.Properties.Value.ObjToStr());
            lr.SetValue("Garantia", this.rowGarantiaPre.Properties.Value.ObjToStr());
            lr.SetValue("Certificado", this.rowCertificadoPre.Properties.Value.ObjToStr());
            lr.SetValue("Arqueos", this.rowImpresora_Arqueos.Properties.Value.ObjToStr());

        }

        private void btnReportes_Click(object sender, EventArgs e)
        {
            // The report form is opened through CApp.CreateForm.
            Reportes.frmReportes Reportes = (Reportes.frmReportes)CApp.CreateForm(typeof(Reportes.frmReportes), true);
        }

        private void btnDiccionario_Click(object sender, EventArgs e)
        {
            // CApp.idioma is set before frmIdiomas is created so the dictionary form starts from
            // the selected language. Idioma is then written at once, without waiting for Aceptar.
            CApp.idioma = this.rowIdioma.Properties.Value.ToString();
            frmIdiomas frm = (frmIdiomas)CApp.CreateForm(typeof(frmIdiomas), true);
            Microsoft.Win32.RegistryKey lr = Microsoft.Win32.Registry.CurrentUser;
            lr = lr.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
            lr.SetValue("Idioma", this.rowIdioma.Properties.Value);
        }

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void vGridControl1_Click(object sender, EventArgs e)
        {

        }

        private void btnGarantias_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frmConfigWarranty frm = new frmConfigWarranty();
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
