/*
 * Dialog on the point-of-sale screen that attaches a loyalty card to the current sale document.
 * The cashier either types a 20-character card number or looks the customer up by ID or passport.
 * On load, LlenarParametros reads the service base URL and the company and branch codes.
 * btnAsigCli_Click then calls the loyalty web service through RequestPOST to get the cardholder's
 * name, card number and point balance. It records the card–document link in the database, writes
 * the card onto the main form's order dataset, and closes. The fields vartarj and pts carry
 * results from the helper methods back to the click handler. Service errors are shown to the
 * cashier and written through BitacoraErrorWS.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Text;
using RallaTor.Utils;
using RallaTor.GUI;

namespace RallaTor.Tienda.MainForms.Forms.MisPuntos
{
    /// <summary>
    /// Opened by other code. It reads and writes Program.FrmMainPos.DsPedido, so a main POS form
    /// with a loaded order must exist while this dialog is used.
    /// </summary>
    public class frmTarjCli : Form
    {
        private DevExpress.XtraEditors.PanelControl pnCaption;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.PanelControl pnlModAfiliac;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtTarjet;
        private DevExpress.XtraEditors.SimpleButton btnAsigCli;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnConsCed;
        private System.Windows.Forms.MaskedTextBox txtcedula;
        private System.Windows.Forms.RadioButton rbtnmpasaport;
        private System.Windows.Forms.RadioButton rbtnmcedula;
        private System.ComponentModel.IContainer components = null;

        //Varibles Mis puntos
        string varUrlPts;
        /// <summary>
        /// Together with varUrlPts, filled by LlenarParametros during Load and sent as cod_empresa
        /// and cod_sucursal in every service request.
        /// </summary>
        string varCodemprPts;
        string varCodsucPts;
        /// <summary>
        /// Card number found by ConsDatosCed. It stays unset until an ID lookup succeeds.
        /// Consultar_Puntos uses it when it is passed an empty card number.
        /// </summary>
        string vartarj;
        /// <summary>
        /// Balance string returned by Consultar_Puntos, later parsed with decimal.Parse. It keeps
        /// its previous value whenever the query is skipped.
        /// </summary>
        string pts;

        public frmTarjCli()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it sets up what the handlers depend on: the
        /// cédula mask, a 21-character limit on the card box, the cédula radio checked by default,
        /// and the wiring of Load, both text boxes and the three buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTarjCli));
            this.pnCaption = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlModAfiliac = new DevExpress.XtraEditors.PanelControl();
            this.btnConsCed = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtcedula = new System.Windows.Forms.MaskedTextBox();
            this.rbtnmpasaport = new System.Windows.Forms.RadioButton();
            this.rbtnmcedula = new System.Windows.Forms.RadioButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label32 = new System.Windows.Forms.Label();
            this.txtTarjet = new System.Windows.Forms.TextBox();
            this.btnAsigCli = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).BeginInit();
            this.pnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).BeginInit();
            this.pnlModAfiliac.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnCaption
            // 
            this.pnCaption.Appearance.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.label1);
            this.pnCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(0, 0);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new System.Drawing.Size(522, 40);
            this.pnCaption.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(518, 36);
            this.label1.TabIndex = 1;
            this.label1.Text = "Puntos";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlModAfiliac
            // 
            this.pnlModAfiliac.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModAfiliac.Controls.Add(this.btnConsCed);
            this.pnlModAfiliac.Controls.Add(this.groupBox3);
            this.pnlModAfiliac.Location = new System.Drawing.Point(0, 41);
            this.pnlModAfiliac.Name = "pnlModAfiliac";
            this.pnlModAfiliac.Size = new System.Drawing.Size(522, 195);
            this.pnlModAfiliac.TabIndex = 33;
            // 
            // btnConsCed
            // 
            this.btnConsCed.AllowFocus = false;
            this.btnConsCed.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsCed.Appearance.Options.UseFont = true;
            this.btnConsCed.Appearance.Options.UseTextOptions = true;
            this.btnConsCed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnConsCed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnConsCed.Image = RallaTor.Tienda.Properties.Resources.ec0046_24;
            this.btnConsCed.Location = new System.Drawing.Point(483, 11);
            this.btnConsCed.Name = "btnConsCed";
            this.btnConsCed.Size = new System.Drawing.Size(34, 35);
            this.btnConsCed.TabIndex = 6;
            this.btnConsCed.TabStop = false;
            this.btnConsCed.Text = "Consulta Información";
            this.btnConsCed.Click += new System.EventHandler(this.btnConsCed_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtcedula);
            this.groupBox3.Controls.Add(this.rbtnmpasaport);
            this.groupBox3.Controls.Add(this.rbtnmcedula);
            this.groupBox3.Controls.Add(this.simpleButton1);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.txtTarjet);
            this.groupBox3.Controls.Add(this.btnAsigCli);
            this.groupBox3.Location = new System.Drawing.Point(12, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(465, 170);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tarjeta del Cliente";
            // 
            // txtcedula
            // 
            this.txtcedula.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcedula.Location = new System.Drawing.Point(218, 61);
            this.txtcedula.Mask = "0-0000-0000";
            this.txtcedula.Name = "txtcedula";
            this.txtcedula.Size = new System.Drawing.Size(233, 29);
            this.txtcedula.TabIndex = 1;
            this.txtcedula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcedula_KeyDown);
            this.txtcedula.TextChanged += new System.EventHandler(this.txtcedula_TextChanged);
            // 
            // rbtnmpasaport
            // 
            this.rbtnmpasaport.AutoSize = true;
            this.rbtnmpasaport.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnmpasaport.Location = new System.Drawing.Point(100, 62);
            this.rbtnmpasaport.Name = "rbtnmpasaport";
            this.rbtnmpasaport.Size = new System.Drawing.Size(115, 26);
            this.rbtnmpasaport.TabIndex = 3;
            this.rbtnmpasaport.Text = "Pasaporte";
            this.rbtnmpasaport.UseVisualStyleBackColor = true;
            this.rbtnmpasaport.CheckedChanged += new System.EventHandler(this.rbtnmpasaport_CheckedChanged);
            // 
            // rbtnmcedula
            // 
            this.rbtnmcedula.AutoSize = true;
            this.rbtnmcedula.Checked = true;
            this.rbtnmcedula.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnmcedula.Location = new System.Drawing.Point(9, 61);
            this.rbtnmcedula.Name = "rbtnmcedula";
            this.rbtnmcedula.Size = new System.Drawing.Size(88, 26);
            this.rbtnmcedula.TabIndex = 2;
            this.rbtnmcedula.TabStop = true;
            this.rbtnmcedula.Text = "Cédula";
            this.rbtnmcedula.UseVisualStyleBackColor = true;
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseTextOptions = true;
            this.simpleButton1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.simpleButton1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.simpleButton1.Image = RallaTor.Tienda.Properties.Resources.ni0072_32;
            this.simpleButton1.Location = new System.Drawing.Point(291, 113);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(91, 42);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "Salir";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(50, 30);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(112, 22);
            this.label32.TabIndex = 26;
            this.label32.Text = "Tarjeta No. :";
            // 
            // txtTarjet
            // 
            this.txtTarjet.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarjet.Location = new System.Drawing.Point(218, 26);
            this.txtTarjet.MaxLength = 21;
            this.txtTarjet.Name = "txtTarjet";
            this.txtTarjet.Size = new System.Drawing.Size(233, 29);
            this.txtTarjet.TabIndex = 0;
            this.txtTarjet.TextChanged += new System.EventHandler(this.txtTarjet_TextChanged);
            this.txtTarjet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTarjet_KeyDown);
            // 
            // btnAsigCli
            // 
            this.btnAsigCli.AllowFocus = false;
            this.btnAsigCli.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAsigCli.Appearance.Options.UseFont = true;
            this.btnAsigCli.Appearance.Options.UseTextOptions = true;
            this.btnAsigCli.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAsigCli.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAsigCli.Image = ((System.Drawing.Image)(resources.GetObject("btnAsigCli.Image")));
            this.btnAsigCli.Location = new System.Drawing.Point(82, 113);
            this.btnAsigCli.Name = "btnAsigCli";
            this.btnAsigCli.Size = new System.Drawing.Size(184, 42);
            this.btnAsigCli.TabIndex = 4;
            this.btnAsigCli.TabStop = false;
            this.btnAsigCli.Text = "Asignar Compra";
            this.btnAsigCli.Click += new System.EventHandler(this.btnAsigCli_Click);
            // 
            // frmTarjCli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 236);
            this.ControlBox = false;
            this.Controls.Add(this.pnlModAfiliac);
            this.Controls.Add(this.pnCaption);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTarjCli";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmTarjCli_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnCaption)).EndInit();
            this.pnCaption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlModAfiliac)).EndInit();
            this.pnlModAfiliac.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The card path runs when the ID box has no entry, and the ID path runs otherwise. Each
        /// path links card and document through WMS_ADocTarMisPts, checks CUMPLEPTS for a greeting,
        /// shows name, points and colones, stores the card on the document, and closes. A failed
        /// length check or ID lookup leaves the form open for another try.
        /// </summary>
        private void btnAsigCli_Click(object sender, EventArgs e)
        {
            // With no document, or no TOTAL on it, there is nothing to attach a card to, so the
            // dialog closes.
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count == 0 || Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"] == DBNull.Value)
            {
                CApp.ShowMessage("No puedes asociar el cliente si no tienes productos", "Mis Puntos", true);
                this.Close();
                this.Dispose();
                return;
            }

            // The factor is read before either path runs and must parse as a decimal.
            decimal factor = decimal.Parse(CApp.bll.GetSingleValue("C_Factor", "PDV").ToString());
            // An empty ID box reads as "" in passport mode and as the bare mask literals " -    -"
            // in cédula mode. Either value means no ID was entered, so the card-number path runs.
            if (txtcedula.Text == "" || txtcedula.Text == " -    -")
            {
                // The card number must be exactly 20 characters, even though the box accepts 21.
                if (txtTarjet.Text.Length < 20 || txtTarjet.Text.Length > 20)
                {
                    txtTarjet.Focus();
                    CApp.ShowMessage("¡El número de tarjeta debe ser de 20 caracteres!", "Afiliación", true);
                }
                else
                {
                    QueryParams parametros = new QueryParams();
                    parametros.AddReplaceParam("pTARJETA", txtTarjet.Text);
                    parametros.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    // On this path the database link is written before any web-service call, so it
                    // is stored even if a later lookup fails or throws.
                    CApp.bll.ExecuteSql("WMS_ADocTarMisPts", parametros, "PDV");

                    string parsex;
                    QueryParams par = new QueryParams();
                    par.AddReplaceParam("pTARJETA", txtTarjet.Text);
                    // A result other than "0" or empty is treated as the cardholder's name and
                    // shown in the greeting.
                    parsex = CApp.bll.GetSingleValue("CUMPLEPTS", par, "PDV").ToString();
                    if (parsex != "0" && parsex != "")
                    {
                        CApp.ShowMessage("Felicidades " + parsex + " portador(a) de esta tarjeta esta cumpliendo años", "Mis Puntos", true);
                    }

                    // parsex is reused here. It now holds the name from the information service,
                    // or an empty string when that reply was not a success, in which case no
                    // balance message is shown.
                    parsex = ConsDatos();
                    // A card of "0" skips the points query.
                    if (txtTarjet.Text != "0")
                        pts = Consultar_Puntos(txtTarjet.Text);

                    if (parsex != "")
                    {
                        // Points are converted to colones by dividing by C_Factor, and everything
                        // from the last '.' on is dropped. For example, 1255 points with a factor
                        // of 2 gives 627.5, shown as "627". A factor of zero throws.
                        decimal total = decimal.Parse(pts) / factor;
                        string totaldol = total.ToString();
                        if (totaldol.IndexOf('.') > 0)
                        {
                            totaldol = totaldol.ToString().Substring(0, totaldol.ToString().LastIndexOf('.'));
                        }

                        CApp.ShowMessage("Cliente: " + parsex + " Puntos: " + pts + " (" + totaldol + " colones)", "Mis Puntos", true);
                    }
                    // The card goes onto the sale document only after the database association and
                    // the greeting.
                    Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1 = txtTarjet.Text;
                    this.Close();
                    this.Dispose();
                }
            }
            else
            {
                // Reached only when the ID box has an entry. Because typing in one box clears the
                // other, the card box is normally empty here. If it is not, the click does
                // nothing.
                if (txtTarjet.Text == "" && txtcedula.Text != "")
                {
                    // Returns the name and, on success, also sets vartarj.
                    string strresp = ConsDatosCed();
                    // No card found means the click ends with the form open and the document
                    // untouched. ConsDatosCed has already shown and logged any service error.
                    if (string.IsNullOrEmpty(vartarj))
                        return;
                    // txtTarjet is always empty on this path, so Consultar_Puntos falls back to
                    // vartarj. ConsDatosCed must therefore run first, because it is what sets
                    // vartarj.
                    if (txtTarjet.Text != "0")
                        pts = Consultar_Puntos(txtTarjet.Text);

                    QueryParams parametros = new QueryParams();
                    parametros.AddReplaceParam("pTARJETA", vartarj);
                    parametros.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    // Unlike the card path, the link here is written only after the ID lookup and
                    // the points query have run.
                    CApp.bll.ExecuteSql("WMS_ADocTarMisPts", parametros, "PDV");
                    Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1 = vartarj;
                    // In the ID path, the cardholder's name is kept in the document's
                    // OBSERVACIONES.
                    Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].OBSERVACIONES = strresp;

                    string parsex;
                    QueryParams par = new QueryParams();
                    par.AddReplaceParam("pTARJETA", vartarj);
                    parsex = CApp.bll.GetSingleValue("CUMPLEPTS", par, "PDV").ToString();
                    if (parsex != "0" && parsex != "")
                    {
                        CApp.ShowMessage("Felicidades " + parsex + " portador(a) de esta tarjeta esta cumpliendo años", "Mis Puntos", true);
                    }

                    if (strresp != "")
                    {
                        decimal total = decimal.Parse(pts) / factor;
                        string totaldol = total.ToString();
                        if (totaldol.IndexOf('.') > 0)
                        {
                            totaldol = totaldol.ToString().Substring(0, totaldol.ToString().LastIndexOf('.'));
                        }

                        CApp.ShowMessage("Cliente: " + strresp + " Puntos: " + pts + " (" + totaldol + " colones)", "Mis Puntos", true);
                    }
                    this.Close();
                    this.Dispose();
                }
            }       
        }

        /// <summary>
        /// Returns the card's balance as a whole-number string, or "0" when the reply does not have
        /// the expected shape. Exceptions from RequestPOST are not caught here.
        /// </summary>
        private string Consultar_Puntos(string ptarjeta)
        {
            string tarj = "";
            if (ptarjeta == "") tarj = vartarj;
            else tarj = ptarjeta;

            string parametrosJson;
            string pagina = varUrlPts + "consultar_puntos.php";
            // Values are concatenated unescaped into the form body, so a card number must not
            // contain '&' or '='.
            string nuevosparametros = "url_respuesta=" + varUrlPts + "prueba_respuesta.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&numero_tarjeta=" + tarj;
            parametrosJson = RequestPOST(pagina, nuevosparametros);
            string[] datos = parametrosJson.Split(' ');
            // The reply is split on spaces and must have exactly six tokens. The third token is
            // the balance, with any decimal part dropped, e.g. "1500.75" becomes "1500". Any other
            // token count yields "0".
            if (datos.Length == 6)
            {
                string sald = datos[2].ToString();
                if (sald.LastIndexOf('.') > 0)
                {
                    sald = sald.Substring(0, sald.LastIndexOf('.'));
                }
                return sald;
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Looks up cardholder information by card number, with consulta_cedula=0. It returns the
        /// values of the first two fields joined by a space, or an empty string on failure.
        /// Example: the reply "&lt;br&gt;nombre=Ana&lt;br&gt;apellido=Mora" becomes
        /// "*nombre=Ana*apellido=Mora", splits into ["", "nombre=Ana", "apellido=Mora"], and yields
        /// "Ana Mora".
        /// </summary>
        private string ConsDatos()
        {
            string strresp = "";
            string resp;
            string campos = "url_respuesta=" + varUrlPts + "prueba_respuesta_informacion.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&consulta_cedula=0&numero_tarjeta=" + txtTarjet.Text;
            resp = RequestPOST(varUrlPts + "consultar_informacion.php", campos);
            // Trimming lets a reply with leading whitespace or a newline still match the "<br>"
            // prefix test.
            resp = resp.Trim();
            // A successful reply starts with "<br>". Splitting on it leaves an empty field 0, then
            // key=value fields. The values of fields 1 and 2 are joined into the name. Any other
            // reply is shown to the cashier and logged.
            if (resp.StartsWith("<br>"))
            {
                // Turning each tag into '*' allows a split on one character. A '*' inside a value
                // would also split there.
                resp = resp.Replace("<br>", "*");
                string[] datoswser = resp.Split('*');
                if (datoswser.Length > 1)
                {
                    // GetValue(1) keeps only the text between the first and second '=' of a field,
                    // so a value that itself contains '=' is cut at that character.
                    string nom = datoswser[1].ToString().Split('=').GetValue(1).ToString();
                    strresp = nom + ' ' + datoswser[2].ToString().Split('=').GetValue(1).ToString();
                }
            }
            else
            {
                CApp.ShowMessage(resp, "Tarjeta Cliente - Consulta Datos", true);
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_informacion.php " + resp, campos);
            }
            return strresp;
        }

        /// <summary>
        /// Sends the same request as ConsDatos, but with consulta_cedula=1 and the ID box's text in
        /// numero_tarjeta. In cédula mode that text includes the mask hyphens, e.g. "1-2345-6789".
        /// It also sets vartarj.
        /// </summary>
        private string ConsDatosCed()
        {
            string strresp = "";
            string resp;
            string campos = "url_respuesta=" + varUrlPts + "prueba_respuesta_informacion.php&tipo_respuesta=1&cod_empresa=" + varCodemprPts + "&cod_sucursal=" + varCodsucPts + "&consulta_cedula=1&numero_tarjeta=" + txtcedula.Text;
            resp = RequestPOST(varUrlPts + "consultar_informacion.php", campos);
            resp = resp.Trim();
            if (resp.StartsWith("<br>"))
            {
                resp = resp.Replace("<br>", "*");
                string[] datoswser = resp.Split('*');
                if (datoswser.Length > 1)
                {
                    string nom = datoswser[1].ToString().Split('=').GetValue(1).ToString();
                    strresp = nom + ' ' + datoswser[2].ToString().Split('=').GetValue(1).ToString();
                    // The value of field 16 becomes the card number that the ID path attaches to
                    // the document and queries for points.
                    vartarj = datoswser[16].ToString().Split('=').GetValue(1).ToString();
                }
            }
            else
            {
                // The raw reply is shown as is, and the full request body goes to the log, cut to
                // 300 characters.
                CApp.ShowMessage(resp, "Afiliación - Consulta Datos Cédula", true);
                BitacoraErrorWS("WS=" + varUrlPts + "consultar_informacion.php " + resp, campos);
            }
            return strresp;
        }

        /// <summary>
        /// Sends PostData as a UTF-8 form-urlencoded body and returns the whole response text.
        /// Network and HTTP errors propagate to the caller.
        /// </summary>
        private String RequestPOST(string URL, String PostData)
        {
            //Create HttpWebRequest object
            WebRequest WReq = WebRequest.Create(URL);
            WReq.Method = "POST";

            //Convert the PostData into array of bytes
            byte[] ByteArray = Encoding.UTF8.GetBytes(PostData);

            //Set the content type for the WebRequest
            WReq.ContentType = "application/x-www-form-urlencoded";

            //Set the content length for WebRequest            
            WReq.ContentLength = ByteArray.Length;

            //We have to write the postdata to object of Stream
            Stream OutputStream = WReq.GetRequestStream();
            OutputStream.Write(ByteArray, 0, ByteArray.Length);
            // The request stream is closed before GetResponse so that the body is complete when
            // the request is sent.
            OutputStream.Close();

            //Now we have to intiate the actual request
            WebResponse WResp = WReq.GetResponse();

            //Now we have to see response from the request
            OutputStream = WResp.GetResponseStream();
            // This StreamReader constructor decodes as UTF-8 unless the response starts with a
            // byte-order mark for another encoding.
            StreamReader StrReader = new StreamReader(OutputStream);

            //We read to the end so that we can get a string
            String Response = StrReader.ReadToEnd();
            StrReader.Close();
            OutputStream.Close();
            //Close WebResponce
            WResp.Close();
            return Response;
        }   

        private void LlenarParametros()
        {
            QueryParams parametros = new QueryParams();
            DataSet ds;
            // C_PPTS is read with no parameters. If it returns no rows, the Rows[0] access below
            // throws, and this happens inside the form's Load.
            ds = CApp.bll.getDataSet("PDV", "C_PPTS", parametros);

            // Only the first row of C_PPTS is read, by column position: base URL, company code,
            // branch code. Page names are appended directly to the base URL.
            varUrlPts = ds.Tables[0].Rows[0].ItemArray[0].ToString();
            varCodemprPts = ds.Tables[0].Rows[0].ItemArray[1].ToString();
            varCodsucPts = ds.Tables[0].Rows[0].ItemArray[2].ToString();
        }

        /// <summary>
        /// Writes a web-service error through WMS_P_BITAC_E_AFIL. pError holds the page URL plus
        /// the reply and is stored at full length; pWServ holds the request body.
        /// </summary>
        private void BitacoraErrorWS(string pError, string pWServ)
        {
            // The request text stored with the error is capped at 300 characters.
            if (pWServ.Length > 300) pWServ = pWServ.Substring(0, 300);
            QueryParams parametros = new QueryParams();
            parametros.AddReplaceParam("pError", pError);
            parametros.AddReplaceParam("pWServ", pWServ);
            CApp.bll.ExecuteSql("WMS_P_BITAC_E_AFIL", parametros, "PDV");
        }

        /// <summary>
        /// "Salir" closes the dialog without touching the sale document.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtTarjet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in either box runs the same logic as the assign button.
                btnAsigCli_Click(null, null);
            }   
        }
        /// <summary>
        /// Opens frmAfiliacion modally. Nothing from it is read back into this dialog's boxes.
        /// </summary>
        private void btnConsCed_Click(object sender, EventArgs e)
        {
            // The affiliation dialog opens only when the user has that access.
            if (CApp.ValidateAccess("Afiliacion", "Integracion Pago de Servicios"))
            {
                frmAfiliacion frm = new frmAfiliacion();
                frm.ShowDialog(); 
            }
        }

        private void frmTarjCli_Load(object sender, EventArgs e)
        {
            // This must run before any service call, since every request URL is built from these
            // values.
            LlenarParametros();
        }

        private void txtTarjet_TextChanged(object sender, EventArgs e)
        {
            // Each box clears the other, so only one lookup holds text. btnAsigCli_Click picks the
            // card or ID path from that.
            txtcedula.Text = "";
        }

        /// <summary>
        /// Mirrors txtTarjet_TextChanged for the ID box.
        /// </summary>
        private void txtcedula_TextChanged(object sender, EventArgs e)
        {
            txtTarjet.Text = "";
        }

        private void rbtnmpasaport_CheckedChanged(object sender, EventArgs e)
        {
            // Passport numbers are free text, so the mask is removed. Choosing cédula again
            // restores the "0-0000-0000" mask.
            if (rbtnmpasaport.Checked)
            {
                txtcedula.Mask = "";
            }
            else
            {
                txtcedula.Mask = "0-0000-0000";
            }
        }

        /// <summary>
        /// Same as txtTarjet_KeyDown, for the ID box.
        /// </summary>
        private void txtcedula_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnAsigCli_Click(null, null);
            }
        }

    }
}
