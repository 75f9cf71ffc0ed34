/*
 * Takes the amount to charge by card against an invoice balance and sends it down one of three
 * paths: a virtual terminal charge, a path that only records the amount and issuer name, or a
 * manual-entry flag. The virtual path reads the EMI parameter to choose between the in-process
 * BNCR library call (RealizarTransaccion) and the FrmBCR dialog (RealizarTransaccionBCR). Both
 * open a Pendiente log row under a fresh Id_tr_tarj through Ini_Log_Tarjetas and close it through
 * Fin_Log_Tarjetas. Results go back through public fields plus DialogResult, so the caller reads
 * them after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;
using BNCRGL;

namespace RallaTor.Tienda.MainForms.Forms
{
    public class FrmEmisor2 : Form
    {
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton sbtnManual;
        private DevExpress.XtraEditors.SimpleButton sbtnCredomatic;
        private System.Windows.Forms.TextBox txtMonto;
        private System.Windows.Forms.Label lblMonto;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private System.Windows.Forms.Label lbCaption;
        private DevExpress.XtraEditors.SimpleButton sbtnVirtual;
        /// <summary>
        /// Set to 2 or 3 only by the virtual path; the other buttons leave it at 0.
        /// </summary>
        public decimal NumEmisor = 0;
        public string Emisor = "";
        public decimal Monto = 0;
        /// <summary>
        /// Invoice balance from the constructor; it seeds the amount box and is the upper limit for
        /// any amount entered.
        /// </summary>
        decimal Total = 0;
        /// <summary>
        /// These three are written by ref by the library or copied from FrmBCR; they stay empty
        /// when no charge runs.
        /// </summary>
        public string NumAutoriz = "";
        public string NumTarj = "";
        public string NumRef = "";
        /// <summary>
        /// Key from Sig_Id_tr_tarj that ties the Pendiente row to its final Aprobada, Reversada or
        /// Denegada row.
        /// </summary>
        public string Id_tr_tarj = "";
        /// <summary>
        /// Set only by the manual button; no amount or issuer is recorded on that path.
        /// </summary>
        public bool ingManual = false;
        /// <summary>
        /// Becomes true only on approval; DialogResult is OK after a denied virtual charge too, so
        /// callers need this flag to tell the outcomes apart.
        /// </summary>
        public bool realizado = false;
        /// <summary>
        /// Copied from FrmBCR only on an approved charge on the issuer 3 path, so it stays false
        /// everywhere else.
        /// </summary>
        public bool reversada = false;
        private System.ComponentModel.IContainer components = null;

        public FrmEmisor2(decimal total)
        {
            InitializeComponent();
            // Total is stored after the controls exist; Load copies it into the amount box later.
            Total = total;
        }

        /// <summary>
        /// Charges through the bank terminal library under issuer code 2, using this register's
        /// terminal settings. The public realizado field is set when the charge is approved, so
        /// callers can use it to tell whether this path succeeded.
        /// </summary>
        private void RealizarTransaccion()
        {
            // realiza transacción
            string opcion = "S";
            // The tax and split amounts are sent as zero, so only the sale amount carries a value.
            double iva = 0;
            double montoGravado = 0;
            double montoExcento = 0;
            double ivaDevuelto = 0;
            string error = "";
            bool exito = false;
            double propina = 0;
            // The library takes doubles, so decimal Monto is converted through its text; ToString
            // and Parse both use the current culture, so 1500.50 becomes 1500.5.
            double montoPos = double.Parse(Monto.ToString());
            string merchant = "";
            string merchantNumber = "";
            string terminalNumber = "";

            // obtiene parametros para dll
            RallaTor.Utils.QueryParams qpBNCR = new RallaTor.Utils.QueryParams();
            // Terminal settings are looked up by this register's number and issuer code 2.
            qpBNCR.AddReplaceParam("CAJA", Program.Caja.ToString());
            qpBNCR.AddReplaceParam("EMISOR", "2");
            // A "0" count means no settings row, so the else branch shows a message and nothing is
            // logged or charged.
            if (CApp.bll.GetSingleValue("HayDatos", qpBNCR, "PDV").ToString() != "0")
            {
                System.Data.DataSet dsConBNCR = CApp.bll.getDataSet("PDV", "ObtDatosB", qpBNCR);
                // If the data set comes back empty, the method returns without a message or log
                // row.
                if (dsConBNCR.Tables.Count > 0 && dsConBNCR.Tables[0].Rows.Count > 0)
                {
                    DataRow drFilaConBNCR = dsConBNCR.Tables[0].Rows[0];

                    // Columns are read by position (merchant, merchant number, terminal number),
                    // so the query's column order must stay the same.
                    merchant = drFilaConBNCR.ItemArray[0].ToString();
                    merchantNumber = drFilaConBNCR.ItemArray[1].ToString();
                    terminalNumber = drFilaConBNCR.ItemArray[2].ToString();

                    //obtengo id_tr_tarj para el log
                    RallaTor.Utils.QueryParams qpGuardarLogInicio = new RallaTor.Utils.QueryParams();
                    // The id is fetched before the first log write, and both writes use it so they
                    // refer to the same row.
                    Id_tr_tarj = CApp.bll.GetSingleValue("Sig_Id_tr_tarj", "PDV").ToString();
                    qpGuardarLogInicio.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
                    qpGuardarLogInicio.AddReplaceParam("CAJA", Program.Caja.ToString());
                    qpGuardarLogInicio.AddReplaceParam("TIPO", "Venta");
                    qpGuardarLogInicio.AddReplaceParam("USUARIO", CApp.usuario);
                    qpGuardarLogInicio.AddReplaceParam("MONTO", montoPos.ToString());
                    qpGuardarLogInicio.AddReplaceParam("ESTADO", "Pendiente");
                    qpGuardarLogInicio.AddReplaceParam("EMISOR", "2");
                    qpGuardarLogInicio.AddReplaceParam("JORNADA", Program.Jornada.ToString());
                    // The Pendiente row is written before the terminal call, so if that call
                    // throws, the row stays Pendiente and sbtnVirtual_Click shows the exception
                    // message.
                    CApp.bll.ExecuteSql("Ini_Log_Tarjetas", qpGuardarLogInicio, "PDV");

                    // realiza la transacción
                    BNCR BNCR_POS = new BNCR();
                    // The ref arguments write card, reference and authorization numbers straight
                    // into the public fields, so they hold whatever the library returned even on a
                    // denial.
                    BNCR_POS.GenerarTransaccion(merchant,
                                              merchantNumber,
                                              terminalNumber,
                                              opcion,
                                              montoPos,
                                              iva,
                                              montoGravado,
                                              montoExcento,
                                              ivaDevuelto,
                                              ref NumTarj,
                                              ref error,
                                              ref exito,
                                              ref NumRef,
                                              ref NumAutoriz,
                                              ref propina);

                    if (exito)
                    {
                        realizado = true;
                        // guarda los campos recibidos en el log como aprobada
                        RallaTor.Utils.QueryParams qpGuardarLogFin = new RallaTor.Utils.QueryParams();
                        qpGuardarLogFin.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
                        qpGuardarLogFin.AddReplaceParam("TARJETA", NumTarj);
                        qpGuardarLogFin.AddReplaceParam("AUTORIZACION", NumAutoriz);
                        qpGuardarLogFin.AddReplaceParam("REFERENCIA", NumRef);
                        qpGuardarLogFin.AddReplaceParam("ESTADO", "Aprobada");
                        qpGuardarLogFin.AddReplaceParam("ERRORES", "");
                        CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qpGuardarLogFin, "PDV");
                    }
                    else
                    {
                        // si la aprobación es false muestra el mensaje
                        RallaTor.Utils.QueryParams qpGuardarLogFin = new RallaTor.Utils.QueryParams();
                        qpGuardarLogFin.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
                        qpGuardarLogFin.AddReplaceParam("TARJETA", NumTarj);
                        qpGuardarLogFin.AddReplaceParam("AUTORIZACION", NumAutoriz);
                        qpGuardarLogFin.AddReplaceParam("REFERENCIA", NumRef);
                        qpGuardarLogFin.AddReplaceParam("ESTADO", "Denegada");
                        // A denial is logged with a fixed text, not with the library's error
                        // string.
                        qpGuardarLogFin.AddReplaceParam("ERRORES", "Transacción denegada/cancelada");
                        CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qpGuardarLogFin, "PDV");
                        CApp.ShowMessage("Transacción denegada", "Cobros y Facturación", true);
                    }

                }
            }
            else
            {
                CApp.ShowMessage("Para esta caja, no existe el merchant, merchantnumber y terminalnumber", "Cobros y Facturación", true);
            }
        }

        /// <summary>
        /// Runs the same log bracket under issuer code 3, but the charge happens in the modal
        /// FrmBCR, which gets the amount and the log id; its result fields are copied back once it
        /// closes.
        /// </summary>
        private void RealizarTransaccionBCR()
        {
            // obtiene monto
            double monto = double.Parse(Monto.ToString());
            RallaTor.Utils.QueryParams qpGuardarLogInicio = new RallaTor.Utils.QueryParams();
            Id_tr_tarj = CApp.bll.GetSingleValue("Sig_Id_tr_tarj", "PDV").ToString();
            qpGuardarLogInicio.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
            qpGuardarLogInicio.AddReplaceParam("CAJA", Program.Caja.ToString());
            qpGuardarLogInicio.AddReplaceParam("TIPO", "Venta");
            qpGuardarLogInicio.AddReplaceParam("USUARIO", CApp.usuario);
            qpGuardarLogInicio.AddReplaceParam("MONTO", monto.ToString());
            qpGuardarLogInicio.AddReplaceParam("ESTADO", "Pendiente");
            qpGuardarLogInicio.AddReplaceParam("EMISOR", "3");
            qpGuardarLogInicio.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            CApp.bll.ExecuteSql("Ini_Log_Tarjetas", qpGuardarLogInicio, "PDV");


            // realizar transacción
            FrmBCR frmBCR = new FrmBCR(Monto, Id_tr_tarj);
            // ShowDialog blocks until FrmBCR closes, so its fields are final when read below.
            frmBCR.ShowDialog();

            // valida si fue exitosa la transacción
            realizado = frmBCR.exito;

            // obtiene resultado del BCR
            NumAutoriz = frmBCR.NumAutoriz; 
            NumRef = frmBCR.NumRef;
            NumTarj = frmBCR.NumTarj;

            if (realizado)
            {
                qpGuardarLogInicio = new RallaTor.Utils.QueryParams();
                qpGuardarLogInicio.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
                qpGuardarLogInicio.AddReplaceParam("TARJETA", NumTarj);
                qpGuardarLogInicio.AddReplaceParam("AUTORIZACION", NumAutoriz);
                qpGuardarLogInicio.AddReplaceParam("REFERENCIA", NumRef);
                // An approved charge that FrmBCR reports as reversed is logged as Reversada, not
                // Aprobada.
                if (frmBCR.reversada)
                    qpGuardarLogInicio.AddReplaceParam("ESTADO", "Reversada");
                else
                    qpGuardarLogInicio.AddReplaceParam("ESTADO", "Aprobada");
                qpGuardarLogInicio.AddReplaceParam("ERRORES", "");
                reversada = frmBCR.reversada;
                CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qpGuardarLogInicio, "PDV");
            }
            else
            {
                qpGuardarLogInicio = new RallaTor.Utils.QueryParams();
                qpGuardarLogInicio.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
                qpGuardarLogInicio.AddReplaceParam("TARJETA", NumTarj);
                qpGuardarLogInicio.AddReplaceParam("AUTORIZACION", NumAutoriz);
                qpGuardarLogInicio.AddReplaceParam("REFERENCIA", NumRef);
                qpGuardarLogInicio.AddReplaceParam("ESTADO", "Denegada");
                // The error column gets FrmBCR's Motivo text.
                qpGuardarLogInicio.AddReplaceParam("ERRORES", frmBCR.Motivo);
                CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qpGuardarLogInicio, "PDV");
                CApp.ShowMessage("Transacción denegada", "Cobros y Facturación", true);
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog as Cancel and leaves every result field
            // unchanged.
            this.DialogResult = DialogResult.Cancel;
        }

        private void sbtnVirtual_Click(object sender, EventArgs e)
        {
            try
            {
                // Nvl turns a missing parameter into "", so any value other than BNCR (in any
                // case), including empty, takes the issuer 3 path.
                string emisor = Helpers.Nvl(CApp.GetParam("EMI"), "").ToString();
                // The upper limit is checked before the zero check; with Total 1000, an entry of
                // 1200 is refused, and text such as "abc" throws FormatException and is reported
                // as an invalid amount.
                if (Total < Convert.ToDecimal(txtMonto.Text))
                {
                    CApp.ShowMessage("El monto ingresado es mayor al saldo de la factura", "Cobros y Facturación", true);
                    return;
                }
                if (Convert.ToDecimal(txtMonto.Text) <= 0)
                {
                    CApp.ShowMessage("El monto debe ser mayor a cero", "Cobros y Facturación", true);
                    return;
                }
                if (emisor.ToUpper() == "BNCR")
                {
                    Emisor = "Banco Nacional de Costa Rica";
                    NumEmisor = 2;
                    Monto = Convert.ToDecimal(txtMonto.Text);
                    // realiza la transacción Virtual del BNCR
                    this.Hide();
                    RealizarTransaccion();
                }
                else
                {
                    // realiza la transacción Virtual del BCR
                    Emisor = "Banco de Costa Rica";
                    NumEmisor = 3;
                    Monto = Convert.ToDecimal(txtMonto.Text);
                    this.Hide();
                    RealizarTransaccionBCR();
                }
                // Reached after either path whether the charge was approved or denied; only
                // realizado tells them apart.
                this.DialogResult = DialogResult.OK;
            }
            catch (FormatException)
            {
                CApp.ShowMessage("Digite un monto válido", "Cobros y Facturación", true);
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cobros y Facturación", true);
            }
        }

        /// <summary>
        /// Checks the amount the same way as the virtual path, but only records Emisor and Monto;
        /// NumEmisor stays 0 and no charge or log row is made here.
        /// </summary>
        private void sbtnCredomatic_Click(object sender, EventArgs e)
        {
            try
            {
                if (Total < Convert.ToDecimal(txtMonto.Text))
                {
                    CApp.ShowMessage("El monto ingresado es mayor al saldo de la factura", "Cobros y Facturación", true);
                    return;
                }
                if (Convert.ToDecimal(txtMonto.Text) <= 0)
                {
                    CApp.ShowMessage("El monto debe ser mayor a cero", "Cobros y Facturación", true);
                    return;
                }
                Emisor = "Credomatic";
                Monto = Convert.ToDecimal(txtMonto.Text);
                this.DialogResult = DialogResult.OK;
            }
            catch (FormatException)
            {
                CApp.ShowMessage("Digite un monto válido", "Cobros y Facturación", true);
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cobros y Facturación", true);
            }
        }

        /// <summary>
        /// No amount validation runs, and Monto keeps its earlier value; the caller sees only
        /// ingManual and OK.
        /// </summary>
        private void sbtnManual_Click(object sender, EventArgs e)
        {
            try
            {
                ingManual = true;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cobros y Facturación", true);
            }
        }

        private void FrmEmisor2_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the amount box does; the handlers
            // ignore sender and args, so null is passed. F3 is caught and does nothing.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    {
                        this.sbtnVirtual_Click(null, null);
                        break;
                    }
                case Keys.F4:
                    {
                        this.sbtnCredomatic_Click(null, null);
                        break;
                    }
                case Keys.F5:
                    {
                        this.sbtnManual_Click(null, null);
                        break;
                    }
                case Keys.Escape:
                    {
                        this.btnSalir_Click(null, null);
                        break;
                    }
                case Keys.F3:
                    {
                        break;
                    }
            }
        }

        private void FrmEmisor2_Load(object sender, EventArgs e)
        {
            try
            {
                // Prefills the full balance, so pressing a key at once charges everything; the
                // text is parsed back with the same culture on click.
                txtMonto.Text = Total.ToString();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cobros y Facturación", true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created, and only during an explicit
            // Dispose, not finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; AllowFocus and TabStop are false on the buttons, so keyboard focus
        /// stays in the amount box and the function-key shortcuts keep working.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.sbtnVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnManual = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCredomatic = new DevExpress.XtraEditors.SimpleButton();
            this.txtMonto = new System.Windows.Forms.TextBox();
            this.lblMonto = new System.Windows.Forms.Label();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lbCaption = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Controls.Add(this.btnSalir);
            this.panel1.Controls.Add(this.lbCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(577, 480);
            this.panel1.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.panelControl3.Controls.Add(this.sbtnVirtual);
            this.panelControl3.Controls.Add(this.sbtnManual);
            this.panelControl3.Controls.Add(this.sbtnCredomatic);
            this.panelControl3.Controls.Add(this.txtMonto);
            this.panelControl3.Controls.Add(this.lblMonto);
            this.panelControl3.Location = new System.Drawing.Point(-1, 54);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(577, 323);
            this.panelControl3.TabIndex = 25;
            // 
            // sbtnVirtual
            // 
            this.sbtnVirtual.AllowFocus = false;
            this.sbtnVirtual.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnVirtual.Appearance.Options.UseFont = true;
            this.sbtnVirtual.Appearance.Options.UseTextOptions = true;
            this.sbtnVirtual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnVirtual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnVirtual.Image = RallaTor.Tienda.Properties.Resources.ni0113_48;
            this.sbtnVirtual.Location = new System.Drawing.Point(207, 100);
            this.sbtnVirtual.Name = "sbtnVirtual";
            this.sbtnVirtual.Size = new System.Drawing.Size(162, 73);
            this.sbtnVirtual.TabIndex = 25;
            this.sbtnVirtual.TabStop = false;
            this.sbtnVirtual.Text = " [F2] Virtual";
            this.sbtnVirtual.Click += new System.EventHandler(this.sbtnVirtual_Click);
            // 
            // sbtnManual
            // 
            this.sbtnManual.AllowFocus = false;
            this.sbtnManual.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnManual.Appearance.Options.UseFont = true;
            this.sbtnManual.Appearance.Options.UseTextOptions = true;
            this.sbtnManual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnManual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnManual.Image = RallaTor.Tienda.Properties.Resources.tpv_caja_canarias;
            this.sbtnManual.Location = new System.Drawing.Point(315, 237);
            this.sbtnManual.Name = "sbtnManual";
            this.sbtnManual.Size = new System.Drawing.Size(158, 60);
            this.sbtnManual.TabIndex = 24;
            this.sbtnManual.TabStop = false;
            this.sbtnManual.Text = "[F5]                                                                             Manual                 ";
            this.sbtnManual.Click += new System.EventHandler(this.sbtnManual_Click);
            // 
            // sbtnCredomatic
            // 
            this.sbtnCredomatic.AllowFocus = false;
            this.sbtnCredomatic.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.sbtnCredomatic.Appearance.Options.UseFont = true;
            this.sbtnCredomatic.Appearance.Options.UseTextOptions = true;
            this.sbtnCredomatic.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.sbtnCredomatic.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbtnCredomatic.Image = RallaTor.Tienda.Properties.Resources.Credomatic;
            this.sbtnCredomatic.Location = new System.Drawing.Point(103, 237);
            this.sbtnCredomatic.Name = "sbtnCredomatic";
            this.sbtnCredomatic.Size = new System.Drawing.Size(158, 60);
            this.sbtnCredomatic.TabIndex = 23;
            this.sbtnCredomatic.TabStop = false;
            this.sbtnCredomatic.Text = "[F4]                                                                                              ";
            this.sbtnCredomatic.Click += new System.EventHandler(this.sbtnCredomatic_Click);
            // 
            // txtMonto
            // 
            this.txtMonto.Location = new System.Drawing.Point(237, 19);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Size = new System.Drawing.Size(189, 29);
            this.txtMonto.TabIndex = 2;
            // 
            // lblMonto
            // 
            this.lblMonto.AutoSize = true;
            this.lblMonto.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonto.Location = new System.Drawing.Point(151, 22);
            this.lblMonto.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(67, 22);
            this.lblMonto.TabIndex = 19;
            this.lblMonto.Text = "Monto:";
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Arial", 14.25F);
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseTextOptions = true;
            this.btnSalir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnSalir.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalir.Image = RallaTor.Tienda.Properties.Resources.ni0019_32;
            this.btnSalir.Location = new System.Drawing.Point(295, 398);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(150, 61);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.TabStop = false;
            this.btnSalir.Text = "[Esc]                                                                                              Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lbCaption
            // 
            this.lbCaption.BackColor = System.Drawing.Color.Transparent;
            this.lbCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lbCaption.Location = new System.Drawing.Point(0, 0);
            this.lbCaption.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new System.Drawing.Size(575, 42);
            this.lbCaption.TabIndex = 22;
            this.lbCaption.Text = "Seleccione El Emisor";
            this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmEmisor2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(577, 480);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FrmEmisor2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmEmisor2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEmisor2_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
