/*
 * Handles the payment options of frmPayments other than the main cash flow: btnEnganche, prompt
 * payment (dpp), btnApartado, bank transfer, points, gift card, btnAsociaciones and three
 * access-gated providers, plus the observation dialog. Most buttons follow one pattern: set
 * paymentType, create the option's control on first use and hook its pay event, fix Currency to
 * monedaBase with Rate 1, attach event_BeforePay, then pass the control to InitializeControl. When
 * a control shown here raises its pay event, its handler runs updateData first and then
 * btnCobrar_Click, except the dpp handler, which re-runs the prompt-payment setup. btnApartado
 * instead creates, saves and prints the invoice itself and then closes the form and starts a new
 * order.
 */
using System;
using System.Windows.Forms;

using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Tienda.MainForms.Forms;
using System.Collections;
using RallaTor.Utils;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Tienda.Dialogs.Observations;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Forms.GiftCard;


namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmPayments : RallaTor.GUI.FormBases.frmBase
    {
        /// <summary>
        /// These three fields are static, so one value is shared by every frmPayments instance and
        /// outlives any single form.
        /// </summary>
        public static int mostrar = 0;
        private static bool error = false;
        private static string factura = "";

        #region Methods

        /// <summary>
        /// Opens frmEnganche seeded with the order TOTAL. On OK, the entered amount replaces
        /// montoTotal and is stored in the order's ENGANCHE before updateData runs, so
        /// btnCreditCard_Click is invoked with montoTotal already holding the entered amount rather
        /// than the full total.
        /// </summary>
        private void btnEnganche_Click(object sender, EventArgs e)
        {
            frmEnganche fe = new frmEnganche();
            fe.Init(DsPedido.WMS_DOCUMENTOS[0].TOTAL);            
            fe.ShowDialog();

            if (fe.DialogResult == DialogResult.OK)
            {
                montoTotal = Convert.ToDecimal(fe.txtEnganche.EditValue);

                DsPedido.WMS_DOCUMENTOS[0].ENGANCHE = montoTotal;

                updateData();
                btnCreditCard_Click(null, null);
            }
        }

        /// <summary>
        /// Raised by the dpp control when it pays. updateData refreshes the form first, and then
        /// btnProntoPago_Click rebuilds the control and runs the TotalProntoPago query again.
        /// </summary>
        void dpp_PayWithPP(object sender, EventArgs e)
        {
            updateData();
            btnProntoPago_Click(sender, e);
        }

        private void panelControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Performs the same steps as btnProntoPago_Click.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            paymentType = 8;

            if (dpp == null)
            {
                dpp = new ctlProntoPago();
                dpp.PayWithPP += dpp_PayWithPP;
            }

            dpp.Currency = monedaBase;
            dpp.Rate = 1;

            dpp.BeforePayWithPP += event_BeforePay;

            InitializeControl(dpp, dpp.Vgc, ref dpp.OriginalValue);

            if (dpp.rowMONTO.Properties.Value != null)
            {
                amountValue = Convert.ToDecimal(dpp.rowMONTO.Properties.Value);

                QueryParams q = new QueryParams();
                q.AddReplaceParam("SOCIO", cliente.ToString());
                q.AddReplaceParam("MONTO", montoTotal.ToString());
                q.AddReplaceParam("SESION", sesion.ToString());

                //Debido a que el procedimiento devuelve null si no existe prontopago pongo el convert por defecto a ZERO
                decimal dTotalProntoPago = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalProntoPago", q, "PDV"));
                if (prontoPagoEfectuado)
                    dTotalProntoPago = 0;
                
                dpp.OriginalValue = dTotalProntoPago;
                dpp.rowMONTO.Properties.Value = dpp.OriginalValue;

            }
        }

        /// <summary>
        /// Shows the prompt-payment control with its amount taken from the TotalProntoPago query
        /// rather than from the order balance.
        /// </summary>
        private void btnProntoPago_Click(object sender, EventArgs e)
        {
           
            paymentType = 8;

            // dpp is created only once, and PayWithPP is hooked only at that point, so later
            // clicks reuse the same control and its handler.
            if (dpp == null)
            {
                dpp = new ctlProntoPago();
                dpp.PayWithPP += dpp_PayWithPP;
            }

            dpp.Currency = monedaBase;
            dpp.Rate = 1;

            dpp.BeforePayWithPP += event_BeforePay;

            // InitializeControl receives OriginalValue by ref, so it can set the starting amount.
            // For that reason rowMONTO is read only after this call.
            InitializeControl(dpp, dpp.Vgc, ref dpp.OriginalValue);

            if (dpp.rowMONTO.Properties.Value != null)
            {
                // amountValue takes the row's amount as InitializeControl left it, before the
                // query result overwrites the row below.
                amountValue = Convert.ToDecimal(dpp.rowMONTO.Properties.Value);

                // The query is keyed by client, current montoTotal and session, so a change to
                // montoTotal (for example by btnEnganche) changes what is asked for.
                QueryParams q = new QueryParams();
                q.AddReplaceParam("SOCIO", cliente.ToString());
                q.AddReplaceParam("MONTO", montoTotal.ToString());
                q.AddReplaceParam("SESION", sesion.ToString());

                //Debido a que el procedimiento devuelve null si no existe prontopago pongo el convert por defecto a ZERO
                decimal dTotalProntoPago = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalProntoPago", q, "PDV"));
                // Once prontoPagoEfectuado is set, whatever the query returns is shown as 0. For
                // example, a returned 25.00 becomes 0.
                if (prontoPagoEfectuado)
                    dTotalProntoPago = 0;
                
                // OriginalValue and the visible row are set to the same figure, so the control
                // starts with the queried amount.
                dpp.OriginalValue = dTotalProntoPago;
                dpp.rowMONTO.Properties.Value = dpp.OriginalValue;

            }
           
        }

        /// <summary>
        /// Builds the invoice for the order as an apartado, saves it remotely, prints it and closes
        /// the form. Each early return leaves without saving, although offer and discount deletions
        /// that already ran stay done.
        /// </summary>
        private void btnApartado_Click(object sender, EventArgs e)
        {
            paymentType = 10;
            // paymentType is already 10 at this point, even if the user does not confirm.
            if (CApp.ShowMessage("Esta seguro que desea Generar un Apartado?", "Cobros y Facturación", true, true)==DialogResult.OK)
            {
                //PREGUNTA SI SE ELIMINARAN LAS OFERTAS
                string eloa = Helpers.ObjToStr(CApp.GetParam("ELOA"));
               
                // The ELOA parameter decides what happens to offers. "A" asks first and abandons
                // the whole process on cancel, "S" deletes without asking, and any other value
                // keeps the offers.
                if (eloa == "S" || eloa == "A")
                {
                    if (eloa == "A") {
                        if (CApp.ShowMessage("Este Proceso Eliminara todas las ofertas aplicadas a este documento", "Ofertas", true, true) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    QueryParams qQP = new QueryParams();
                    qQP.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());                    
                    CApp.bll.ExecuteSql("DeleteOfferToDocument", qQP, "PDV");
                    // RefreshData reloads the main form so it shows the document without the
                    // deleted offers.
                    Program.FrmMainPos.RefreshData();                    
                }

                string eldIMA = Helpers.ObjToStr(CApp.GetParam("ELDA"));

                // ELDA applies the same rule to discounts. A cancel here returns after offers may
                // already have been deleted.
                if (eldIMA == "S" || eldIMA == "A")
                {
                    if (eldIMA == "A")
                    {
                        if (CApp.ShowMessage("Este Proceso Eliminara todas los descuentos aplicados a este documento", "Descuentos", true, true) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                    QueryParams qQP = new QueryParams();
                    qQP.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());                    
                    CApp.bll.ExecuteSql("DeleteDiscountToDocument", qQP, "PDV");
                    Program.FrmMainPos.RefreshData();                    
                }
                string op = null;
                bool sinDescuento = false;
                frmDesc_Apartados adesc = new frmDesc_Apartados();
                // Keeps showing the same adesc dialog until a choice is made. OK gives "C",
                // empleado gives "E", and cancelar gives "S" and skips the discount step. If none
                // of these applies, a warning is shown and the dialog reopens.
                while (true)
                {
                    if (adesc.ShowDialog(this) == DialogResult.OK)
                    {
                        op = "C";
                    }
                    else
                        if (adesc.empleado == true)
                    {
                        op = "E";
                    }
                    else if (adesc.cancelar == true)
                    {
                        op = "S";
                        sinDescuento = true;
                        break;
                    }

                    if (op != null)
                        break;

                    CApp.ShowMessage("Debe de seleccionar alguna de las opciones anteriores!!", "Error - Descuentos en Apartados", true);
                }

                // DescuentosApartados runs only for "C" or "E", passed as tipo_descuento, and the
                // main form is refreshed afterwards.
                if (!sinDescuento)
                {
                    QueryParams qQPApartados = new QueryParams();
                    qQPApartados.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
                    qQPApartados.AddReplaceParam("tipo_descuento", op);
                    CApp.bll.ExecuteSql("DescuentosApartados", qQPApartados, "PDV");
                    Program.FrmMainPos.RefreshData();
                }

                QueryParams p = new QueryParams();
                decimal factok;


                //ESTO ES PARA PREVENIR QUE EL DOCUMENTO YA HAYA SIDO PROCESADO Y REINSERTADO EN OTRA JORNADA. 14/DIC/2013
                if (DsFactura.WMS_DOCUMENTOS.Count == 0)
                {
                    // Runs only when DsFactura has no invoice row yet. A DocumentoProcesado result
                    // above 0 means the order was already invoiced, so nothing is created.
                    // Otherwise CreateInvoice must not return -1.
                    QueryParams P = new QueryParams();
                    factok = 0;
                    P.Clear();
                    P.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    factok = Convert.ToDecimal(CApp.bll.GetSingleValue("DocumentoProcesado", P, "PDV"));
                    if (factok > 0)
                    {
                        CApp.ShowMessage("Este Pedido ya fue Facturado, porfavor revise su Jornada", "Documento Procesado", true);
                        return;
                    }

                    decimal facturo = CreateInvoice();
                    if (facturo == -1)
                        return;
                }

                // The saldo is the order total minus the amount already paid in rowAbonado. For
                // example, a total of 1000 with 300 paid leaves a SALDO of 700.
                DsFactura.WMS_DOCUMENTOS[0].SALDO = DsPedido.WMS_DOCUMENTOS[0].TOTAL - Convert.ToDecimal(rowAbonado.Properties.Value);
                DsFactura.WMS_DOCUMENTOS[0].FECHA_VENCIMIENTO = DateTime.Today.AddDays(Convert.ToDouble(Helpers.ObjToStr(CApp.GetParam("PLAP"))));
                DsFactura.WMS_DOCUMENTOS[0].APARTADO = "S";

                // RemoteExecute receives the datasets in this order. After it returns, slots 0, 1,
                // 2 and 5 are read back into the form's fields.
                object[] o = new object[] { DsPedido, DsFactura, DsRecibo, Program.Jornada, dsNotaCredito, DsVale, Program.FrmMainPos.DsVale };

                try
                {
                    p.Clear();
                    p.AddReplaceParam("DOCUMENTO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());

                    // IngresarGarantias must succeed before anything is sent. If it returns false,
                    // nothing is invoiced.
                    if (!IngresarGarantias(p))
                    {
                        CApp.ShowMessage("No es posible facturar sin tener los datos de garantías a generar", "Cobros y Facturación", true);
                        return;
                    }

                    // After Facturacion, p is rebuilt with the new invoice's DOCUMENTO, so the tax
                    // queries below refer to the invoice rather than the order.
                    CApp.bll.RemoteExecute("PDV", "Facturacion", o);
                    p.Clear();
                    p.AddReplaceParam("DOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    string MDSE = CApp.GetParam("MDSE").ToString();
                    // MDSE is compared as "SI" in any letter case. SOCIO is added to p only on
                    // this branch, and MarcaFactura runs when SocioNoExcento returns a count above
                    // 0.
                    if (MDSE.ToUpper() == "SI")
                    {
                        p.AddReplaceParam("SOCIO", DsFactura.WMS_DOCUMENTOS[0].SOCIO.ToString());
                        string exen = CApp.bll.GetSingleValue("SocioNoExcento", p, "PDV").ToString();
                        if (Convert.ToInt32(exen) > 0)
                            CApp.bll.ExecuteSql("MarcaFactura", p, "PDV");
                    }
                    // This check runs whatever MDSE holds. A result of exactly "1" triggers
                    // UpdateImpuestos on the invoice.
                    string noExen = CApp.bll.GetSingleValue("TieneExencionImpuestos", p, "PDV").ToString();
                    if (noExen == "1")
                    {
                        CApp.bll.ExecuteSql("UpdateImpuestos", p, "PDV");
                    }
                }
                catch (Exception exc)
                {
                    // When DOCU_UK01 appears in the message after its first character, the
                    // sequence hint is shown; otherwise the raw message is shown. Either way the
                    // method stops before printing.
                    if (exc.Message.IndexOf("DOCU_UK01") > 0)
                        CApp.ShowMessage("Uno de los documentos a generar ya existe, verifique las secuencias de documentos", "Facturación", true);
                    else
                        CApp.ShowMessage(exc.Message, "Facturación", true);

                    return;
                }
                // Picks up whatever the remote call left in the array as the form's current
                // datasets.
                DsPedido = o[0] as DsPDV;
                DsFactura = o[1] as DsPDV;
                DsRecibo = o[2] as DsPDV;
                DsVale = o[5] as DsPDV;

                // The invoice number and subtype are taken after the read-back, so printing uses
                // the saved invoice.
                long DOCUMENTO_PROCESADO = (long)DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
                string subTipo = DsFactura.WMS_DOCUMENTOS[0]["SUBTIPO_DOCUMENTO"].ToString();

                //IMPRESIONES POR MEDIO DE ENCOLADOR
                while (true)
                {
                    // A print exception asks whether to retry. OK prints again, while any other
                    // answer leaves the loop without printing the invoice. A successful print
                    // leaves at once.
                    try
                    {
                        printInvoice(DOCUMENTO_PROCESADO, subTipo);
                    }
                    catch (Exception)
                    {
                        if (CApp.ShowMessage("Error en la impresión de facturas, verifique que la impresora esté lista, ¿desea intentar de nuevo?", "Impresión de Facturas", true, true) == DialogResult.OK)
                        {
                            continue;
                        }
                    }
                    break;
                }

                // printDocuments runs once and outside the try, so its exceptions are not caught
                // here.
                printDocuments(DOCUMENTO_PROCESADO);

                // The form is hidden and closed before newOrder starts the next order.
                this.Hide();
                this.Close();
                newOrder();
            }
            
        }
        
        /// <summary>
        /// Shows the bank transfer control using the common pattern. The transfer control is
        /// created once and PayWithTransfer is hooked at that point.
        /// </summary>
        private void btnTransferencia_Click(object sender, EventArgs e)
        {
            paymentType = 9;

            if (cBanktranfer == null)
            {
                cBanktranfer = new ctlBankTransfer();
                cBanktranfer.PayWithTransfer += new EventHandler(tranfer_PayWithTransfer);
            }

            cBanktranfer.Currency = monedaBase;
            cBanktranfer.Rate = 1;

            cBanktranfer.BeforePayWithTransfer += event_BeforePay;

            InitializeControl(cBanktranfer, cBanktranfer.Vgc, ref cBanktranfer.OriginalValue);
        }

        /// <summary>
        /// Loads the stored comments for the order and lets the user edit them in
        /// dlgEfectivoEmpresa.
        /// </summary>
        private void btnObservacion_Click(object sender, EventArgs e)
        {
            // Helpers.pdocumento is static, so the order number set here stays visible to other
            // code after this method returns.
            Helpers.pdocumento = DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();

            try
            {
                QueryParams q = new QueryParams();
                q.Clear();
                string strDoc = Helpers.pdocumento.ToString();
                q.AddReplaceParam("DOCUMENTO", strDoc.ToString());
                // Any exception from GetComments, including ToString on a null result, is
                // swallowed, and observacion keeps its previous value.
                string observaciones = CApp.bll.GetSingleValue("GetComments", q, "PDV").ToString();

                observacion = observaciones.ToString();
            }
            catch (Exception) { }


            dlgEfectivoEmpresa de = new dlgEfectivoEmpresa(observacion);
            // Observacion() is read before the dialog is shown, so a cancelled dialog still leaves
            // observacion set to what the dialog returned when it was constructed.
            observacion = de.Observacion();
            de.ShowDialog();
            if (de.DialogResult == DialogResult.OK)
                observacion = de.Observacion();
        }

        private void btnPoints_Click(object sender, EventArgs e)
        {
            // DPTS set to "S" means the points service is off. A missing parameter defaults to
            // "N", which allows the payment.
            if (Helpers.Nvl(CApp.GetParam("DPTS"), "N").ToString() != "S")
            {
                if (CApp.ValidateAccess("PagarconPTS", "Pagar con Puntos"))
                {
                    // frmNumTarjeta supplies the card and its points. Puntos and PuntosDisp both
                    // start from that balance.
                    MisPuntos.frmNumTarjeta frmNum = new MisPuntos.frmNumTarjeta(DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                    frmNum.ShowDialog();
                    Puntos = Convert.ToDecimal(frmNum.pts);
                    PuntosDisp = Puntos;
                    TarjPagarMPts = frmNum.tarjeta;
                    paymentType = 16;

                    if (cPoints == null)
                    {
                        cPoints = new ctlPoints();

                        cPoints.PayWithPoints += new EventHandler(cPoints_PayWithPoints);
                    }


                    cPoints.Currency = monedaBase;
                    cPoints.Rate = 1;

                    cPoints.BeforePayWithPoints += event_BeforePay;

                    InitializeControl(cPoints, cPoints.Vgc, ref cPoints.OriginalValue);
                    // rowSaldo is seeded after InitializeControl, so it shows the OriginalValue
                    // that call produced.
                    cPoints.rowSaldo.Properties.Value = cPoints.OriginalValue;                    
                }
            }
            else
            { CApp.ShowMessage("Sistema de Puntos fuera de Servicio", "Sistema de Puntos", true); }
        }

        /// <summary>
        /// Subtracts the paid amount from the shown balance and rounds to two decimals with
        /// Math.Round's default to-even rule. For example, 150.00 - 45.555 = 104.445, which becomes
        /// 104.44. Puntos then holds the new balance and PuntosPaga the amount paid.
        /// </summary>
        private void cPoints_PayWithPoints(object sender, EventArgs e)
        {
            cPoints.rowSaldo.Properties.Value = Math.Round((Convert.ToDecimal(cPoints.rowSaldo.Properties.Value) - Convert.ToDecimal(cPoints.rowMONTO.Properties.Value)), 2);
            Puntos = Convert.ToDecimal(cPoints.rowSaldo.Properties.Value);
            PuntosPaga = Convert.ToDecimal(cPoints.rowMONTO.Properties.Value);
            updateData();
            btnCobrar_Click(sender, e);
        }

        /// <summary>
        /// Checks the client's credit, makes sure an invoice exists, sets its due date and then
        /// shows the association payment control.
        /// </summary>
        private void btnAsociaciones_Click(object sender, EventArgs e)
        {
            QueryParams q = new QueryParams();
            q.AddReplaceParam("SOCIO", DsPedido.WMS_DOCUMENTOS[0].SOCIO.ToString());

            decimal availableCredit = Convert.ToDecimal(CApp.bll.GetSingleValue("AvailableCredit", q, "PDV"));

            // The unpaid part is compared with AvailableCredit. For example, a total of 500 with
            // 100 paid leaves 400, which exceeds a credit of 300 and so requires the AutFacSLimite
            // authorization; without it the method stops.
            if ((DsPedido.WMS_DOCUMENTOS[0].TOTAL - Convert.ToDecimal(rowAbonado.Properties.Value)) > availableCredit)
            {
                CApp.ShowMessage("El total de la factura excede al crédito disponible para el cliente", "Cobros y Facturación", true);

                if (!CApp.ValidateAccess("AutFacSLimite", "Autorización de Facturas Sobre Límite de Crédito"))
                    return;
            }

            //ESTO ES PARA PREVENIR QUE EL DOCUMENTO YA HAYA SIDO PROCESADO Y REINSERTADO EN OTRA JORNADA. 14/DIC/2013
            if (DsFactura.WMS_DOCUMENTOS.Count == 0)
            {
                // Uses the same already-invoiced check and CreateInvoice rule as btnApartado.
                QueryParams P = new QueryParams();
                decimal factok = 0;
                P.Clear();
                P.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                factok = Convert.ToDecimal(CApp.bll.GetSingleValue("DocumentoProcesado", P, "PDV"));
                if (factok > 0)
                {
                    CApp.ShowMessage("Este Pedido ya fue Facturado, por favor revise su Jornada", "Documento Procesado", true);
                    return;
                }

                decimal facturo = CreateInvoice();
                if (facturo == -1)
                    return;
            }

            // The due date is today plus the client's PLAZO_PAGO days, and Helpers.Nvl makes an
            // empty value count as 0.
            DsFactura.WMS_DOCUMENTOS[0].FECHA_VENCIMIENTO = DateTime.Today.AddDays(Convert.ToDouble(Helpers.Nvl(DsPedido.WMS_SOCIOS[0]["PLAZO_PAGO"], 0)));			
			// paymentType is set only after the invoice row exists, since the checks above can
			// return first.
			paymentType = 31;

            if (cAsociaciones == null)
            {
                cAsociaciones = new ctlAsociaciones();
                cAsociaciones.PayWithAsociaciones += new EventHandler(cAsociaciones_PayWithAsociaciones);
            }


            cAsociaciones.Currency = monedaBase;
            cAsociaciones.Rate = 1;

            cAsociaciones.BeforePayWithAsociaciones += event_BeforePay;

            InitializeControl(cAsociaciones, cAsociaciones.Vgc, ref cAsociaciones.OriginalValue);
        }

        private void cAsociaciones_PayWithAsociaciones(object sender, EventArgs e)
        {
            updateData();
            btnCobrar_Click(sender, e);
        }

        private void frmPayments_FormClosing(object sender, FormClosingEventArgs e)//Este metodo es para que cuando se cierre la forma se destruyan las variables asignadas
        {
            PuntosPaga = 0;
            PuntosDisp = 0;
        }

        /// <summary>
        /// Uses the same DPTS switch as points. FrmNumGiftCard supplies the card and its balance,
        /// and any exception raised along the way is shown as a message instead of propagating.
        /// </summary>
        private void btnGiftCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (Helpers.Nvl(CApp.GetParam("DPTS"), "N").ToString() != "S")
                {
                    FrmNumGiftCard frmNum = new FrmNumGiftCard();
                    frmNum.ShowDialog();
                        // saldo is converted to decimal and becomes both GiftCardSaldo and the
                        // available amount MontoGCDisp.
                        GiftCardSaldo = Convert.ToDecimal(frmNum.saldo);
                        MontoGCDisp = GiftCardSaldo;
                        TarjPagarGiftCard = frmNum.tarj;
                        paymentType = 14;

                        if (cGiftCard == null)
                        {
                            cGiftCard = new ctlGiftCard();

                            cGiftCard.PayWithGiftCard += new EventHandler(cGiftCard_PayWithGiftCard);
                        }


                        cGiftCard.Currency = monedaBase;
                        cGiftCard.Rate = 1;

                        cGiftCard.BeforePayWithGiftCard += event_BeforePay;

                        InitializeControl(cGiftCard, cGiftCard.Vgc, ref cGiftCard.OriginalValue);
                        cGiftCard.rowSaldo.Properties.Value = cGiftCard.OriginalValue;
                    }
                
                else
                { CApp.ShowMessage("Sistema de GiftCard fuera de Servicio", "Sistema de GiftCard", true); }
            }
            catch (Exception ex)
            { CApp.ShowMessage(ex.Message, "Gift Card", true); }
        }

        /// <summary>
        /// Applies the same arithmetic as cPoints_PayWithPoints. For example, a balance of 80.00
        /// paying 30.00 shows 50.00, which is stored in GiftCardSaldo, while MontoGCPaga gets
        /// 30.00.
        /// </summary>
        private void cGiftCard_PayWithGiftCard(object sender, EventArgs e)
        {
            cGiftCard.rowSaldo.Properties.Value = Math.Round((Convert.ToDecimal(cGiftCard.rowSaldo.Properties.Value) - Convert.ToDecimal(cGiftCard.rowMONTO.Properties.Value)), 2);
            GiftCardSaldo = Convert.ToDecimal(cGiftCard.rowSaldo.Properties.Value);
            MontoGCPaga = Convert.ToDecimal(cGiftCard.rowMONTO.Properties.Value);
            updateData();
            btnCobrar_Click(sender, e);
        }

        /// <summary>
        /// Requires the Monedero permission. Without it, only a message is shown and paymentType
        /// stays unchanged.
        /// </summary>
        private void btnMonederoAlo_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("Monedero", "Monedero Electronico Alo"))
            {
                paymentType = 33;

                if (cMonederoAlo == null)
                {
                    cMonederoAlo = new ctlMonederoAlo();
                    cMonederoAlo.PayWithMonederoAlo += new EventHandler(cMonederoAlo_PayWithMonederoAlo);
                }


                cMonederoAlo.Currency = monedaBase;
                cMonederoAlo.Rate = 1;

                cMonederoAlo.BeforePayWithMonederoAlo += event_BeforePay;

                InitializeControl(cMonederoAlo, cMonederoAlo.Vgc, ref cMonederoAlo.OriginalValue);
            }
            else
            {
                CApp.ShowMessage("No tienes permiso para utilizar el monedero", "Monedero Electronico Alo", true);
            }
        }

        /// <summary>
        /// Requires the Credix permission, then shows cCredix using the common pattern.
        /// </summary>
        private void btnCredix_Click(object sender, EventArgs e)
        {
            if (CApp.ValidateAccess("Credix", "Pago con Credix"))
            {
                paymentType = 32;

                if (cCredix == null)
                {
                    cCredix = new ctlCredix();
                    cCredix.PayWithCredix += new EventHandler(cCredix_PayWithCredix);
                }


                cCredix.Currency = monedaBase;
                cCredix.Rate = 1;

                cCredix.BeforePayWithCredix += event_BeforePay;

                InitializeControl(cCredix, cCredix.Vgc, ref cCredix.OriginalValue);
            }
            else
            {
                CApp.ShowMessage("No tienes permiso para utilizar Credix", "Pago con Credix", true);
            }
           
        }

        /// <summary>
        /// For this handler and the two below, updateData runs before btnCobrar_Click, so the
        /// charge uses the refreshed values.
        /// </summary>
        private void cCredix_PayWithCredix(object sender, EventArgs e)
        {
            updateData();
            btnCobrar_Click(sender, e);
        }

        private void cMonederoAlo_PayWithMonederoAlo(object sender, EventArgs e)
        {
            updateData();
            btnCobrar_Click(sender, e);
        }

        private void cCredCuotsEk_PayWithCredCuotsEk(object sender, System.EventArgs e)
        {
            updateData();
            btnCobrar_Click(sender, e);
        }

        /// <summary>
        /// Requires the CredicuotasEk permission before paymentType 34 is set and the cCredCuotsEk
        /// control is shown.
        /// </summary>
        private void btnCredCuotsEk_Click(object sender, System.EventArgs e)
        {
            if (CApp.ValidateAccess("CredicuotasEk", "Pago con Credicuotas Brateto"))
            {
                paymentType = 34;

                if (cCredCuotsEk == null)
                {
                    cCredCuotsEk = new ctlCredicuotsEk();
                    cCredCuotsEk.PayWithCredicuotasEk += new EventHandler(cCredCuotsEk_PayWithCredCuotsEk);
                }


                cCredCuotsEk.Currency = monedaBase;
                cCredCuotsEk.Rate = 1;

                cCredCuotsEk.BeforePayWithCredicuotasEk += event_BeforePay;

                InitializeControl(cCredCuotsEk, cCredCuotsEk.Vgc, ref cCredCuotsEk.OriginalValue);
            }
            else
            {
                CApp.ShowMessage("No tienes permiso para utilizar Credicuotas Brateto", "Pago con Credicuotas", true);
            }

        }

        #endregion Methods
    }
}
