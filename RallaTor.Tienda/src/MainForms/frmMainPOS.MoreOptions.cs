/*
 * Handles the extra-option buttons of the point-of-sale main form, working on the current order in
 * DsPedido: row 0 of WMS_DOCUMENTOS is the header and TDA_DETALLE_PEDIDO holds the lines. Many
 * handlers first check CApp.ValidateAccess and then run a named SQL command through CApp.bll on
 * the "PDV" connection, keyed by the document number. They then reload with RefreshData or start
 * over with newOrder. The fields exentEnabled and clicredie hold on/off state across clicks, and
 * refundEnabled blocks some actions. Most handlers end by putting focus back in the SKU box of
 * pos.ctlAddSkus1.
 */
namespace RallaTor.Tienda.MainForms
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using RallaTor.GUI;
    using RallaTor.GUI.FormBases;
    using RallaTor.Reports.BaseReports;
    using RallaTor.Tienda.Dialogs.Observations;
    using RallaTor.Tienda.MainForms.Finders;
    using RallaTor.Tienda.MainForms.Forms;
    using RallaTor.Tienda.MainForms.Forms.VelroRa;
    using RallaTor.Tienda.MainForms.Forms.Instacredit;
    using RallaTor.Tienda.MainForms.Forms.MisPuntos;
    using RallaTor.Tienda.MainForms.Forms.MultiCredits;
    using RallaTor.Utils;

    public partial class frmMainPOS : frmBase
    {
        #region

        /// <summary>
        /// Needs at least one detail line. It turns the order into a quote with
        /// "TipoDocCotizacion", reloads the form and previews the COTI report. The same prms object
        /// feeds both report datasets, TDA_V_REP_DOCUMENTOS and TDA_V_REP_DET_DOCUMENTOS.
        /// </summary>
        private void btnCotizacion_Click(object sender, EventArgs e)
        {
            if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if (CApp.ValidateAccess("Cotizaciones", "Cotizaciones"))
                {
                    var prms = new QueryParams();
                    prms.AddReplaceParam("DOCUMENTO", Order.ToString());

                    // RefreshData runs after the conversion, so the form shows the document as it
                    // is once the change is made.
                    CApp.bll.ExecuteSql("TipoDocCotizacion", prms, "PDV");

                    RefreshData();

                    var extraParams = new Hashtable
                    {
                        { "TDA_V_REP_DOCUMENTOS", prms },
                        { "TDA_V_REP_DET_DOCUMENTOS", prms }
                    };

                    // The complementary-description dataset gets its own parameter set. It adds
                    // SOCIO and USUARIO1, read from header row 0.
                    var prmsAutorizacion = new QueryParams();
                    prmsAutorizacion.AddReplaceParam("DOCUMENTO", Order.ToString());
                    prmsAutorizacion.AddReplaceParam("SOCIO", DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());
                    prmsAutorizacion.AddReplaceParam("USUARIO", DsPedido.WMS_DOCUMENTOS[0].USUARIO1);

                    extraParams.Add("DESCRIPCION_COMPLEMENTARIOS", prmsAutorizacion);

                    // SetInfo("COTI") supplies the BaseReport and CodeReport used to build the
                    // report. It also supplies the Parametros object.
                    var xrInfo = XRBase.SetInfo("COTI");

                    var report = new XRBase(xrInfo.BaseReport, xrInfo.CodeReport) { Parametros = xrInfo, BllInstance = CApp.bll, ExePath = CApp.ExeDir };

                    report.ExecuteReport(XRExecution.Preview, false, extraParams);
                }
            }
            else
                CApp.ShowMessage("No se ha ingresado ningún producto al pedido", "Cotizaciones", true);
        }

        /// <summary>
        /// Opens the invoice lookup form through CApp.CreateForm, but only after the access check
        /// passes.
        /// </summary>
        private void btnConsFact_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("ConsultaFacturas", "Consulta de Facturas"))
            {
                var forma = (frmConsultaFacturas)CApp.CreateForm(typeof(frmConsultaFacturas), true);
            }
        }

        /// <summary>
        /// Removes the applied offers from the current order with "DeleteOfferToDocument". When
        /// there are no lines, it shows a message instead.
        /// </summary>
        private void btnEliminarOfertas_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("EliminarOfertas", "Eliminar Ofertas"))
            {
                if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
                {
                    var prms = new QueryParams();
                    prms.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                    CApp.bll.ExecuteSql("DeleteOfferToDocument", prms, "PDV");

                    RefreshData();
                }
                else
                {
                    CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Ofertas", true);
                }
            }

            // focus sku field
            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// When the main form is activated, a pending message-box form gets focus first, if it is
        /// accessible. Otherwise the dat form gets it. Both are checked only when
        /// CApp.messageBoxForm is non-null.
        /// </summary>
        private void frmMainPOS_Activated(object sender, EventArgs e)
        {
            if (CApp.messageBoxForm != null)
            {
                if (CApp.messageBoxForm.IsAccessible)
                {
                    CApp.messageBoxForm.Activate();
                }

                else
                {
                    if (dat != null)
                    {
                        if (dat.IsAccessible)
                        {
                            dat.Activate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits the order with WMS_P_PARTIR_DOCUMENTO. It then calls newOrder instead of
        /// RefreshData, so the screen starts a fresh order.
        /// </summary>
        private void btnDivideOrder_Click(object sender, EventArgs e)
        {
            if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                var prms = new QueryParams();
                prms.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                CApp.bll.ExecuteSql("WMS_P_PARTIR_DOCUMENTO", prms, "PDV");

                newOrder();
            }
            else
            {
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Dividir Pedido", true);
            }
        }

        /// <summary>
        /// Passes the document number to the dialog through the static Helpers.pdocumento. Any
        /// exception, such as indexing row 0 of an empty header table, ends up in the catch. The
        /// catch reports that no order exists.
        /// </summary>
        private void btnObservaciones_Click(object sender, EventArgs e)
        {
            try
            {
                var prms = new QueryParams();
                Helpers.pdocumento = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                
                var fr = (dlgObservationPedido)CApp.CreateForm(typeof(dlgObservationPedido), true);

                // DialogResult is read right after CreateForm returns. Only OK saves the dialog's
                // text with ACTUALIZAOBSERVACIONES.
                if (fr.DialogResult == DialogResult.OK)
                {
                    prms.Clear();
                    // The document number goes through Convert.ToInt32 and back to a string before
                    // it is sent. A value that is not numeric throws here and goes to the catch.
                    var nu = Convert.ToInt32(Helpers.pdocumento);
                    prms.AddReplaceParam("DOCUMENTO", nu.ToString());
                    prms.AddReplaceParam("OBSERVACIONES", fr.txtObservaciones.Text.ToString());
                    CApp.bll.ExecuteSql("ACTUALIZAOBSERVACIONES", prms, "PDV");
                }
            }
            catch
            {
                CApp.ShowMessage("No ha creado ningún pedido", "Observaciones", true);
            }
        }

        /// <summary>
        /// Checks the header count before reading row 0. It then asks LinesDocto for the order's
        /// line count and opens dlgEfectivoEmpresa with the document and a flag.
        /// </summary>
        private void btlListaPrecios_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("ListaPrecio", "ListaPrecios"))
            {
                if (DsPedido.WMS_DOCUMENTOS.Count == 0)
                {
                    CApp.ShowMessage("No ha creado ningún pedido", "ListaPrecios", true);
                    return;
                }
                Helpers.pdocumento = DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                bool paseflujo = true;
                var linea = new Decimal();

                var precioventas = new QueryParams();
                precioventas.Clear();
                precioventas.AddReplaceParam("DOCUMENTO", Helpers.pdocumento);
                linea = Convert.ToDecimal(CApp.bll.GetSingleValue("LinesDocto", precioventas, "PDV"));

                // paseflujo is true only for a positive count. For example, 3 lines give true and
                // 0 lines give false.
                if (linea > 0)
                    paseflujo = true;
                else
                    paseflujo = false;

                var frm = new dlgEfectivoEmpresa(Helpers.pdocumento, paseflujo);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles exemption for the current order. It is refused while refund mode is on. Each
        /// click flips exentEnabled and Program.exonerado between "S" and "N", restyles the button
        /// and writes EXONERA with WMS_P_EXONERA_DOCTO before reloading.
        /// </summary>
        private void btnExonerar_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("ExonerarFactura", "Exoneraciones"))
            {
                if (!refundEnabled)
                {
                    // With no header row, it shows a message, refocuses SKU and returns early, so
                    // the later row-0 read is never reached.
                    if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count == 0)
                    {
                        CApp.ShowMessage("No ha creado ningún pedido", "Exoneraciones", true);
                        pos.ActiveControl = pos.ctlAddSkus1;
                        pos.ctlAddSkus1.txtSku.Focus();
                        return;
                    }
                    var prms = new QueryParams();
                    string document = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
                    prms.Clear();
                    prms.AddReplaceParam("DOCUMENTO", document);
                    if (exentEnabled)
                    {
                        // Turning exemption off restores the default button style.
                        exentEnabled = false;
                        Program.exonerado = "N";
                        btnExonerar.ButtonStyle = BorderStyles.Default;
                        prms.AddReplaceParam("EXONERA", Program.exonerado);
                        CApp.bll.ExecuteSql("WMS_P_EXONERA_DOCTO", prms, "PDV");
                    }
                    else
                    {
                        // Turning it on marks the button in yellow.
                        exentEnabled = true;
                        Program.exonerado = "S";
                        btnExonerar.ButtonStyle = BorderStyles.Simple;
                        btnExonerar.Appearance.BackColor = Color.FromKnownColor(KnownColor.Yellow);
                        prms.AddReplaceParam("EXONERA", Program.exonerado);
                        CApp.bll.ExecuteSql("WMS_P_EXONERA_DOCTO", prms, "PDV");
                    }
                    Program.FrmMainPos.RefreshData();
                }
                else
                {
                    CApp.ShowMessage("No se puede exonerar una devolucion", "Error", true);
                }
            }
            else
            {
                // Without access, the local flag and style are reset. Nothing is written to the
                // database and Program.exonerado is left as it was.
                exentEnabled = false;
                btnExonerar.ButtonStyle = BorderStyles.Default;
            }

            // focus sku field
            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// Opens the warranty form for the grid's focused row. Init gets the SKU and LINEA of that
        /// row, and the using block disposes the form after the dialog closes.
        /// </summary>
        private void btnAppGarantia_Click(object sender, EventArgs e)
        {
            if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                using (var f = new frmAppGarantias())
                {
                    f.Init(new object[] { pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("SKU"), pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("LINEA") });
                    f.ShowDialog();
                }
            }
            else
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Aplicar Garantías", true);
        }

        /// <summary>
        /// Opens the warranty lookup modally and disposes it afterwards.
        /// </summary>
        private void btnConsGarantia_Click(object sender, EventArgs e)
        {
            using (var f = new frmFindWarranty())
            {
                f.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// The serv form is created only on the first click and reused after that, but Init(null)
        /// runs every time. MdiParent and Parent are cleared so it can be shown as a modal dialog
        /// owned by this form.
        /// </summary>
        private void btnPagoServ_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("IPagoServ", "Integracion Pago de Servicios"))
            {
                if (serv == null)
                    serv = new frmPagoServicios();
                serv.Init(null);
                serv.MdiParent = null;
                serv.Parent = null;

                serv.ShowDialog(this);

                // focus sku field
                pos.ActiveControl = pos.ctlAddSkus1;
            }

            // Runs whether or not access was granted.
            pos.ctlAddSkus1.txtSku.Focus();
        }

        #region

        private void sbtnConstanciaR_Click(object sender, EventArgs e)
        {
            var frm = new frmConstanciaRegalo();
            frm.ShowDialog();
        }

        
        private void sbtnActCliente_Click(object sender, EventArgs e)
        {
            var frm = new FrmRegCliente(0, 0);
            frm.ShowDialog();
        }

        /// <summary>
        /// DPTS equal to "S" means the points system is out of service. A missing DPTS counts as
        /// "N", which lets the card dialog open.
        /// </summary>
        private void btnClientFrec_Click(object sender, EventArgs e)
        {
            if (Helpers.Nvl(CApp.GetParam("DPTS"), "N").ToString() != "S")
            {
                var frmTarjCli = new frmTarjCli();
                frmTarjCli.MdiParent = null;
                frmTarjCli.Parent = null;
                frmTarjCli.ShowDialog(this);

                // focus sku field
                pos.ActiveControl = pos.ctlAddSkus1;
                pos.ctlAddSkus1.txtSku.Focus();

                // DBOP defaults to "0". Only the value 1 turns on the check below, and a
                // non-numeric value throws here.
                var bandera = Convert.ToInt32(Helpers.Nvl(CApp.GetParam("DBOP"), "0").ToString());

                #region

                if (bandera == 1)
                {
                    try
                    {
                        if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0)
                        {
                            // A typed DataRow throws StrongTypingException when TARJETA1 is
                            // DBNull. That case re-enables the observations button, while a
                            // non-empty card disables it.
                            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1.ToString() != "")
                                btnObservaciones.Enabled = false;
                        }
                    }
                    catch (StrongTypingException)
                    {
                        btnObservaciones.Enabled = true;
                    }
                }

                #endregion
            }
            else
            {
                CApp.ShowMessage("Sistema de Puntos fuera de Servicio", "Sistema de Puntos", true);
            }
        }

        private void sbtnDevolFONABE_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("DevolFONABE", "Devoluciones FONABE"))
            {
                var frm = new frmDevolFONABE();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the donation dialog. If it returns a positive amount and the SADO parameter is
        /// set, it adds a sale line through the normal SKU entry path.
        /// </summary>
        private void sbtnDonaciones_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("Donacion", "Control de Donaciones"))
            {
                var frm = new FrmDonacion();
                frm.Init(null);
                frm.MdiParent = null;
                frm.Parent = null;
                frm.ShowDialog(this);

                #region

                if (frm.monto > 0)
                {
                    // A blank-space default marks a missing SADO, and in that case no line is
                    // added.
                    var Sado = Helpers.Nvl(CApp.GetParam("SADO"), " ").ToString();
                    if (Sado != " ")
                    {
                        // SKU = SADO, quantity 1, unit price = donation amount. For example, a
                        // donation of 500 adds one SADO line priced at 500.
                        pos.ctlAddSkus1.txtSku.Text = Sado;
                        pos.ctlAddSkus1.txtCantidad.Text = "1";
                        pos.ctlAddSkus1.PrecioUnitario = frm.monto;
                        // (char)Keys.Return is '\r' (13). Passing it to txtSku_KeyPress acts as if
                        // Enter had been pressed in the SKU box.
                        var k = new KeyPressEventArgs((char)Keys.Return);
                        pos.ctlAddSkus1.txtSku_KeyPress(null, k);
                    }
                }
                #endregion

                // Resetting monto keeps a later check of this dialog instance from adding the same
                // donation again.
                frm.monto = 0;

                // focus sku field
                pos.ActiveControl = pos.ctlAddSkus1;
            }

            pos.ctlAddSkus1.txtSku.Focus();
        }

        private void hideContainerLeft_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each click creates a new installment-payment form and shows it modally. The two handlers
        /// below do the same.
        /// </summary>
        private void btnCuotsCredEko_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("CuotsCreditoEKO", "Pago Cuotas Credito Ekono"))
            {
                var Form = new FrmPagoCuots();
                Form.MdiParent = null;
                Form.Parent = null;
                Form.ShowDialog(this);

                // focus sku field
                pos.ActiveControl = pos.ctlAddSkus1;
            }

            pos.ctlAddSkus1.txtSku.Focus();
        }

        private void btnCuotsInstC_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("CuotsInstacredit", "Pago Cuotas Credito Instacredit"))
            {
                var Formu = new FrmPagoCuotsI();
                Formu.MdiParent = null;
                Formu.Parent = null;
                Formu.ShowDialog(this);

                // focus sku field
                pos.ActiveControl = pos.ctlAddSkus1;
            }

            pos.ctlAddSkus1.txtSku.Focus();

        }

        private void btnCuotsMultiC_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("CuotsMULTICRED", "Pago Cuotas MULTICREDITOS"))
            {
                var Formulario = new FrmPagoCuotsM();
                Formulario.MdiParent = null;
                Formulario.Parent = null;
                Formulario.ShowDialog(this);

                // focus sku field
                pos.ActiveControl = pos.ctlAddSkus1;

            }
            pos.ctlAddSkus1.txtSku.Focus();
        }

        #endregion

        /// <summary>
        /// Toggles the CrediE partner on the order and is refused in refund mode. The C_CliCrediE
        /// value is parsed as decimal on every click, even when dissociating. It is then stored as
        /// SOCIO when associating.
        /// </summary>
        private void btnCliCredie_Click(object sender, EventArgs e)
        {
            if (refundEnabled == true)
            {
                CApp.ShowMessage("No puedes asociar el cliente si se tiene activa la opción devoluciones", "crediE", true);
            }
            else
            {
                var crediE = decimal.Parse(CApp.bll.GetSingleValue("C_CliCrediE", "PDV").ToString());
                QueryParams prms;
                if (clicredie == true)
                {
                    // The short-circuit || keeps row 0 from being read when the header table is
                    // empty. It also requires a non-null TOTAL.
                    if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count == 0 ||
                        Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"] == DBNull.Value)
                    {
                        CApp.ShowMessage("No puedes asociar el cliente si no tienes productos", "crediE", true);
                        pos.ctlAddSkus1.txtSku.Focus();
                    }
                    else
                    {
                        prms = new QueryParams();
                        prms.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                        // Dissociating runs WMS_ESocioCrediE and sets SOCIO to 0 in the local row
                        // as well.
                        CApp.bll.ExecuteSql("WMS_ESocioCrediE", prms, "PDV");
                        Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SOCIO = 0;
                        clicredie = false;
                        btnCliCredie.ButtonStyle = BorderStyles.Default;
                    }
                }
                else
                {
                    if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count == 0 ||
                        Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0]["TOTAL"] == DBNull.Value)
                    {
                        CApp.ShowMessage("No puedes asociar el cliente si no tienes productos", "crediE", true);
                    }
                    else
                    {
                        prms = new QueryParams();
                        prms.AddReplaceParam("pDOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                        // Associating runs WMS_ASocioCrediE, sets SOCIO to the queried value and
                        // marks the button yellow.
                        CApp.bll.ExecuteSql("WMS_ASocioCrediE", prms, "PDV");
                        Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SOCIO = crediE;
                        clicredie = true;
                        btnCliCredie.ButtonStyle = BorderStyles.Simple;
                        btnCliCredie.Appearance.BackColor = Color.FromKnownColor(KnownColor.Yellow);
                    }
                }

                // Runs in every non-refund path, including those that only showed a message. It
                // calls the offers handler with null sender and args.
                btnOfertas_Click(null, null);

            }
        }

        /// <summary>
        /// Needs a header row. It sets SOCIO to 2 and clears the CrediE flag and style locally,
        /// without running any SQL.
        /// </summary>
        public void LimpiarDatosCredie()
        {
            Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].SOCIO = 2;
            clicredie = false;
            btnCliCredie.ButtonStyle = BorderStyles.Default;
        }

        /// <summary>
        /// Disposes the designer components container, if any, before the base form's disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
