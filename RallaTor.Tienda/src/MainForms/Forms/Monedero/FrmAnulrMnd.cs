/*
 * Lists the current shift's payments in a read-only grid and, depending on the mode letter given
 * to the constructor, lets the user reverse or reprint the focused payment. Construction first
 * reads the provider credentials from C_PM into fields and then loads the grid. A reversal checks
 * that the payment has no invoice and that the user has access. It then sends a reverse request
 * with those credentials and records the reversal in the database only when the provider answers
 * "00". A reprint looks up a print format, has a stored procedure generate the voucher and then
 * starts a batch script. Esc, F5 and F6 reach the same handlers as the buttons.
 */
namespace RallaTor.Tienda.MainForms.Forms.Monedero
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using RallaTor.GUI;
    using RallaTor.Model.General;
    using RallaTor.Tienda.Aloprepago.AloExpress;
    using RallaTor.Tienda.Properties;
    using RallaTor.Utils;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form's KeyDown handler receives F5, F6 and
    /// Esc even while the grid has focus.
    /// </summary>
    public class FrmAnulrMnd : Form
    {
        private PanelControl pnMain;
        private PanelControl pnClientArea;
        private DevExpress.XtraGrid.GridControl gcVouchers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVouchers;
        private DevExpress.XtraGrid.Columns.GridColumn colASOCIACION;
        private DevExpress.XtraGrid.Columns.GridColumn colCLIENTE;
        private DevExpress.XtraGrid.Columns.GridColumn colMONTO;
        private DevExpress.XtraGrid.Columns.GridColumn colREFERENCIA;
        private DevExpress.XtraGrid.Columns.GridColumn colNOMBRE;
        private DevExpress.XtraGrid.Columns.GridColumn colDOCUMENTO;
        private DevExpress.XtraGrid.Columns.GridColumn colFACTURA;
        private DevExpress.XtraGrid.Columns.GridColumn colFECHA;
        private PanelControl pnCaption;
        private Label lbCaption;
        private PanelControl pnButtons;
        private SimpleButton btnReimprimir;
        private SimpleButton sbtnAnular;
        private SimpleButton btnCancelar;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Entity, user and key for the provider's security block. LlenarParametros fills them from
        /// the first C_PM row during construction, and Anular_Trans reads them when building each
        /// request.
        /// </summary>
        private string varEntMEA;
        private string varUsrMEA;
        private string varPwdMEA;
        private string varMontoR;
        private string varDoc;
        private string varMoned;

        /// <summary>
        /// "A" shows only the annul button and "R" shows only the reprint button; null or any other
        /// value leaves both hidden. The grid is loaded in every case.
        /// </summary>
        public FrmAnulrMnd(string tipo)
        {
            // InitializeComponent must run first because it creates the grid that LlenarGrid
            // binds. Reading parameters before the grid means that when C_PM has no row,
            // construction stops before any grid query.
            this.InitializeComponent();
            this.LlenarParametros();
            this.LlenarGrid();
            string str = tipo;
            if (str != null)
            {
                if (!(str == "A"))
                {
                    if (!(str == "R"))
                    {
                        return;
                    }
                }
                else
                {
                    this.sbtnAnular.Visible = true;
                    return;
                }
                // Reached only for "R", because both the "A" branch and the branch for any other
                // non-null value return before this line.
                this.btnReimprimir.Visible = true;
            }
        }

        /// <summary>
        /// Runs the reversal in a fixed order. The focused row is checked, then the invoice cell,
        /// then access. The reverse request is sent to the provider, request and response are
        /// written to disk, and the result code decides whether the database is updated. Every
        /// refusal ends with a message and changes nothing.
        /// </summary>
        private void Anular_Trans()
        {
            // With no focused row, for example on an empty grid, the method does nothing and shows
            // no message.
            if (this.gvVouchers.FocusedRowHandle >= 0)
            {
                // A null or DBNull cell converts to an empty string, so a payment with no invoice
                // value counts as unassociated and can be reversed.
                if (Convert.ToString(this.gvVouchers.GetRowCellValue(this.gvVouchers.FocusedRowHandle, "FACTURA")) == string.Empty)
                {
                    // The access check runs only after the invoice check passes, so a payment tied
                    // to an invoice is refused without asking for permission.
                    if (CApp.ValidateAccess("AnlrMA", "Anula un Pago con Monedero Alo"))
                    {
                        string strReferencia = Convert.ToString(this.gvVouchers.GetRowCellValue(this.gvVouchers.FocusedRowHandle, "REFERENCIA"));
                        string sUsuario = "";
                        // A supervisor who authorized the action takes precedence over the
                        // logged-in user as the user recorded for the reversal.
                        if ((CApp.Sup != null) && (CApp.Sup != ""))
                        {
                            sUsuario = CApp.Sup;
                        }
                        else
                        {
                            sUsuario = CApp.usuario;
                        }
                        // The request pairs the security block, built from the fields loaded at
                        // construction, with the focused row's reference and the fixed service
                        // code "29".
                        INTEGRACIONSP integracionsp = new INTEGRACIONSP();
                        tipoInfoSeguridad tipoInfoSeguridad1 = new tipoInfoSeguridad();
                        tipoInfoSeguridad1.Entidad = this.varEntMEA;
                        tipoInfoSeguridad1.Usuario = this.varUsrMEA;
                        tipoInfoSeguridad1.Clave = this.varPwdMEA;
                        tipoInfoServicio tipoInfoServicio1 = new tipoInfoServicio();
                        tipoInfoServicio1.Referencia = strReferencia;
                        tipoInfoServicio1.Servicio = "29";
                        ReversarServicio reversarServicio1 = new ReversarServicio();
                        reversarServicio1.InfoServicio = tipoInfoServicio1;
                        reversarServicio1.InfoSeguridad = tipoInfoSeguridad1;
                        // An exception thrown by this call is not caught in this method.
                        ServicioReversadoOutput output = integracionsp.ReversarServicio(reversarServicio1);
                        // The real key has already been sent by this point. It is masked here so
                        // the request written out below carries asterisks, not the key.
                        tipoInfoSeguridad1.Clave = "********";
                        // Request and response are serialized as XML to two fixed files. Any
                        // exception while writing them is swallowed, so the result check below
                        // runs either way.
                        try
                        {
                            XmlSerializer serializer4 = new XmlSerializer(typeof(ReversarServicio));
                            StreamWriter writer4 = new StreamWriter(@"C://ReversarServicio1.xml");
                            serializer4.Serialize(writer4, reversarServicio1);
                            writer4.Close();
                            XmlSerializer serializer5 = new XmlSerializer(typeof(ServicioReversadoOutput));
                            StreamWriter writer5 = new StreamWriter(@"C://ReversarServicioOutput1.xml");
                            serializer5.Serialize(writer5, output);
                            writer5.Close();
                        }
                        catch (Exception)
                        {
                        }
                        // "00" is the only code treated as success. Only then is the reversal
                        // recorded in the database. Any other code shows the provider's
                        // description and records nothing.
                        if (output.ErrorCodigo == "00")
                        {
                            this.RegistroBDAPago(strReferencia, sUsuario);
                        }
                        else
                        {
                            CApp.ShowMessage("No se puede realizar la anulación " + output.ErrorDes, "Pagos Monedero Aló", false);
                        }
                    }
                    else
                    {
                        CApp.ShowMessage("No tienes permisos para realizar la anulación", "Pagos Monedero Aló", false);
                    }
                }
                else
                {
                    CApp.ShowMessage("No se puede anular un pago con el Monedero Aló asociado a una factura/recibo", "Pagos Monedero Aló", false);
                }
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The form has no ControlBox, so this and Esc are the ways out. Closed, not disposed:
            // a modal form that disposes itself leaves its owner disabled under Mono.
            base.Close();
        }

        /// <summary>
        /// Reads the focused row's reference and prints it. Unlike the reversal path, having no
        /// focused row shows a message here.
        /// </summary>
        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            if (this.gvVouchers.FocusedRowHandle >= 0)
            {
                string id = Convert.ToString(this.gvVouchers.GetRowCellValue(this.gvVouchers.FocusedRowHandle, "REFERENCIA"));
                this.imprimir(id);
            }
            else
            {
                CApp.ShowMessage("Seleccione un Pago con el Monedero Aló para realizar la reimpresión", "Pagos Monedero Aló", false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Neither handler reads its sender or event arguments, so they are called directly with
        /// null.
        /// </summary>
        private void FrmAnulrMnd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.btnCancelar_Click(null, null);
                    return;

                case Keys.F6:
                    this.btnReimprimir_Click(null, null);
                    return;

                case Keys.F5:
                    // F5 acts only when the annul button is visible, so a form opened in reprint
                    // mode cannot annul through the keyboard.
                    if (this.sbtnAnular.Visible)
                    {
                        this.sbtnAnular_Click(null, null);
                    }
                    return;
            }
        }

        /// <summary>
        /// Builds the print format and hands it to imprimirVoucher with the voucher id and an empty
        /// printer name. Any exception from the lookup, the number conversions or imprimirVoucher's
        /// missing-path branch ends up in the message below.
        /// </summary>
        private void imprimir(string id)
        {
            try
            {
                object formatoRegistro = null;
                QueryParams parameters = new QueryParams();
                parameters.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VMA");
                CgRefCodes codigos = new CgRefCodes();
                Helpers.Merge(CApp.bll.getTypedDataSet(codigos.GetType(), codigos.DOMAINS.TableName, parameters), codigos);
                // The format comes from RV_MPCC02 on the first matching row. If no row matches,
                // the index throws and the catch below shows the message instead of printing.
                string pFormato = Helpers.Nvl(formatoRegistro, codigos.DOMAINS[0].RV_MPCC02).ToString();
                // The reference must be numeric, because a non-numeric value fails in
                // Convert.ToInt64 and is reported through the same catch.
                this.imprimirVoucher(Convert.ToInt64(id), "", Convert.ToInt64(pFormato));
            }
            catch (Exception exception)
            {
                CApp.ShowMessage(exception.Message, "Vouchers Monedero Aló", true);
            }
        }

        /// <summary>
        /// Generates the voucher through WMS_P_GENERAR_IMPRVO, keyed by voucher id, format and
        /// current user. It then runs imprimir.bat from the startup folder, passing the name of the
        /// text file to print.
        /// </summary>
        private void imprimirVoucher(long voucher, string Impresora, long formato)
        {
            string pApp = Application.StartupPath;
            QueryParams parameters = new QueryParams();
            if (pApp != string.Empty)
            {
                // The script runs with a hidden window. Process.Start returns without waiting for
                // it to finish.
                ProcessStartInfo info = new ProcessStartInfo(pApp + @"/imprimir.bat");
                info.WindowStyle = ProcessWindowStyle.Hidden;
                string argumentos = "";
                string ttxt = Helpers.ObjToStr(CApp.GetParam("TTXT"));
                // A TTXT value of "U" names the file after the current user. Otherwise it is named
                // after the voucher id, so voucher 1234 gives "1234.txt ". The trailing space
                // separates it from anything appended to the arguments.
                if (ttxt == "U")
                {
                    argumentos = CApp.usuario + ".txt ";
                }
                else
                {
                    long num = voucher;
                    argumentos = num.ToString() + ".txt ";
                }
                info.Arguments = argumentos;
                // Failures from the procedure or from starting the script are shown here with
                // their own caption and never reach imprimir's catch.
                try
                {
                    parameters.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                    parameters.AddReplaceParam("FORMATO", formato.ToString());
                    parameters.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                    CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", parameters, "PDV");
                    // Waits 2000 ms after the procedure runs before the print script is started.
                    Thread.Sleep(2000);
                    Process.Start(info);
                    string hcv = Helpers.Nvl(CApp.GetParam("HCV"), "").ToString();
                    // When HCV is "1", the whole generate, wait and print sequence runs a second
                    // time to produce another copy.
                    if (hcv == "1")
                    {
                        // The second copy repeats the same three parameters and the same script
                        // arguments, so it prints the same file name.
                        parameters.AddReplaceParam("ID_TR_TARJ", voucher.ToString());
                        parameters.AddReplaceParam("FORMATO", formato.ToString());
                        parameters.AddReplaceParam("USUARIO", CApp.usuario.ToString());
                        CApp.bll.ExecuteSql("WMS_P_GENERAR_IMPRVO", parameters, "PDV");
                        Thread.Sleep(2000);
                        Process.Start(info);
                    }
                }
                catch (Exception exception)
                {
                    CApp.ShowMessage(exception.Message, "Impresion de Documentos", true);
                }
            }
            else
            {
                // Reached only when the startup path is empty. The caller's catch turns this into
                // a message.
                throw new Exception("No esta Definido el Parametro UATI");
            }
        }

        /// <summary>
        /// Lays out a caption panel at the top, a button panel at the bottom and the grid filling
        /// the rest. The three buttons are docked right in the order Salir, Anular, Reimprimir.
        /// Both action buttons start hidden, and Salir carries DialogResult.Cancel. The FECHA and
        /// DOCUMENTO columns are never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnMain = new PanelControl();
            this.pnClientArea = new PanelControl();
            this.gcVouchers = new DevExpress.XtraGrid.GridControl();
            this.gvVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colREFERENCIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colASOCIACION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCLIENTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOMBRE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMONTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFECHA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFACTURA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDOCUMENTO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnCaption = new PanelControl();
            this.lbCaption = new Label();
            this.pnButtons = new PanelControl();
            this.btnReimprimir = new SimpleButton();
            this.sbtnAnular = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            ((ISupportInitialize) this.pnMain).BeginInit();
            this.pnMain.SuspendLayout();
            ((ISupportInitialize) this.pnClientArea).BeginInit();
            this.pnClientArea.SuspendLayout();
            ((ISupportInitialize) this.gcVouchers).BeginInit();
            ((ISupportInitialize) this.gvVouchers).BeginInit();
            ((ISupportInitialize) this.pnCaption).BeginInit();
            this.pnCaption.SuspendLayout();
            ((ISupportInitialize) this.pnButtons).BeginInit();
            this.pnButtons.SuspendLayout();
            base.SuspendLayout();
            this.pnMain.Controls.Add(this.pnClientArea);
            this.pnMain.Controls.Add(this.pnCaption);
            this.pnMain.Controls.Add(this.pnButtons);
            this.pnMain.Dock = DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new Size(966, 446);
            this.pnMain.TabIndex = 8;
            this.pnClientArea.Controls.Add(this.gcVouchers);
            this.pnClientArea.Dock = DockStyle.Fill;
            this.pnClientArea.Location = new System.Drawing.Point(2, 42);
            this.pnClientArea.Name = "pnClientArea";
            this.pnClientArea.Size = new Size(962, 333);
            this.pnClientArea.TabIndex = 4;
            this.gcVouchers.DataMember = "WMS_V_TARJETAS_BCR";
            this.gcVouchers.Dock = DockStyle.Fill;
            this.gcVouchers.EmbeddedNavigator.Name = "";
            this.gcVouchers.Location = new System.Drawing.Point(2, 2);
            this.gcVouchers.MainView = this.gvVouchers;
            this.gcVouchers.Name = "gcVouchers";
            this.gcVouchers.Size = new Size(958, 329);
            this.gcVouchers.TabIndex = 6;
            this.gcVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvVouchers });
            this.gvVouchers.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gvVouchers.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gvVouchers.Appearance.DetailTip.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.DetailTip.Options.UseFont = true;
            this.gvVouchers.Appearance.Empty.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.Empty.Options.UseFont = true;
            this.gvVouchers.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.EvenRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gvVouchers.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.FilterPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.FixedLine.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.FixedLine.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.FocusedCell.Options.UseFont = true;
            this.gvVouchers.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.FocusedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.FooterPanel.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.FooterPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupButton.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.GroupButton.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupFooter.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.GroupFooter.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupPanel.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.GroupPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.GroupRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.GroupRow.Options.UseFont = true;
            this.gvVouchers.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvVouchers.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gvVouchers.Appearance.HorzLine.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.HorzLine.Options.UseFont = true;
            this.gvVouchers.Appearance.OddRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.OddRow.Options.UseFont = true;
            this.gvVouchers.Appearance.Preview.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.Preview.Options.UseFont = true;
            this.gvVouchers.Appearance.Row.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.Row.Options.UseFont = true;
            this.gvVouchers.Appearance.RowSeparator.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.RowSeparator.Options.UseFont = true;
            this.gvVouchers.Appearance.SelectedRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.SelectedRow.Options.UseFont = true;
            this.gvVouchers.Appearance.TopNewRow.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.TopNewRow.Options.UseFont = true;
            this.gvVouchers.Appearance.VertLine.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvVouchers.Appearance.VertLine.Options.UseFont = true;
            this.gvVouchers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colREFERENCIA, this.colASOCIACION, this.colCLIENTE, this.colNOMBRE, this.colMONTO, this.colFECHA, this.colFACTURA, this.colDOCUMENTO });
            this.gvVouchers.GridControl = this.gcVouchers;
            this.gvVouchers.Name = "gvVouchers";
            this.gvVouchers.OptionsBehavior.Editable = false;
            this.gvVouchers.OptionsView.ShowGroupPanel = false;
            this.colASOCIACION.Caption = "ASOCIACION";
            this.colASOCIACION.FieldName = "ASOCIACION";
            this.colASOCIACION.Name = "colASOCIACION";
            this.colASOCIACION.Visible = true;
            this.colASOCIACION.VisibleIndex = 0;
            this.colASOCIACION.Width = 169;
            this.colCLIENTE.Caption = "CLIENTE";
            this.colCLIENTE.FieldName = "CLIENTE";
            this.colCLIENTE.Name = "colCLIENTE";
            this.colCLIENTE.Visible = true;
            this.colCLIENTE.VisibleIndex = 1;
            this.colCLIENTE.Width = 114;
            this.colMONTO.Caption = "MONTO";
            this.colMONTO.DisplayFormat.FormatString = "n2";
            this.colMONTO.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMONTO.FieldName = "MONTO";
            this.colMONTO.Name = "colMONTO";
            this.colMONTO.Visible = true;
            this.colMONTO.VisibleIndex = 2;
            this.colMONTO.Width = 120;
            this.colREFERENCIA.Caption = "REFERENCIA";
            this.colREFERENCIA.FieldName = "REFERENCIA";
            this.colREFERENCIA.Name = "colREFERENCIA";
            this.colREFERENCIA.Visible = true;
            this.colREFERENCIA.VisibleIndex = 0;
            this.colREFERENCIA.Width = 152;
            this.colNOMBRE.Caption = "NOMBRE";
            this.colNOMBRE.FieldName = "NOMBRE";
            this.colNOMBRE.Name = "colNOMBRE";
            this.colNOMBRE.Visible = true;
            this.colNOMBRE.VisibleIndex = 3;
            this.colNOMBRE.Width = 96;
            this.colDOCUMENTO.Caption = "DOCUMENTO";
            this.colDOCUMENTO.FieldName = "DOCUMENTO";
            this.colDOCUMENTO.Name = "colDOCUMENTO";
            this.colFACTURA.Caption = "FACTURA";
            this.colFACTURA.FieldName = "FACTURA";
            this.colFACTURA.Name = "colFACTURA";
            this.colFACTURA.Visible = true;
            this.colFACTURA.VisibleIndex = 5;
            this.colFACTURA.Width = 158;
            this.colFECHA.Caption = "FECHA";
            this.colFECHA.FieldName = "FECHA";
            this.colFECHA.Name = "colFECHA";
            this.colFECHA.Width = 128;
            this.pnCaption.Appearance.BackColor = SystemColors.InactiveCaption;
            this.pnCaption.Appearance.Options.UseBackColor = true;
            this.pnCaption.Controls.Add(this.lbCaption);
            this.pnCaption.Dock = DockStyle.Top;
            this.pnCaption.Location = new System.Drawing.Point(2, 2);
            this.pnCaption.Name = "pnCaption";
            this.pnCaption.Size = new Size(962, 40);
            this.pnCaption.TabIndex = 3;
            this.lbCaption.BackColor = Color.Transparent;
            this.lbCaption.Dock = DockStyle.Fill;
            this.lbCaption.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbCaption.Location = new System.Drawing.Point(2, 2);
            this.lbCaption.Name = "lbCaption";
            this.lbCaption.Size = new Size(958, 36);
            this.lbCaption.TabIndex = 0;
            this.lbCaption.Text = "Pagos con Monedero Aló";
            this.lbCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.pnButtons.Controls.Add(this.btnReimprimir);
            this.pnButtons.Controls.Add(this.sbtnAnular);
            this.pnButtons.Controls.Add(this.btnCancelar);
            this.pnButtons.Dock = DockStyle.Bottom;
            this.pnButtons.Location = new System.Drawing.Point(2, 375);
            this.pnButtons.Name = "pnButtons";
            this.pnButtons.Size = new Size(962, 69);
            this.pnButtons.TabIndex = 5;
            this.btnReimprimir.Appearance.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnReimprimir.Appearance.Options.UseFont = true;
            this.btnReimprimir.Appearance.Options.UseTextOptions = true;
            this.btnReimprimir.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.btnReimprimir.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.btnReimprimir.Dock = DockStyle.Right;
            this.btnReimprimir.Image = Resources.ec0016_48;
            this.btnReimprimir.Location = new System.Drawing.Point(495, 2);
            this.btnReimprimir.Name = "btnReimprimir";
            this.btnReimprimir.Size = new Size(155, 65);
            this.btnReimprimir.TabIndex = 5;
            this.btnReimprimir.Text = "[F6]                                           Reimprimir";
            this.btnReimprimir.Visible = false;
            this.btnReimprimir.Click += new EventHandler(this.btnReimprimir_Click);
            this.sbtnAnular.Appearance.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.sbtnAnular.Appearance.Options.UseFont = true;
            this.sbtnAnular.Appearance.Options.UseTextOptions = true;
            this.sbtnAnular.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.sbtnAnular.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.sbtnAnular.Dock = DockStyle.Right;
            this.sbtnAnular.Image = Resources.ni0072_32;
            this.sbtnAnular.Location = new System.Drawing.Point(650, 2);
            this.sbtnAnular.Name = "sbtnAnular";
            this.sbtnAnular.Size = new Size(155, 65);
            this.sbtnAnular.TabIndex = 4;
            this.sbtnAnular.Text = "[F5]                                                                         Anular";
            this.sbtnAnular.Visible = false;
            this.sbtnAnular.Click += new EventHandler(this.sbtnAnular_Click);
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Appearance.Options.UseTextOptions = true;
            this.btnCancelar.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.btnCancelar.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.btnCancelar.Dock = DockStyle.Right;
            this.btnCancelar.Image = Resources.ni0019_32;
            this.btnCancelar.Location = new System.Drawing.Point(805, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new Size(155, 65);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "[Esc]                                                          Salir";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(966, 446);
            base.ControlBox = false;
            base.Controls.Add(this.pnMain);
            base.KeyPreview = true;
            base.Name = "FrmAnulrMnd";
            base.ShowInTaskbar = false;
            base.KeyDown += new KeyEventHandler(this.FrmAnulrMnd_KeyDown);
            ((ISupportInitialize) this.pnMain).EndInit();
            this.pnMain.ResumeLayout(false);
            ((ISupportInitialize) this.pnClientArea).EndInit();
            this.pnClientArea.ResumeLayout(false);
            ((ISupportInitialize) this.gcVouchers).EndInit();
            ((ISupportInitialize) this.gvVouchers).EndInit();
            ((ISupportInitialize) this.pnCaption).EndInit();
            this.pnCaption.ResumeLayout(false);
            ((ISupportInitialize) this.pnButtons).EndInit();
            this.pnButtons.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Loads the payments for the current shift, Program.Jornada, from WMS_V_TRANSMONEDEROALO.
        /// The data source is cleared first, so an empty result removes the rows of the previous
        /// load instead of leaving them on screen.
        /// </summary>
        private void LlenarGrid()
        {
            this.gcVouchers.DataSource = null;
            QueryParams parameters = new QueryParams();
            parameters.AddReplaceParam("JORNADA", Program.Jornada.ToString());
            DataSet dataSet = CApp.bll.getDataSet("PDV", "WMS_V_TRANSMONEDEROALO", parameters);
            // When no table or no rows come back, the grid stays without a data source rather than
            // binding an empty table.
            if ((dataSet.Tables.Count > 0) && (dataSet.Tables[0].Rows.Count > 0))
            {
                this.gcVouchers.DataSource = dataSet.Tables[0];
            }
        }

        private void LlenarParametros()
        {
            QueryParams parameters = new QueryParams();
            DataSet dataSet = CApp.bll.getDataSet("PDV", "C_PM", parameters);
            object[] itemArray = new object[3];
            // This assumes C_PM returns at least one row whose first three columns are entity,
            // user and key, in that order. With no rows the constructor throws and the form never
            // opens.
            itemArray = dataSet.Tables[0].Rows[0].ItemArray;
            this.varEntMEA = itemArray[0].ToString();
            this.varUsrMEA = itemArray[1].ToString();
            this.varPwdMEA = itemArray[2].ToString();
        }

        /// <summary>
        /// Records a reversal through WMS_P_IATMONEDEROALO with the reference, the authorizing user
        /// and the current shift. Anular_Trans calls it only after the provider returns "00".
        /// </summary>
        private void RegistroBDAPago(string refer, string usrauto)
        {
            QueryParams parameters = new QueryParams();
            if (refer == "")
            {
                parameters.AddReplaceParam("prefer", DBNull.Value.ToString());
            }
            else
            {
                parameters.AddReplaceParam("prefer", refer);
            }
            if (usrauto == "")
            {
                parameters.AddReplaceParam("pusrauto", DBNull.Value.ToString());
            }
            else
            {
                parameters.AddReplaceParam("pusrauto", usrauto);
            }
            // The reversal is tied to the current shift, the same value that filters the grid.
            parameters.AddReplaceParam("pjornada", Program.Jornada.ToString());
            CApp.bll.ExecuteSql("WMS_P_IATMONEDEROALO", parameters, "PDV");
        }

        /// <summary>
        /// Shared by the button and by F5.
        /// </summary>
        private void sbtnAnular_Click(object sender, EventArgs e)
        {
            // The grid is reloaded whether or not the reversal succeeded, so it always reflects
            // the current shift's state.
            this.Anular_Trans();
            this.LlenarGrid();
        }
    }
}
