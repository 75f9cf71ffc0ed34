/*
 * Runs the payment-method buttons of the payments form. Most buttons set paymentType, create their
 * payment control once, hook its pay events and dock it in panelControl3. btnAgregarPago_Click
 * then uses paymentType to find that docked control, commits its grid edits and calls its
 * AgregarPago. A shared guard compares the paid amount in rowAbonado with rowTotal and refuses new
 * payments once the total is covered. Cancelling reverses recorded card transactions through BNCR,
 * voids generated vouchers, clears the form's datasets and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using System.Web.Services.Protocols;

using RallaTor.GUI.FormBases;
using RallaTor.DAL;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.GUI;

using RallaTor.Tienda.MainForms;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Tienda.MainForms.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data.SqlClient;

namespace RallaTor.Tienda.MainForms.Forms
{
	public partial class frmPayments : RallaTor.GUI.FormBases.frmBase
	{
		/// <summary>
		/// Adds the payment typed into whichever control is docked. The guard stops when paid is at
		/// or above total; for example, with a total of 100 and 100 paid, only the message is
		/// shown.
		/// </summary>
		private void btnAgregarPago_Click(object sender, EventArgs e)
		{
			if (Convert.ToDecimal(this.rowAbonado.Properties.Value) >= Convert.ToDecimal(this.rowTotal.Properties.Value))
			{
				CApp.ShowMessage("No se pueden agregar mas pagos porque el total a pagar ya ha sido abonado", "Cobros y Facturación", true);
				return;
			}

			// Each case looks up its control in panelControl3 by name, so the matching button
			// handler must have docked it and set paymentType first. Any paymentType with no case,
			// such as the -1 set for a manual invoice, adds nothing.
			switch (paymentType)
			{
				case 1:
					ctlCash csh = (ctlCash)panelControl3.Controls["ctlCash"];
					// PostEditor writes the value still in the open editor to its row, and
					// UpdateFocusedRecord pushes it into the record. Without these steps, the
					// value read for AgregarPago below could miss what the user last typed.
					csh.Vgc.PostEditor();
					csh.Vgc.UpdateFocusedRecord();
					csh.Vgc.FocusFirst();
					// Cash, prepaid, Credix, wallet and installment payments pass null and the
					// amount as a decimal. Card, check, transfer, deposit and association payments
					// pass an authorization or slip string instead.
					csh.AgregarPago(null, Convert.ToDecimal(csh.rowMONTO.Properties.Value));
					break;
				case 2:
					ctlCreditCard crd = (ctlCreditCard)panelControl3.Controls["ctlCreditCard"];
					crd.Vgc.PostEditor();
					crd.Vgc.UpdateFocusedRecord();
					crd.Vgc.FocusFirst();
					crd.AgregarPago(Helpers.ObjToStr(crd.rowAUTORIZACION.Properties.Value));
					break;
				case 3:
					ctlCheck chk = (ctlCheck)panelControl3.Controls["ctlCheck"];
					chk.Vgc.PostEditor();
					chk.Vgc.UpdateFocusedRecord();
					chk.Vgc.FocusFirst();
					chk.AgregarPago(Helpers.ObjToStr(chk.rowAUTORIZACION.Properties.Value));
					break;
				case 8:
					ctlProntoPago prt = (ctlProntoPago)panelControl3.Controls["ctlProntoPago"];
					prt.Vgc.PostEditor();
					prt.Vgc.UpdateFocusedRecord();
					prt.Vgc.FocusFirst();
					prt.AgregarPago(Helpers.ObjToStr(prt.rowMONTO.Properties.Value));
					break;
				case 9:
					ctlBankTransfer trs = (ctlBankTransfer)panelControl3.Controls["ctlBankTransfer"];
					trs.Vgc.PostEditor();
					trs.Vgc.UpdateFocusedRecord();
					trs.Vgc.FocusFirst();
					trs.AgregarPago(trs.rowAUTORIZACION.Properties.Value.ToString());
					break;
				case 10:
					ctlDeposito dep = (ctlDeposito)panelControl3.Controls["ctlDeposito"];
					dep.Vgc.PostEditor();
					dep.Vgc.UpdateFocusedRecord();
					dep.Vgc.FocusFirst();
					dep.AgregarPago(Helpers.ObjToStr(dep.rowAUTORIZACION.Properties.Value));
					break;
				case 15:
					ctlPagosAnticipados pga = (ctlPagosAnticipados)panelControl3.Controls["ctlPagosAnticipados"];
					pga.Vgc.PostEditor();
					pga.Vgc.UpdateFocusedRecord();
					pga.Vgc.FocusFirst();
					pga.AgregarPago(null, Convert.ToDecimal(pga.rowMONTO.Properties.Value));
					break;
				case 21:
					ctlValesyCR vtr = (ctlValesyCR)panelControl3.Controls["ctlValesyCR"];
					vtr.Vgc.PostEditor();
					vtr.Vgc.UpdateFocusedRecord();
					vtr.Vgc.FocusFirst();
					vtr.AgregarPago(vtr.rowMONTO.Properties.Value);
					break;
				case 22:
					ctlExencionImpuesto exT = (ctlExencionImpuesto)panelControl3.Controls["ctlExencionImpuesto"];
					exT.Vgc.PostEditor();
					exT.Vgc.UpdateFocusedRecord();
					exT.Vgc.FocusFirst();
					exT.AgregarPago(exT.rowConstancia.Properties.Value);
					break;
				case 14:
					ctlGiftCard Gctl = (ctlGiftCard)panelControl3.Controls["ctlGiftCard"];
					Gctl.Vgc.PostEditor();
					Gctl.Vgc.UpdateFocusedRecord();
					Gctl.Vgc.FocusFirst();
					// Gift card and points payments also pass the form's balance and card fields
					// (GiftCardSaldo/TarjPagarGiftCard, Puntos/TarjPagarMPts) to the control.
					Gctl.AgregarPago(null, Convert.ToDecimal(Gctl.rowMONTO.Properties.Value), GiftCardSaldo, TarjPagarGiftCard);
					break;
				case 16:
					ctlPoints Ptctl = (ctlPoints)panelControl3.Controls["ctlPoints"];
					Ptctl.Vgc.PostEditor();
					Ptctl.Vgc.UpdateFocusedRecord();
					Ptctl.Vgc.FocusFirst();
					Ptctl.AgregarPago(null, Convert.ToDecimal(Ptctl.rowMONTO.Properties.Value), Puntos, TarjPagarMPts);
					break;
				case 31:
					ctlAsociaciones ctlas = (ctlAsociaciones)panelControl3.Controls["ctlAsociaciones"];
					ctlas.Vgc.PostEditor();
					ctlas.Vgc.UpdateFocusedRecord();
					ctlas.Vgc.FocusFirst();
					ctlas.AgregarPago(Helpers.ObjToStr(ctlas.rowBoleta.Properties.Value));
					break;
				case 32:
					ctlCredix ctrl = (ctlCredix)panelControl3.Controls["ctlCredix"];
					ctrl.Vgc.PostEditor();
					ctrl.Vgc.UpdateFocusedRecord();
					ctrl.Vgc.FocusFirst();
					ctrl.AgregarPago(null, Convert.ToDecimal(ctrl.rowMONTO.Properties.Value));
					break;
				case 33:
					ctlMonederoAlo ctrlMon = (ctlMonederoAlo)panelControl3.Controls["ctlMonederoAlo"];
					ctrlMon.Vgc.PostEditor();
					ctrlMon.Vgc.UpdateFocusedRecord();
					ctrlMon.Vgc.FocusFirst();
					ctrlMon.AgregarPago(null, Convert.ToDecimal(ctrlMon.rowMONTO.Properties.Value));
					break;

				case 34:
					ctlCredicuotsEk ctrlCrek = (ctlCredicuotsEk)panelControl3.Controls["ctlCredicuotsEk"];
					ctrlCrek.Vgc.PostEditor();
					ctrlCrek.Vgc.UpdateFocusedRecord();
					ctrlCrek.Vgc.FocusFirst();
					ctrlCrek.AgregarPago(null, Convert.ToDecimal(ctrlCrek.rowMONTO.Properties.Value));
					break;

			}
		}

		/// <summary>
		/// Hooked to each payment control's Before… event. It applies the same paid-versus-total
		/// check as btnAgregarPago_Click, and sets Cancel so the control does not record the
		/// payment.
		/// </summary>
		private void event_BeforePay(object sender, CancelEventArgs e)
		{
			if (Convert.ToDecimal(this.rowAbonado.Properties.Value) >= Convert.ToDecimal(this.rowTotal.Properties.Value))
			{
				CApp.ShowMessage("No se pueden agregar mas pagos porque el total a pagar ya ha sido abonado", "Cobros y Facturación", true);
				e.Cancel = true;
				return;
			}
		}

		/// <summary>
		/// While a message box form is accessible, Cancel only brings that box to the front and
		/// does nothing else.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e)
		{
			if (CApp.messageBoxForm != null)
				if (CApp.messageBoxForm.IsAccessible)
				{
					CApp.messageBoxForm.Activate();
					return;
				}

			//* Reversion para Transacciones con Banco Nacional *//
			string DocPago;
			// Each entry in lTransacciones is a string array of authorization, reference and card
			// number, in that order, as RealizarTransaccion reads it. Reversal runs only if the
			// user passes the AnulacionTrans access check.
			if (this.lTransacciones.Count > 0)
			{
				CApp.ShowMessage("Este pedido realizó transacciones con el Banco Nacional (pagos con tarjeta de crédito/débito) " +
					"\r\nque ya fueron cobradas. Proceda a anular las transacciones o tendrá un faltante de caja", "Cobros y Facturación", true);
				if (CApp.ValidateAccess("AnulacionTrans", "Anulación de pagos con tarjeta"))
				{
					DocPago = "";
					// The document number comes from the main POS order when it has document rows,
					// otherwise from the receipt dataset. It stays "" when neither has one.
					if ((Program.FrmMainPos != null) && (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS.Count > 0))
					{
						if (Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO != null)
							DocPago = Program.FrmMainPos.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
					}
					else
					{
						if ((this.DsRecibo.WMS_DOCUMENTOS.Count > 0))
						{
							if (this.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO != null)
								DocPago = this.DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString();
						}
					}

					string supervisor = "";
					// A supervisor held in CApp.Sup is passed on, so the reversal log records that
					// user instead of the current one.
					if ((CApp.Sup != null) && (CApp.Sup != ""))
						supervisor = CApp.Sup;

					RealizarTransaccion(supervisor, DocPago);
				}
			}
			// The list is cleared whether or not reversal was authorized or approved, so a second
			// Cancel will not try again.
			lTransacciones.Clear();

			// Each voucher generated during this payment session is voided in the database with
			// AnulaVale.
			foreach (decimal item in this.ValesGenerados)
			{
				QueryParams qp = new QueryParams();
				qp.AddReplaceParam("VALE", item.ToString());
				CApp.bll.ExecuteSql("AnulaVale", qp, "PDV");

				// Voided vouchers are also removed from the main POS form's voucher table, when
				// there is one, as in the document lookup above.
				DataRow[] rows = Program.FrmMainPos == null ? new DataRow[0] : Program.FrmMainPos.DsVale.DOC_VALES.Select("VALE = " + item.ToString());
				foreach (DataRow dr in rows)
				{
					dr.Delete();
				}
			}

			// ElimTiempo runs only for an order whose first document row has a non-empty
			// DOCUMENTO.
			if (this.DsPedido.WMS_DOCUMENTOS.Count > 0 && this.DsPedido.WMS_DOCUMENTOS.Rows.Count > 0 && this.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString() != "")
			{
				QueryParams qpTemp = new QueryParams();
				qpTemp.AddReplaceParam("Documento", this.DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
				CApp.bll.ExecuteSql("ElimTiempo", qpTemp, "PDV");
			}

			// Datasets and the voucher list are emptied before closing, so a reused form starts
			// without this sale's data.
			this.DsFactura.Clear();
			this.DsRecibo.Clear();
			this.DsVale.Clear();
			this.dsNotaCredito.Clear();
			ValesGenerados.Clear();
			Close();
		}

		/// <summary>
		/// Reverses every transaction in lTransacciones. It first loads this till's merchant,
		/// terminal and merchant number. Then, for each entry, it writes a "Pendiente" card log
		/// row, calls BNCR GenerarTransaccion, and closes the same log row as "Aprobada" or
		/// "Denegada".
		/// </summary>
		private void RealizarTransaccion(string Supervisor, string Documento)
		{
			string Moneda = "W";
			bool boolOperacionExitosa = false;
			double Monto = 0;
			string MensajePos = "";
			string Merchant = "";
			string Terminal = "";
			string MerchantNumber = "";

			QueryParams qp = new QueryParams();
			qp.AddReplaceParam("CAJA", Program.Caja.ToString());

			// HayDatos returning "0" means there is no BNCR configuration for Program.Caja, and
			// only a message is shown.
			if (CApp.bll.GetSingleValue("HayDatos", qp, "PDV").ToString() != "0")
			{
				DataSet DS = CApp.bll.getDataSet("PDV", "ObtDatosBNCR", qp);

				if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
				{
					// The columns are read by position: 0 is merchant, 1 is terminal, 2 is
					// merchant number. ObtDatosBNCR must return them in that order.
					Merchant = DS.Tables[0].Rows[0].ItemArray[0].ToString();
					Terminal = DS.Tables[0].Rows[0].ItemArray[1].ToString();
					MerchantNumber = DS.Tables[0].Rows[0].ItemArray[2].ToString();

					//* Procesamiento y reversión de cada una de las transacciones anotadas en BD *//
					foreach (string[] Transaccion in this.lTransacciones)
					{
						string NumeroAut = Transaccion[0];
						string NumeroReferencia = Transaccion[1];
						string NumeroTarjeta = Transaccion[2];
						QueryParams qrp = new QueryParams();
						qrp.AddReplaceParam("TARJETA", NumeroTarjeta);
						qrp.AddReplaceParam("AUTORIZACION", NumeroAut);
						qrp.AddReplaceParam("REFERENCIA", NumeroReferencia);
						// When MontoTrans finds nothing, the amount becomes "0" so the log row
						// still gets a MONTO value.
						object res = CApp.bll.GetSingleValue("MontoTrans", qrp, "PDV");
						if (res == null)
							res = "0";

						// A fresh ID_TR_TARJ links the pending log row written here with the
						// Fin_Log_Tarjetas update after the bank call.
						string id_tr_tarj = CApp.bll.GetSingleValue("Sig_Id_tr_tarj", "PDV").ToString();
						qrp.AddReplaceParam("ID_TR_TARJ", id_tr_tarj);
						qrp.AddReplaceParam("DOCUMENTO", Documento);
						qrp.AddReplaceParam("CAJA", Program.Caja.ToString());
						qrp.AddReplaceParam("TIPO", "Anulación");
						// USUARIO is the supervisor when one was given, otherwise CApp.usuario.
						if (Supervisor != null && Supervisor != "")
							qrp.AddReplaceParam("USUARIO", Supervisor);
						else
							qrp.AddReplaceParam("USUARIO", CApp.usuario);
						qrp.AddReplaceParam("MONTO", res.ToString());
						qrp.AddReplaceParam("ESTADO", "Pendiente");
						qrp.AddReplaceParam("EMISOR", "2");	// 2 = BancoNacional
						qrp.AddReplaceParam("JORNADA", Program.Jornada.ToString());
						CApp.bll.ExecuteSql("Ini_Log_Tarjetas_Anul", qrp, "PDV");

						BNCRGL.BNCR oBNCR = new BNCRGL.BNCR();
						// The card, message, success flag, reference, authorization and amount are
						// all passed by ref, so the final log stores the values the call leaves in
						// them. boolOperacionExitosa is declared once before the loop, and each
						// round reads whatever this call left in it.
						oBNCR.GenerarTransaccion(Merchant, Terminal, MerchantNumber, Moneda, 0, 0, 0, 0, 0, ref NumeroTarjeta, ref MensajePos, ref boolOperacionExitosa, ref NumeroReferencia, ref NumeroAut, ref Monto);

						if (boolOperacionExitosa)
						{
							qrp = new QueryParams();
							qrp.AddReplaceParam("ID_TR_TARJ", id_tr_tarj);
							qrp.AddReplaceParam("TARJETA", NumeroTarjeta);
							qrp.AddReplaceParam("AUTORIZACION", NumeroAut);
							qrp.AddReplaceParam("REFERENCIA", NumeroReferencia);
							qrp.AddReplaceParam("ESTADO", "Aprobada");
							qrp.AddReplaceParam("ERRORES", "");
							CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qrp, "PDV");
						}
						else
						{
							// A denied reversal is logged with an error text and a message box,
							// and the loop goes on to the next transaction.
							qrp = new QueryParams();
							qrp.AddReplaceParam("ID_TR_TARJ", id_tr_tarj);
							qrp.AddReplaceParam("TARJETA", NumeroTarjeta);
							qrp.AddReplaceParam("AUTORIZACION", NumeroAut);
							qrp.AddReplaceParam("REFERENCIA", NumeroReferencia);
							qrp.AddReplaceParam("ESTADO", "Denegada");
							qrp.AddReplaceParam("ERRORES", "Anulación denegada/cancelada");
							CApp.bll.ExecuteSql("Fin_Log_Tarjetas", qrp, "PDV");

							XtraMessageBox.Show("Transacción denegada");
						}

					}
				}
			}
			else
				CApp.ShowMessage("Para esta caja, no existe el merchant, merchantnumber y terminalnumber", "Cobros y Facturación", true);

		}

		/// <summary>
		/// Selects third-party vouchers (type 21). Events are attached only when the control is
		/// first created, so repeated clicks add no duplicate handlers.
		/// </summary>
		private void btnValeTercero_Click(object sender, EventArgs e)
		{
			paymentType = 21;
			if (vtr == null)
			{
				vtr = new ctlValesyCR();
				vtr.PayWithNote += new EventHandler(vtr_PayWithNote);
				vtr.BeforePayWithNote += new CancelEventHandler(event_BeforePay);
			}
			panelControl3.Controls.Clear();
			vtr.Parent = panelControl3;
			vtr.Dock = DockStyle.Fill;
			vtr.BringToFront();
			vtr.Focus();
			vtr.Show();
			// Clears every child row of the first category except the one at index 0, so data from
			// the previous voucher does not carry over.
			foreach (BaseRow r in ((DevExpress.XtraVerticalGrid.Rows.CategoryRow)vtr.Vgc.Rows[0]).ChildRows)
			{
				if (r.Index > 0)
					r.Properties.Value = DBNull.Value;
			}
			vtr.Vgc.FocusedRow = vtr.Vgc.Rows[0].ChildRows["rowVALE"];
			// OriginalValue is set to calcTotal().
			vtr.OriginalValue = calcTotal();
		}

		/// <summary>
		/// After a voucher payment, the form data is refreshed and the button handler is re-run,
		/// which clears the control for the next voucher.
		/// </summary>
		private void vtr_PayWithNote(object sender, EventArgs e)
		{
			updateData();
			btnValeTercero_Click(sender, e);
		}

		/// <summary>
		/// Selects tax exemption (type 22) in base currency at rate 1, then sets the amount to the
		/// order's total tax.
		/// </summary>
		private void btnExencion_Click(object sender, EventArgs e)
		{
			paymentType = 22;
			if (exImp == null)
			{
				exImp = new ctlExencionImpuesto();
				exImp.PayWithExImp += new EventHandler(exImp_PayWithFinan);
				exImp.BeforePayWithExImp += new CancelEventHandler(event_BeforePay);
			}
			exImp.Currency = monedaBase;
			exImp.Rate = 1;
			InitializeControl(exImp, exImp.Vgc, ref exImp.OriginalValue);

			if (exImp.rowMONTO.Properties.Value != null)
			{
				amountValue = Convert.ToDecimal(this.exImp.rowMONTO.Properties.Value);

				QueryParams qp = new QueryParams();
				// When reading the main POS order throws, the query uses DOCUMENTO -1 and the
				// p_documentos list instead.
				try
				{
					qp.Clear();
					qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
					qp.AddReplaceParam("DOCUMENTOS", "-1");
				}
				catch (Exception ex)
				{
					qp.Clear();
					qp.AddReplaceParam("DOCUMENTO", "-1");
					qp.AddReplaceParam("DOCUMENTOS", this.p_documentos);
				}
				decimal impuesto = Convert.ToDecimal(CApp.bll.GetSingleValue("TotalImpuesto", qp, "PDV"));
				// Once an exemption has been applied, the proposed amount is 0. For example, a tax
				// of 13 is offered first, and 0 after the exemption is made.
				if (this.exencionEfectuada)
					impuesto = 0;
				exImp.OriginalValue = impuesto;
				this.exImp.rowMONTO.Properties.Value = exImp.OriginalValue;
			}
		}

		private void exImp_PayWithFinan(object sender, EventArgs e)
		{
			updateData();
			btnExencion_Click(sender, e);
		}

		/// <summary>
		/// Selects prepaid payments (type 15). updateAmount fills rowMONTO, and OriginalValue
		/// copies that amount when it is not null.
		/// </summary>
		private void btnAnticipos_Click(object sender, EventArgs e)
		{
			paymentType = 15;
			if (pga == null)
			{
				pga = new ctlPagosAnticipados();
				pga.PayWithPrepaid += new EventHandler(pga_PayWithPrepaid);
				pga.BeforePayWithPrepaid += new CancelEventHandler(event_BeforePay);
			}
			panelControl3.Controls.Clear();
			pga.Parent = panelControl3;
			pga.Dock = DockStyle.Fill;
			pga.BringToFront();
			pga.Focus();

			updateAmount(pga.Vgc.Rows[0].ChildRows["rowMONTO"]);
			pga.Vgc.Refresh();
			pga.Vgc.Update();
			pga.Vgc.UpdateFocusedRecord();
			pga.Vgc.FocusedRow = pga.Vgc.Rows[0].ChildRows["rowMONTO"];
			if (pga.Vgc.Rows[0].ChildRows["rowMONTO"].Properties.Value != null)
				pga.OriginalValue = Convert.ToDecimal(pga.Vgc.Rows[0].ChildRows["rowMONTO"].Properties.Value);

			// The control is initialised with the order's SOCIO when the order has a document row,
			// otherwise with cliente.
			if (DsPedido.WMS_DOCUMENTOS.Count > 0)
				pga.Init(DsPedido.WMS_DOCUMENTOS[0].SOCIO);
			else
				pga.Init(cliente);
			pga.Show();
		}

		private void pga_PayWithPrepaid(object sender, EventArgs e)
		{
			updateData();
			btnAnticipos_Click(sender, e);
		}

		private void btnNotaCredito_Click(object sender, EventArgs e)
		{
		}

		private void btnDeposito_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Handler for dep.PayWithDeposit. It refreshes the form data through updateData before
		/// calling btnDeposito_Click.
		/// </summary>
		private void dep_PayWithDeposit(object sender, EventArgs e)
		{
			updateData();
			btnDeposito_Click(sender, e);
		}

		/// <summary>
		/// Shows the invoice-data control. paymentType -1 matches no case in btnAgregarPago_Click,
		/// and no pay events are hooked.
		/// </summary>
		private void btnFactManual_Click(object sender, EventArgs e)
		{
			paymentType = -1;
			if (df == null)
			{
				df = new ctlDatosFactura();
			}
			panelControl3.Controls.Clear();
			df.Parent = panelControl3;
			df.Dock = DockStyle.Fill;
			df.BringToFront();
			df.Focus();
			df.Show();
		}

		/// <summary>
		/// Changes the exchange rate of the docked card, cash or check control. It returns early
		/// when that control is already in the base currency.
		/// </summary>
		private void btnTasaCambio_Click(object sender, EventArgs e)
		{
			frmCambiarTasa frm = new frmCambiarTasa();
			Control ctl = panelControl3.Controls[0];
			switch (ctl.Name)
			{
				case "ctlCreditCard":
					// crd, csh and chk are the form's fields for these controls, and the docked
					// control's Name decides which one is used.
					if (crd.Currency == monedaBase)
						return;
					frm.Init(crd.Rate);
					break;
				case "ctlCash":
					if (csh.Currency == monedaBase)
						return;
					frm.Init(csh.Rate);
					break;
				case "ctlCheck":
					if (chk.Currency == monedaBase)
						return;
					frm.Init(chk.Rate);
					break;
				// Any other docked control skips Init and the later rate update, so the dialog has
				// no effect on it.
				default:
					break;
			}
			// The new rate is applied only after the access check and an OK from the dialog.
			// RecalcularMonto then recomputes the amount at that rate.
			if (CApp.ValidateAccess("CambiarTasaCambio", "Cambiar Tasa de Cambio en pago específico"))
			{
				frm.ShowDialog();
				if (frm.DialogResult == DialogResult.OK)
				{
					switch (ctl.Name)
					{
						case "ctlCreditCard":
							crd.Rate = frm.NuevaTasa.Value;
							crd.RecalcularMonto();
							break;
						case "ctlCash":
							csh.Rate = frm.NuevaTasa.Value;
							csh.RecalcularMonto();
							break;
						case "ctlCheck":
							chk.Rate = frm.NuevaTasa.Value;
							chk.RecalcularMonto();
							break;
						default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// Selects deposits (type 10) in base currency at rate 1. InitializeControl receives the
		/// control, its grid and OriginalValue by ref, so it can set OriginalValue.
		/// </summary>
		private void btnDepositos_Click(object sender, EventArgs e)
		{
			paymentType = 10;
			if (dep == null)
			{
				dep = new ctlDeposito();
				dep.PayWithDeposit += new EventHandler(dep_PayWithDeposit);
				dep.BeforePayWithDeposit += new CancelEventHandler(event_BeforePay);
			}
			dep.Currency = monedaBase;
			dep.Rate = 1;
			InitializeControl(dep, dep.Vgc, ref dep.OriginalValue);
		}

		/// <summary>
		/// Whenever this form is activated, an open message box is brought back to the front,
		/// matching the guard in btnCancelar_Click.
		/// </summary>
		private void frmPayments_Activated(object sender, EventArgs e)
		{
			if (CApp.messageBoxForm != null)
				if (CApp.messageBoxForm.IsAccessible)
					CApp.messageBoxForm.Activate();
		}
	}
}
