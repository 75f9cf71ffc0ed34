/*
 * Button handlers of the main point-of-sale form, each acting on the order held in DsPedido and
 * identified by Order. Most handlers first pass CApp.ValidateAccess, many also require at least
 * one detail line, then run named SQL operations through CApp.bll on the "PDV" connection and
 * reload the screen with RefreshData or reset the displayed total. Checkout runs from
 * btnPayments_Click into facturar, which picks either the refund-type dialog or the payments form.
 * State is shared between handlers: refundEnabled and Program.opcion ("P" or "D") are set by the
 * refunds toggle and read by facturar; GiftCard, set by btnGiftCard_Click, is handed to the
 * payments form; the pmt, refType and dlg dialogs are kept and reused across clicks.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraBars;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using System.Data.OleDb;
using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Forms.GiftCard;
using RallaTor.Tienda.Dialogs.Discounts;
using RallaTor.Tienda.Dialogs.Refunds;

namespace RallaTor.Tienda.MainForms
{
    public partial class frmMainPOS : frmBase
    {
        /// <summary>
        /// Opens the line discount dialog when access is granted; the returned reference is not
        /// used. Whether or not access is granted, focus goes back to the SKU entry box so the
        /// cashier can keep scanning.
        /// </summary>
        private void btnDescuentoLinea_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("LineDiscount", "Descuento Línea")==true)
            {
                dlgLineDiscount dlgDL = (dlgLineDiscount)CApp.CreateForm(typeof(dlgLineDiscount), "Descuento por Linea", true, null, true);
            }
            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }
    
        /// <summary>
        /// Same pattern as the line discount, but for a discount on the whole order.
        /// </summary>
        private void btnDescuentoPedido_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("DocumentDiscount", "Descuento Pedido") == true)
            {
                // Modal (so is the line discount): the dialog's keys (F4, F12, Esc) are not the POS's, and its DialogResult closes it.
                dlgDocumentDiscount dlgDD = (dlgDocumentDiscount)CApp.CreateForm(typeof(dlgDocumentDiscount), "Descuento por Pedido", true, null, true);
            }
            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }
        
        /// <summary>
        /// Deletes the focused detail line. If that line carries a voucher (VALE), the voucher is
        /// first removed from the in-memory DOC_VALES table and voided in the database, and only
        /// then is the line itself deleted.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {

            // With no detail lines there is no focused row to read, so only a message is shown.
            if (DsPedido.TDA_DETALLE_PEDIDO.Rows.Count > 0)
            {
                if (CApp.ValidateAccess("DeleteLine", "Eliminar Línea") == true)
                {
                    // LINEA and VALE come from the focused row of the detail grid, so they
                    // describe whatever line the cashier has selected.
                    decimal iLinea = Convert.ToDecimal(pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("LINEA"));
                    string vale = Helpers.ObjToStr(pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("VALE"));

                    QueryParams qpVal = new QueryParams();

                    // An empty VALE means the line has no voucher. The Select filter is the text
                    // "VALE = " followed by the raw value, e.g. vale "123" gives the filter VALE =
                    // 123.
                    if (Program.FrmMainPos.DsVale.DOC_VALES.Rows.Count > 0 && vale != "")
                    {
                        DataRow[] rwVal = Program.FrmMainPos.DsVale.DOC_VALES.Select("VALE = " + vale);
                        foreach (DataRow r in rwVal) r.Delete();

                        // AcceptChanges after Delete removes the rows from the table outright
                        // instead of leaving them marked Deleted, so a later adapter update will
                        // not try to delete them again.
                        Program.FrmMainPos.DsVale.DOC_VALES.AcceptChanges();

                        qpVal.AddReplaceParam("VALE", vale);
                        CApp.bll.ExecuteSql("AnulaVale", qpVal, "PDV");
                    }

                    // The database delete and the refresh happen in DeleteOrderLine; its
                    // true/false result is not checked here.
                    DeleteOrderLine(iLinea);
                }
                
            }
            else
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Eliminar", true);

            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// Deletes line pLinea of the current Order through wms_p_delete_lines, passing the current
        /// user, then pushes pending DsPedido changes through updateDataSet and reloads with
        /// RefreshData. An exception in any step is swallowed and returned as false; steps already
        /// done are not undone.
        /// </summary>
        public bool DeleteOrderLine(decimal pLinea)
        {
            try
            {
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("USUARIO_ANULO", CApp.usuario);
                qp.AddReplaceParam("TIPO_ANULACION", "null");
                qp.AddReplaceParam("DOCUMENTO", Order.ToString());
                qp.AddReplaceParam("LINEA", pLinea.ToString());
                CApp.bll.ExecuteSql("wms_p_delete_lines", qp, "PDV");

                //Actualizamos los Datasets
                CApp.bll.updateDataSet(DsPedido);

                qp.Clear();
                qp.AddReplaceParam("DOCUMENTO", Order.ToString());

                // Reloads from the database so the grid and totals no longer show the deleted
                // line.
                RefreshData();
              
                return true;
            }
            catch
            {
                return false;
            }
        }

      
        /// <summary>
        /// Applies offers to the whole document through ApplyOfferToDocument. If TotalRecargo
        /// reports surcharges above zero, the cashier must confirm first, because applying offers
        /// may drop them.
        /// </summary>
        private void btnOfertas_Click(object sender, EventArgs e)
        {
            if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if (CApp.ValidateAccess("OfferOptions", "Ofertas") == true)
                {                           
                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());  
                    if (Convert.ToDecimal(CApp.bll.GetSingleValue("TotalRecargo", qp, "PDV")) > 0)
                    {
                        // Cancel returns at once, which also skips the focus reset at the end of
                        // the handler.
                        if (CApp.ShowMessage("Los recargos efectuados previamente pueden perderse al aplicar ofertas, ¿desea continuar?", "Ofertas", true, true) == DialogResult.Cancel)
                            return;                            
                    }
                    CApp.bll.ExecuteSql("ApplyOfferToDocument", qp, "PDV");
                    RefreshData();

                }
                    
            }
            else
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Ofertas", true);

            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// Toggles refund mode. refundEnabled and Program.opcion always change together ("D" for
        /// refund, "P" for normal), the button style shows the mode, and the SKU control is
        /// switched to entering negative or positive quantities. facturar reads Program.opcion
        /// later to pick the refund path.
        /// </summary>
        private void btnRefunds_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("RefundInvoice", "Devoluciones") == true)
            {
                if (refundEnabled)
                {
                    refundEnabled = false;
                    Program.opcion = "P";
                    btnRefunds.ButtonStyle = BorderStyles.Default;
                    pos.ctlAddSkus1.SetPositive();
                }
                else
                {
                    refundEnabled = true;
                    Program.opcion = "D";
                    btnRefunds.ButtonStyle = BorderStyles.Simple;
                    // The yellow highlight is set only when entering refund mode; leaving it
                    // restores the Default style but does not reset the colour.
                    btnRefunds.Appearance.BackColor = Color.FromKnownColor(KnownColor.Yellow);
                    pos.ctlAddSkus1.SetNegative();
                    // Entering refund mode clears any credit data already captured (an order not begun has none).
                    if (DsPedido.WMS_DOCUMENTOS.Count > 0) LimpiarDatosCredie();
                }

            }
            else
            {
                // If access is denied, the form is forced back to normal mode, so a user without
                // refund rights cannot leave refund mode on.
                refundEnabled = false;
                Program.opcion = "P";
                btnRefunds.ButtonStyle = BorderStyles.Default;
                pos.ctlAddSkus1.SetPositive();
            }

            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// The handler checks Enabled itself, so calling it while the button is disabled does
        /// nothing.
        /// </summary>
        private void btnCoupons_Click(object sender, EventArgs e)
        {
            if (btnCoupons.Enabled)
            {
                if (CApp.ValidateAccess("Coupon", "Canje de Vale / Certificado de Regalo") == true)
                {
                    dlgCoupon dlgv = (dlgCoupon)CApp.CreateForm(typeof(dlgCoupon), true);
                    

                }
            }
        }
        /// <summary>
        /// Shows the gift card options form modally. Whatever GiftCard value that form holds when
        /// it closes replaces the one stored here, and facturar later passes it to the payments
        /// form.
        /// </summary>
        private void btnGiftCard_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("GiftCard", "Emitir Certificado de Regalo") == true)
            {

                FrmOpciones alert = new FrmOpciones();
                alert.ShowDialog();
                GiftCard = alert.GiftCard;

            }
        }
        /// <summary>
        /// Closes the sale screen. If an order exists, the cashier must confirm: OK voids the
        /// order, and any other answer returns and keeps the window open. With no order, the window
        /// simply closes.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Rows.Count > 0)
            {
                DialogResult DlgResult1;
                DlgResult1 = CApp.ShowMessage("¿Desea salir y anular el pedido?", "Facturación", true,true);
                if (DlgResult1 == DialogResult.OK)
                {
                    // Coupons are removed first. Then the document is set to situation 11, its
                    // vouchers are voided and the cancellation warranty is issued, all keyed on
                    // the same document; the voided order is then no longer this screen's.
                    QueryParams qc = new QueryParams();
                    qc.AddReplaceParam("pDocumento", Order.ToString());
                    CApp.bll.ExecuteSql("ElimCupon", qc, "PDV");

                    QueryParams qp = new QueryParams();
                    qp.AddReplaceParam("DOCUMENTO", Order.ToString());
                    qp.AddReplaceParam("SITUACION", "11");
                    CApp.bll.ExecuteSql("ActualizarSituacion", qp, "PDV");

                    CApp.bll.ExecuteSql("AnularValesxPedido", qp, "PDV");
                    CApp.bll.ExecuteSql("EmitirGarantiaXAnulacion", qp, "PDV");
                    // After the void, the local copy of the order is dropped, and the displayed
                    // total and tax exemption state are reset so the next use starts clean.
                    DsPedido.Clear();

                    pos.ctlAddSkus1.Total = string.Empty;

                    Program.FrmMainPos.exentEnabled = false;
                    Program.exonerado = "N";
                    Program.FrmMainPos.btnExonerar.ButtonStyle = BorderStyles.Default;
                }
                else
                    return;
            }

            // Reached both when there was no order and after a confirmed void; the price list and
            // POS user are cleared before the window closes.
            listaPrecio = "";
            user_pos = "";

            Program.CloseWindow(this);
        }

        /// <summary>
        /// Clicking the grid sends focus back to SKU entry so scanning is not interrupted.
        /// </summary>
        private void gridView1_Click(object sender, EventArgs e)
        {
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// Entry point of checkout. ELIDESCDON and ReubicAut run on the document before any check,
        /// so they take effect even when a stock check later stops the checkout. The VEPF parameter
        /// then chooses the stock checks to run before facturar.
        /// </summary>
        private void btnPayments_Click(object sender, EventArgs e)
        {
            QueryParams qp = new QueryParams();
            string sMenError = "";
            int iConfirmaIngSerie;

            if (DsPedido.WMS_DOCUMENTOS.Count > 0)
            {
                QueryParams QPQuitaDescDon = new QueryParams();
                QPQuitaDescDon.AddReplaceParam("pDOCUMENTO", Order.ToString());
                CApp.bll.ExecuteSql("ELIDESCDON", QPQuitaDescDon, "PDV");
                qp.AddReplaceParam("DOCUMENTO", Order.ToString());
                CApp.bll.ExecuteSql("ReubicAut", qp, "PDV");
                // A fresh QueryParams is used so that the stock queries get only DOCUMENTO.
                qp = new QueryParams();
                string pRevisarSaldosConsolidados = Helpers.ObjToStr(CApp.GetParam("VEPF"));
                switch (pRevisarSaldosConsolidados)
                {
                    // "V" blocks the sale: a non-empty result names the product that lacks stock
                    // and checkout stops. A shortage in ValidarExistInsumos also prevents
                    // facturar, though without returning.
                    case "V":
                        qp.AddReplaceParam("DOCUMENTO", Order.ToString());
                        sMenError = CApp.bll.GetSingleValue("ValidarExistenciaFacturar", qp, "PDV").ToString();

                        if (sMenError != "")
                        {
                            CApp.ShowMessage("No hay existencia suficiente para el producto " + sMenError, "Validación de Existencia", true);
                            return;
                        }

                        sMenError = CApp.bll.GetSingleValue("ValidarExistInsumos", qp, "PDV").ToString();
                        if (sMenError != "")
                            CApp.ShowMessage("No hay existencia suficiente para el producto " + sMenError, "Validación de Existencia", true);
                        else
                            facturar();
                        break;
                    // "A" only warns. For example, if ValidarExistenciaFacturar returns a product
                    // name, the message is shown and facturar is still called.
                    case "A":
                        qp.AddReplaceParam("DOCUMENTO", Order.ToString());
                        sMenError = CApp.bll.GetSingleValue("ValidarExistenciaFacturar", qp, "PDV").ToString();

                        if (sMenError != "")
                            CApp.ShowMessage("No hay existencia suficiente para el producto " + sMenError, "Validación de Existencia", true);

                        sMenError = CApp.bll.GetSingleValue("ValidarExistInsumos", qp, "PDV").ToString();
                        if (sMenError != "")
                            CApp.ShowMessage("No hay existencia suficiente para el producto " + sMenError, "Validación de Existencia", true);

                        facturar();
                        break;
                    // Any other VEPF value, including empty, skips the stock checks.
                    default:
                        facturar();
                        break;
                }

                //INICIO Valida si aplica OBSERVACIONES.                                 
                iConfirmaIngSerie = Convert.ToInt32((Helpers.Nvl(CApp.GetParam("DBOP"), 0)).ToString());

                if (iConfirmaIngSerie == 1)
                {
                    try
                    {
                        if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0)
                        {
                            // A non-empty TARJETA1 on the header row disables the observations
                            // button; an empty one leaves the button as it is.
                            if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].TARJETA1.ToString() != "")
                                btnObservaciones.Enabled = false;
                        }
                        else
                            btnObservaciones.Enabled = true;
                    }
                    catch (StrongTypingException)
                    {
                        btnObservaciones.Enabled = true;
                    }
                }
                
            }      
            else
                CApp.ShowMessage("No se han ingresado productos", "Cobrar / Liquidar", true);
        }

        /// <summary>
        /// Performs the checkout. ElimCupon runs first, unconditionally. After that it needs detail
        /// lines and Payments access. Expired offers block the sale. The time is logged, and a
        /// negative total goes to the refund-type dialog; otherwise the sale goes to the payments
        /// form or, in refund mode, possibly to the refund-type dialog.
        /// </summary>
        private void facturar()
        {
            QueryParams qc = new QueryParams();
            qc.AddReplaceParam("pDocumento", Order.ToString());
            CApp.bll.ExecuteSql("ElimCupon", qc, "PDV");

            if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if (CApp.ValidateAccess("Payments", "Cobrar / Liquidar", true) == true)
                {
                    QueryParams qpOV = new QueryParams();
                    qpOV.AddReplaceParam("DOCUMENTO", Order.ToString());

                    // When MAFD is "2" and the total is zero or negative, mixing sold and returned
                    // lines is refused. For example, a total of -50 from lines of quantity 2 and
                    // -3 is rejected, while -50 from negative lines only passes.
                    if (Program.MAFD == "2")
                    {
                        if (DsPedido.WMS_DOCUMENTOS[0].TOTAL <= 0)
                        {
                            if (DsPedido.TDA_DETALLE_PEDIDO.Select("cantidad > 0").Length > 0 && DsPedido.TDA_DETALLE_PEDIDO.Select("cantidad < 0").Length > 0)
                            {
                                CApp.ShowMessage("No es posible crear devoluciones y facturar en una sola operación, efectúe la devolución y la facturación por separado", "Cobrar / Liquidar", true);
                                return;
                            }
                        }
                    }

                    // A positive count from OfertasVencidas stops checkout with a message.
                    if (Convert.ToInt32(CApp.bll.GetSingleValue("OfertasVencidas", qpOV, "PDV")) > 0)
                    {
                        CApp.ShowMessage("El pedido tiene ofertas vencidas, no es posible facturar", "Cobros y Facturación", true);                        
                    }
                    else
                    {
                        QueryParams qptiempo;
                        // The start time (type "F") is recorded only when a header row exists with
                        // a non-empty DOCUMENTO.
                        if (DsPedido.WMS_DOCUMENTOS.Count > 0 && DsPedido.WMS_DOCUMENTOS.Rows.Count > 0 && DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString() != "")
                        {
                            qptiempo = new QueryParams();
                            qptiempo.AddReplaceParam("Documento", Order.ToString());
                            qptiempo.AddReplaceParam("Tipo", "F");
                            CApp.bll.ExecuteSql("AlmTiempoI", qptiempo, "PDV");
                        }

                        // A strictly negative total always goes to the refund-type dialog,
                        // whatever Program.opcion is. refType is created once and reused on later
                        // checkouts.
                        if (DsPedido.WMS_DOCUMENTOS[0].TOTAL < 0)
                        {
                            if (refType == null)
                                refType = new dlgRefundType();
                            refType.ShowDialog(this);
                            
                            if (DsPedido != null && DsPedido.TDA_DATOS_DOCUMENTO.Rows.Count > 0)
                            {
                                // The value at index 7 of the first TDA_DATOS_DOCUMENTO row
                                // becomes the displayed total, so this depends on that table's
                                // column order.
                                pos.ctlAddSkus1.Total = (string)DsPedido.TDA_DATOS_DOCUMENTO.Rows[0].ItemArray[7].ToString();

                            }
                            else
                            {
                                pos.ctlAddSkus1.Total = string.Empty;

                            }
                           
                        }
                        else
                        {
                            // The FrmMensaje form appears before payment only when PAMP is
                            // non-empty, parses to 1, and the screen is not in refund mode.
                            string Pamp = Helpers.Nvl(CApp.GetParam("PAMP"), "").ToString();
                            if (Pamp != "")
                            {
                                if (Int32.Parse(Pamp) == 1)
                                {
                                    if (Program.opcion != "D")
                                    {
                                        var frm = new FrmMensaje();
                                        frm.ShowDialog();
                                    }
                                }
                            }

                            QueryParams queryP = new QueryParams();
                            queryP.AddReplaceParam("PEDIDO", Order.ToString());
                            if (Program.opcion == "D")
                            {
                                // In refund mode, WMS_F_DEVTODOPTS returning 1 sends the order to
                                // the refund-type dialog instead of the payments form.
                                if (Convert.ToInt32(CApp.bll.GetSingleValue("WMS_F_DEVTODOPTS", queryP, "PDV")) == 1)
                                {
                                    if (refType == null)
                                        refType = new dlgRefundType();
                                    refType.ShowDialog(this);
                                }
                                else
                                {
                                    // The total is zero or more here, because negatives were
                                    // handled above. With MAFD "2", a total of exactly 0 is
                                    // refused and any positive total goes on to payment.
                                    if (Program.MAFD == "2" && DsPedido.WMS_DOCUMENTOS[0].TOTAL == 0)
                                        CApp.ShowMessage("La factura o devolución debe ser por un monto mayor a cero", "Cobrar / Liquidar", true);
                                    else
                                    {
                                        // The payments form is kept between checkouts and rebuilt
                                        // only after it has been disposed. The IsDisposed check
                                        // after Init skips showing a form that Init left disposed.
                                        if (pmt == null || pmt.IsDisposed) pmt = new frmPayments();
                                        // GiftCard is copied onto the reused payments form on
                                        // every checkout, so the gift card of this order (F9; newOrder clears it) goes with it.
                                        pmt.GiftCard = GiftCard;
                                        pmt.Init(null);
                                        if (!pmt.IsDisposed) pmt.ShowDialog(this);
                                        // After the payments form closes, the displayed total is
                                        // refreshed from the reloaded document data, or cleared if
                                        // there is none.
                                        if (DsPedido != null && DsPedido.TDA_DATOS_DOCUMENTO.Rows.Count > 0)
                                        {
                                            pos.ctlAddSkus1.Total = (string)DsPedido.TDA_DATOS_DOCUMENTO.Rows[0].ItemArray[7].ToString();


                                        }
                                        else
                                        {
                                            pos.ctlAddSkus1.Total = string.Empty;

                                        }
                                    }

                                }
                            }
                            else
                            {
                                // Normal sale mode follows the same zero-total rule and payment
                                // path as refund mode, but without the WMS_F_DEVTODOPTS routing.
                                if (Program.MAFD == "2" && DsPedido.WMS_DOCUMENTOS[0].TOTAL == 0)
                                    CApp.ShowMessage("La factura o devolución debe ser por un monto mayor a cero", "Cobrar / Liquidar", true);
                                else
                                {
                                        if (pmt == null || pmt.IsDisposed) pmt = new frmPayments();
                                        pmt.GiftCard = GiftCard;
                                        pmt.Init(null);
                                    if (!pmt.IsDisposed) pmt.ShowDialog(this);

                                    if (DsPedido != null && DsPedido.TDA_DATOS_DOCUMENTO.Rows.Count > 0)
                                    {
                                        pos.ctlAddSkus1.Total = (string)DsPedido.TDA_DATOS_DOCUMENTO.Rows[0].ItemArray[7].ToString();


                                    }
                                    else
                                    {
                                        pos.ctlAddSkus1.Total = string.Empty;

                                    }
                                    }
                            }
                           
                        }
                            
                    }
                }
            }
            else
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Facturación", true);

        }

        /// <summary>
        /// Saves the order through GuardarPedido and then starts a new one with newOrder. The
        /// displayed total is cleared in every case, even when there are no lines or access is
        /// denied.
        /// </summary>
        private void btnGrabarPedido_Click(object sender, EventArgs e)
        {
            if(DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if(CApp.ValidateAccess("SaveOrder", "Guardar Pedido") == true)
                {
                    
                    QueryParams qp = new QueryParams();
                   
                    qp.AddReplaceParam("DOCUMENTO", Order.ToString());                    
                    CApp.bll.ExecuteSql("GuardarPedido", qp, "PDV");

                    newOrder();                    
                }
            }
            else
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Grabar Pedido", true);

            pos.ctlAddSkus1.Total = string.Empty;

            pos.ActiveControl = pos.ctlAddSkus1;
            pos.ctlAddSkus1.txtSku.Focus();
        }

        /// <summary>
        /// Sets Program.opcion to "P" before opening the saved orders list. The wait cursor is
        /// restored in the finally block even if creating the form throws, and Init runs only if
        /// CreateForm returned a form.
        /// </summary>
        public void btnPedidosGrabados_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("SavedOrders", "Pedidos Grabados") == true )
            {
                Program.opcion = "P";
                Cursor pCursor = Cursor.Current;

                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    frmSavedOrders f = (frmSavedOrders)CApp.CreateForm(typeof(frmSavedOrders), "", true);
                    if (f != null)
                        f.Init(null);
                }
                finally { Cursor.Current = pCursor; }
                
            }
        }

        /// <summary>
        /// The financing and surcharges form opens only when the order has at least one line.
        /// </summary>
        private void btnCreditCardPct_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("CreditCardCharges", "Financiamiento y Recargos") == true )
            {
                if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
                {
                    frmFinanciamiento f = (frmFinanciamiento)CApp.CreateForm(typeof(frmFinanciamiento), true);
                }
                else
                {
                    CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Financiamiento", true);
                }
            }
        }
        

        /// <summary>
        /// Toggles tax exemption. Turning it off only resets the flag and the button style; no SQL
        /// runs. Turning it on with lines present asks for the certificate: OK removes the taxes
        /// and records the certificate, while any other result reverts the toggle. With no lines,
        /// the mode turns on without the dialog.
        /// </summary>
        private void btnNoTaxes_Click(object sender, EventArgs e)
        {
            if (btnNoTaxes.Enabled)
            {
                if (CApp.ValidateAccess("NoTaxes", "Exento Impuesto") == true)
                {
                    if (notaxesEnabled)
                    {
                        notaxesEnabled = false;
                        btnNoTaxes.ButtonStyle = BorderStyles.Default;
                    }
                    else
                    {                        
                        notaxesEnabled = true;
                        btnNoTaxes.ButtonStyle = BorderStyles.Simple;
                        btnNoTaxes.Appearance.BackColor = Color.FromKnownColor(KnownColor.Yellow);
                       
                        if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
                        {
                            if (dlg == null)
                                dlg = new DlgExentoImpuesto();
                            dlg.ShowDialog(this);

                            if (dlg.DialogResult == DialogResult.OK)
                            {                                
                                QueryParams qp = new QueryParams();

                                qp.AddReplaceParam("DOCUMENTO", Order.ToString());
                                CApp.bll.ExecuteSql("QuitarImpuesto", qp, "PDV");
                                // qp is reused, so ConstanciaExencion receives both DOCUMENTO and
                                // CONSTANCIA.
                                qp.AddReplaceParam("CONSTANCIA", dlg.TxtConstancia.Text);
                                CApp.bll.ExecuteSql("ConstanciaExencion", qp, "PDV");
                                RefreshData();
                            }
                            else
                            {
                                notaxesEnabled = false;
                                btnNoTaxes.ButtonStyle = BorderStyles.Default;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens line properties for the focused line. It refuses lines whose SKU matches the SPIV
        /// or SPIC parameters and lines with negative quantity (returns). After the dialog closes,
        /// the data is reloaded so any edits show up.
        /// </summary>
        public void btnDatosLinea_Click(object sender, EventArgs e)
        {
            if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                string dSku = pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("SKU").ToString();
                if (dSku == Helpers.ObjToStr(CApp.GetParam("SPIV")) || dSku == Helpers.ObjToStr(CApp.GetParam("SPIC")))
                {
                    CApp.ShowMessage("No se puede consultar datos de la línea de un certificado de regalo", "Datos de la Línea", true);
                }
                else
                {
                    decimal cant = Convert.ToDecimal(pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("CANTIDAD"));

                    if (cant < 0)
                    {
                        CApp.ShowMessage("No se puede consultar datos de la línea de una devolución", "Datos de la Línea", true);
                    }
                    else
                    {
                        if (CApp.ValidateAccess("LineProperties", "Datos de la Línea") == true)
                        {
                            FrmLineProperties f = new FrmLineProperties();
                            f.Init(null);
                            f.ShowDialog(this);
                            RefreshData();
                        }
                    }
                }
            }
            else
                CApp.ShowMessage("No ha ingresado ningún producto al pedido", "Datos de la Línea", true);
        }

        /// <summary>
        /// Opens product lookup, always with 1 as the first Init argument. When the order has
        /// lines, the focused row's SKU_ALTERNO is passed as the second argument so the lookup
        /// starts from that product.
        /// </summary>
        private void btnConsultaP_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("PricesConsole", "Consulta de Productos") == true)
            {
                int opcion1 = 1;
                string cSku_alterno;

                if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
                {
                    cSku_alterno = pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("SKU_ALTERNO").ToString();

                    frmPricesConsole f = new frmPricesConsole();
                    f.Init(new object[] { opcion1, cSku_alterno });
                    f.ShowDialog(this);

                    pos.ctlAddSkus1.Focus();
                }
                else
                {
                    frmPricesConsole f = new frmPricesConsole();
                    f.Init(new object[] { opcion1 });
                    f.ShowDialog(this);

                    pos.ctlAddSkus1.Focus();
                }
            }
        }

        private void dockPanel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the company cash reception dialog, with its caption built from
        /// efectivoEmpresaCaption. It requires at least one detail line.
        /// </summary>
        private void btnEfectivoEmpresa_Click(object sender, EventArgs e)
        {
            if (Program.FrmMainPos.DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if (CApp.ValidateAccess("RecEfectivoEmpresa", "Recepcion Efectivo Empresa") == true)
                {
                    dlgEfectivoEmpresa dlgE = new dlgEfectivoEmpresa();
                    dlgE.lbCaption.Text = string.Format("Recepción {0}", efectivoEmpresaCaption);
                    dlgE.Init(null);
                    dlgE.ShowDialog();
                }
            }
            else
                CApp.ShowMessage(CApp.TraducirPalabra("No se ha ingresado ningún producto al pedido"), efectivoEmpresaCaption, false);
        }

        /// <summary>
        /// Shows the company cash amount recorded for the current document from the EfectivoEmpresa
        /// query, with "0.00" as the Helpers.Nvl fallback.
        /// </summary>
        private void btnConsEfecEmp_Click(object sender, EventArgs e)
        {
            if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if (CApp.ValidateAccess("ConsultaEfectivoEmpresa", "Consulta Efectivo Empresa") == true)
                {
                    dlgConsultaEfectivoEmpresa dlgCE = new dlgConsultaEfectivoEmpresa();
                    dlgCE.lblCaption.Text = string.Format("Consulta de {0}", efectivoEmpresaCaption);
                    dlgCE.Init(null);
                    QueryParams qpEE = new QueryParams();
                    qpEE.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());

                    dlgCE.lblEfectivo.Text = string.Format("Cantidad de {0}: {1}", efectivoEmpresaCaption, Helpers.Nvl(CApp.bll.GetSingleValue("EfectivoEmpresa", qpEE, "PDV"), "0.00"));

                    dlgCE.ShowDialog();
                }
            }
            else                
                CApp.ShowMessage( CApp.TraducirPalabra("No se ha ingresado ningún producto al pedido"), string.Format(CApp.TraducirPalabra("Consulta de {0}"), efectivoEmpresaCaption), false);
        }

        /// <summary>
        /// Serial number entry requires SITUACION_SKU "1" and MANEJA_SERIES "S" on the focused
        /// line.
        /// </summary>
        private void btnSeries_Click(object sender, EventArgs e)
        {
            if (DsPedido.TDA_DETALLE_PEDIDO.Count > 0)
            {
                if (CApp.ValidateAccess("Series", "Series") == true)
                {
                    if (pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("SITUACION_SKU").ToString() == "1")
                    {
                        if (pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("MANEJA_SERIES") != DBNull.Value && pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("MANEJA_SERIES").ToString() == "S")
                        {
                            frmSeries f = new frmSeries();
                            // Six values of the focused row go to frmSeries.Init in this fixed
                            // order: description, quantity, line, situation, DOCUMENTO_PADRE3,
                            // LINEA_PADRE3. The order must match what Init reads.
                            object[] obj = new object[] { pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("DESCRIPCION"), pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("CANTIDAD"), pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("LINEA"), pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("SITUACION_SKU"), pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("DOCUMENTO_PADRE3"),pos.ctlDetail1.bgvDetail.GetFocusedRowCellValue("LINEA_PADRE3") } ;
                            f.Init(obj);
                            f.ShowDialog();
                 
                        }
                        else
                            CApp.ShowMessage("El producto seleccionado no maneja series", "Series", true);
                    }
                    else
                        CApp.ShowMessage("Para ingresar números de serie el tipo de despacho debe ser automático", "Series", true);
                }
            }
            else
                CApp.ShowMessage("No se ha ingresado ningún producto al pedido", "Series", true);
        }      
        
    

    }
}
