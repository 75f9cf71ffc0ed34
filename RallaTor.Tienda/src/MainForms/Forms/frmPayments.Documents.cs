/*
 * Builds invoice and receipt rows for the payment form in its in-memory typed datasets.
 * CreateInvoice copies the order header in DsPedido and its lines without USUARIO_ANULO into a
 * freshly cleared DsFactura under a new sequence number; the series, number and date can come from
 * the grid df. beforePay calls CreateReceipt when DsRecibo has no header yet and UpdateReceipt
 * otherwise, and CreateReceipt first builds the invoice when an order exists but no invoice does.
 * Without an order, DsFactura instead holds documents with open SALDO, and payments are spread
 * over them in row order through DOC_ABONO_DOCUMENTOS rows. A return of -1 means the grid's
 * invoice data was partly filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.Model.PDV;
using RallaTor.GUI;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
	public partial class frmPayments : RallaTor.GUI.FormBases.frmBase
	{
		/// <summary>
		/// Returns the new invoice number, or -1 when the grid has some invoice data but lacks the
		/// number or the emission date. The series alone may stay blank. If all three fields are
		/// blank, the data counts as absent, and the invoice is dated now with no series or number.
		/// On -1, btnFactManual_Click is run so the user can enter the data again.
		/// </summary>
		public decimal CreateInvoice()
		{
			if (df != null)
			{
				// Commits the cell being edited, so the values read below are what the user typed.
				df.Vgc.PostEditor();
				df.Vgc.UpdateFocusedRecord();
				df.Vgc.FocusFirst();

				///Validacion para que el dato de la factura sea obligatorio
				if (df.rowFactura.Properties.Value.ObjToStr().Trim() == string.Empty &&
					df.rowSerie.Properties.Value.ObjToStr().Trim() == string.Empty &&
					df.rowEmision.Properties.Value.ObjToStr().Trim() == string.Empty)
				{
				}
				else
				{
					// Reached when at least one field is filled. Example: only the series is
					// filled, so the blank number gives the first message and -1.
					if (df.rowFactura.Properties.Value.ObjToStr().Trim() == string.Empty)
					{
						CApp.ShowMessage("Ingrese el número de la factura", "Datos de Factura", true);
						btnFactManual_Click(null, null);
						return -1;
					}
					if (df.rowEmision.Properties.Value.ObjToStr().Trim() == string.Empty)
					{
						CApp.ShowMessage("Ingrese la fecha de emisión de la factura", "Datos de Factura", true);
						btnFactManual_Click(null, null);
						return -1;
					}
				}

			}
			//quitar la clave existente para generar una nueva para la factura
			DsPedido.WMS_DOCUMENTOS[0].SetGRID_POSNull();

			// Clearing and then accepting changes leaves DsFactura empty with nothing pending. The
			// header built here is then WMS_DOCUMENTOS[0], which CreateReceipt and UpdateReceipt
			// read later.
			DsFactura.Clear();
			DsFactura.AcceptChanges();
			DsPDV.WMS_DOCUMENTOSRow DrNew = DsFactura.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();

			//asignar los datos del pedido a la factura
			
			decimal decDocumento;
			// A new number from the database sequence. It is also stamped on every copied line
			// below.
			decDocumento = Convert.ToDecimal(CApp.GetSecuence("WMS_S_DOCUMENTO"));
			// The billing partner SOCIO_FACTURA, when present, takes precedence over the order's
			// own SOCIO.
			if (DsPedido.WMS_DOCUMENTOS[0]["SOCIO_FACTURA"] != DBNull.Value)
				DrNew.SOCIO = DsPedido.WMS_DOCUMENTOS[0].SOCIO_FACTURA;
			else
				DrNew.SOCIO = DsPedido.WMS_DOCUMENTOS[0].SOCIO;
			DrNew.DOCUMENTO = decDocumento;

			// Links the invoice back to the order it was built from.
			DrNew.DOCUMENTO_PADRE = DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO;

			if (DsPedido.WMS_DOCUMENTOS[0]["TARJETA1"] != DBNull.Value)
				DrNew.TARJETA1 = DsPedido.WMS_DOCUMENTOS[0].TARJETA1;
			// Here the invoice uses the grid's series, number and date. Convert.ToDateTime throws
			// if the date value can't be converted.
			if (df != null)
			{
				if (df.rowFactura.Properties.Value.ObjToStr().Trim() == string.Empty &&
					df.rowSerie.Properties.Value.ObjToStr().Trim() == string.Empty &&
					df.rowEmision.Properties.Value.ObjToStr().Trim() == string.Empty)
				{
					DrNew.FECHA_EMISION = DateTime.Now;
				}
				else
				{
					DrNew.SERIE = df.rowSerie.Properties.Value.ObjToStr();
					DrNew.NO_DOCUMENTO = df.rowFactura.Properties.Value.ToString();
					DrNew.FECHA_EMISION = Convert.ToDateTime(df.rowEmision.Properties.Value);
				}
			}
			else
				DrNew.FECHA_EMISION = DateTime.Now;

			// Type "F" with status 3. TOTAL is copied from the order, not recomputed from the
			// lines.
			DrNew.TIPO_DOCUMENTO = "F";
			DrNew.SITUACION = 3;
			DrNew.TOTAL = DsPedido.WMS_DOCUMENTOS[0].TOTAL;
			DrNew.CREADO_POR = CApp.usuario;
			// These two come from the partner row, so WMS_SOCIOS must have a row at index 0.
			if (DsPedido.WMS_SOCIOS[0]["TIPO_FACTURA"] != DBNull.Value)
				DrNew.SUBTIPO_DOCUMENTO = DsPedido.WMS_SOCIOS[0].TIPO_FACTURA;
			if (DsPedido.WMS_SOCIOS[0]["FORMATO_NOTA_CREDITO"] != DBNull.Value)
				DrNew.FORMATO_NOTA_CREDITO = DsPedido.WMS_SOCIOS[0].FORMATO_NOTA_CREDITO;
			if (DsPedido.WMS_DOCUMENTOS[0]["APROBACION2"] != DBNull.Value)
				DrNew.APROBACION2 = DsPedido.WMS_DOCUMENTOS[0].APROBACION2;
			if (DsPedido.WMS_DOCUMENTOS[0]["ENGANCHE"] != DBNull.Value)
				DrNew.ENGANCHE = DsPedido.WMS_DOCUMENTOS[0].ENGANCHE;
			if (DsPedido.WMS_DOCUMENTOS[0]["CUOTAS"] != DBNull.Value)
				DrNew.CUOTAS = DsPedido.WMS_DOCUMENTOS[0].CUOTAS;
			if (DsPedido.WMS_DOCUMENTOS[0]["ULTIMA_CUOTA"] != DBNull.Value)
				DrNew.ULTIMA_CUOTA = DsPedido.WMS_DOCUMENTOS[0].ULTIMA_CUOTA;
			if (DsPedido.WMS_DOCUMENTOS[0]["FECHA_PRIMERA_CUOTA"] != DBNull.Value)
				DrNew.FECHA_PRIMERA_CUOTA = DsPedido.WMS_DOCUMENTOS[0].FECHA_PRIMERA_CUOTA;
			if (DsPedido.WMS_DOCUMENTOS[0]["CANTIDAD_PAGOS"] != DBNull.Value)
				DrNew.CANTIDAD_PAGOS = DsPedido.WMS_DOCUMENTOS[0].CANTIDAD_PAGOS;
			// Optional financing fields are copied only when not null. Otherwise the new row keeps
			// its default.
			if (DsPedido.WMS_DOCUMENTOS[0]["SUBTIPO_PAGO"] != DBNull.Value) DrNew.SUBTIPO_PAGO = DsPedido.WMS_DOCUMENTOS[0].SUBTIPO_PAGO;
			if (DsPedido.WMS_DOCUMENTOS[0]["PORCENTAJE_INTERES"] != DBNull.Value) DrNew.PORCENTAJE_INTERES = DsPedido.WMS_DOCUMENTOS[0].PORCENTAJE_INTERES;
			if (DsPedido.WMS_DOCUMENTOS[0]["ULTIMA_CUOTA"] != DBNull.Value) DrNew.ULTIMA_CUOTA = DsPedido.WMS_DOCUMENTOS[0].ULTIMA_CUOTA;
			if (DsPedido.WMS_DOCUMENTOS[0]["ESCENARIO_FINANCIERA"] != DBNull.Value) DrNew.ESCENARIO_FINANCIERA = DsPedido.WMS_DOCUMENTOS[0].ESCENARIO_FINANCIERA;
			if (DsPedido.WMS_DOCUMENTOS[0]["SOCIO_AVALISTA"] != DBNull.Value)DrNew.SOCIO_AVALISTA = DsPedido.WMS_DOCUMENTOS[0].SOCIO_AVALISTA;
			if (DsPedido.WMS_DOCUMENTOS[0]["FECHA_VENCIMIENTO"] != DBNull.Value)DrNew.FECHA_VENCIMIENTO = DsPedido.WMS_DOCUMENTOS[0].FECHA_VENCIMIENTO;
			DrNew.USUARIO1 = DsPedido.WMS_DOCUMENTOS[0].USUARIO1;
			// Register and shift come from program-wide state and are set only when they have a
			// value.
			if (Program.Caja.HasValue) DrNew.CAJA = Program.Caja.Value;
			if (Program.Jornada.HasValue) DrNew.JORNADA = Program.Jornada.Value;
			// Unlike the fields above, a null SALDO is set explicitly to null on the new row.
			if (DsPedido.WMS_DOCUMENTOS[0]["SALDO"] != DBNull.Value) DrNew.SALDO = DsPedido.WMS_DOCUMENTOS[0].SALDO;
			else DrNew.SetSALDONull();
			DsFactura.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(DrNew);

			// The filter keeps only this order's lines whose usuario_anulo is null. The loop
			// copies each of them.
			foreach (DsPDV.WMS_SKUS_X_DOCUMENTORow DrSku in DsPedido.WMS_SKUS_X_DOCUMENTO.Select("documento = " + DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString() + " and usuario_anulo is null "))
			{
				if (DrSku["USUARIO_ANULO"] == DBNull.Value)
				{
					// The copy gets the invoice number but the same LINEA. Line numbers therefore
					// match the order, and LINEA_PADRE references stay meaningful.
					DsPDV.WMS_SKUS_X_DOCUMENTORow drNew = DsFactura.WMS_SKUS_X_DOCUMENTO.NewWMS_SKUS_X_DOCUMENTORow();
					drNew.DOCUMENTO = decDocumento;
					drNew.LINEA = DrSku.LINEA;
					drNew.SKU = DrSku.SKU;
					drNew.CANTIDAD = DrSku.CANTIDAD;
					drNew.PRECIO_UNITARIO = DrSku.PRECIO_UNITARIO;
					drNew.CREADO_POR = CApp.usuario;
					if (DrSku["LINEA_PADRE"] != DBNull.Value)
						drNew.LINEA_PADRE = DrSku.LINEA_PADRE;
					if (DrSku["LINEA_PADRE2"] != DBNull.Value)
						drNew.LINEA_PADRE2 = DrSku.LINEA_PADRE2;
					if (DrSku["NO_INTERFAZAR"] != DBNull.Value)
						drNew.NO_INTERFAZAR = DrSku.NO_INTERFAZAR;
					//Datos de referencia utilizados en el uso de la metrica de conbos de productos
					if (DrSku["DOCUMENTO_PADRE3"] != DBNull.Value)
						drNew.DOCUMENTO_PADRE3 = DrSku.DOCUMENTO_PADRE3;
					if (DrSku["LINEA_PADRE3"] != DBNull.Value)
						drNew.LINEA_PADRE3 = DrSku.LINEA_PADRE3;
					if (DrSku["VALE"] != DBNull.Value)
						drNew.VALE = DrSku.VALE;
					// From here on, each null source column is set to null on the copy, while the
					// link fields above are only assigned when present.
					if (DrSku["IMPUESTO"] == DBNull.Value)
						drNew.SetIMPUESTONull();
					else
						drNew.IMPUESTO = DrSku.IMPUESTO;

					if (DrSku["DESCUENTO"] == DBNull.Value)
						drNew.SetDESCUENTONull();
					else
						drNew.DESCUENTO = DrSku.DESCUENTO;

					if (DrSku["BODEGA"] == DBNull.Value)
						drNew.SetBODEGANull();
					else
						drNew.BODEGA = DrSku.BODEGA;
					if (DrSku["BODEGA2"] == DBNull.Value)
						drNew.SetBODEGA2Null();
					else
						drNew.BODEGA2 = DrSku.BODEGA2;
					if (DrSku["BODEGA3"] == DBNull.Value)
						drNew.SetBODEGA3Null();
					else
						drNew.BODEGA3 = DrSku.BODEGA3;
					if (DrSku["A_DOMICILIO"] == DBNull.Value)
						drNew.SetA_DOMICILIONull();
					else
						drNew.A_DOMICILIO = DrSku.A_DOMICILIO;
					if (DrSku["DIRECCION"] == DBNull.Value)
						drNew.SetDIRECCIONNull();
					else
						drNew.DIRECCION = DrSku.DIRECCION;
					if (DrSku["REGION"] == DBNull.Value)
						drNew.SetREGIONNull();
					else
						drNew.REGION = DrSku.REGION;
					if (DrSku["SITUACION_SKU"] == DBNull.Value)
						drNew.SetSITUACION_SKUNull();
					else
						drNew.SITUACION_SKU = DrSku.SITUACION_SKU;
					if (DrSku["PORCENTAJE1"] == DBNull.Value)
						drNew.SetPORCENTAJE1Null();
					else
						drNew.PORCENTAJE1 = DrSku.PORCENTAJE1;
					if (DrSku["PORCENTAJE2"] == DBNull.Value)
						drNew.SetPORCENTAJE2Null();
					else
						drNew.PORCENTAJE2 = DrSku.PORCENTAJE2;
					if (DrSku["PORCENTAJE3"] == DBNull.Value)
						drNew.SetPORCENTAJE3Null();
					else
						drNew.PORCENTAJE3 = DrSku.PORCENTAJE3;
					if (DrSku["USUARIO"] == DBNull.Value)
						drNew.SetUSUARIONull();
					else
						drNew.USUARIO = DrSku.USUARIO;
					if (DrSku["USUARIO2"] == DBNull.Value)
						drNew.SetUSUARIO2Null();
					else
						drNew.USUARIO2 = DrSku.USUARIO2;
					if (DrSku["USUARIO3"] == DBNull.Value)
						drNew.SetUSUARIO3Null();
					else
						drNew.USUARIO3 = DrSku.USUARIO3;

					//incorporando los campos FECHA_ENTREGA,COSTO_PROMEDIO a la lista de campos al momento de copiar el pedido a la factura y recibo.
					if (DrSku["FECHA_ENTREGA"] == DBNull.Value)
						drNew.SetFECHA_ENTREGANull();
					else
						drNew.FECHA_ENTREGA = DrSku.FECHA_ENTREGA;
					if (DrSku["COSTO_PROMEDIO"] == DBNull.Value)
						drNew.SetCOSTO_PROMEDIONull();
					else
						drNew.COSTO_PROMEDIO = DrSku.COSTO_PROMEDIO;

					if (DrSku["OBSERVACIONES"] == DBNull.Value)
						drNew.SetOBSERVACIONESNull();
					else
						drNew.OBSERVACIONES = DrSku.OBSERVACIONES;
					if (DrSku["BENEFICIARIO"] == DBNull.Value)
						drNew.SetBENEFICIARIONull();
					else
						drNew.BENEFICIARIO = DrSku.BENEFICIARIO;
					if (DrSku["SKU_GARANTIA"] == DBNull.Value)
						drNew.SetSKU_GARANTIANull();
					else
						drNew.SKU_GARANTIA = DrSku.SKU_GARANTIA;
					if (DrSku["VENCIMIENTO_GARANTIA"] == DBNull.Value)
						drNew.SetVENCIMIENTO_GARANTIANull();
					else
						drNew.VENCIMIENTO_GARANTIA = DrSku.VENCIMIENTO_GARANTIA;
					if (DrSku["DOCUMENTO_PADRE4"] != DBNull.Value)
						drNew.DOCUMENTO_PADRE4 = DrSku.DOCUMENTO_PADRE4;
					if (DrSku["LINEA_PADRE4"] != DBNull.Value)
						drNew.LINEA_PADRE4 = DrSku.LINEA_PADRE4;
					// Marks the source order line in DsPedido as invoiced for its whole quantity.
					DrSku.FACTURADO = (decimal)drNew.CANTIDAD;
					DsFactura.WMS_SKUS_X_DOCUMENTO.AddWMS_SKUS_X_DOCUMENTORow(drNew);
				}
			}

			// The caller compares this with -1 to tell success from a validation stop.
			return decDocumento;
		}

		/// <summary>
		/// Actualiza o crea un recibo segun el caso que corresponda
		/// </summary>
		/// <param name="pValue">para pago anticipado entonces el valor es el saldo</param>
		/// <returns>documento del recibo</returns>
		public decimal beforePay(decimal pValue)
		{
			///si no existe recibo se va a crear, si ya existe se va a actualizar
			if (DsRecibo.WMS_DOCUMENTOS.Count < 1)
				return CreateReceipt(pValue);
			else
				return UpdateReceipt(pValue);
		}

		/// <summary>
		/// Outside advance payments, creates the invoice first if needed and passes on its -1.
		/// After that, a zero amount returns 0 without a receipt, even when an invoice was just
		/// created. Otherwise it builds an "R" header for pValue plus allocation rows, and returns
		/// the receipt number.
		/// </summary>
		public decimal CreateReceipt(decimal pValue)
		{
            //cargo los datos del recibo
            if (!esPagoAnticipado)
			{
				decimal retorno;
				if (DsPedido.WMS_DOCUMENTOS.Count > 0 && DsFactura.WMS_DOCUMENTOS.Count < 1)
				{
					retorno = CreateInvoice();
					if (retorno == -1) return retorno;
				}
				if (pValue == 0) return 0;
			}

            decimal dblDocumento;
			decimal decSocio;
			string strUserAtendio;
			string strUserCreo;
			Decimal? decCaja;
			Decimal? decJornada;

			decCaja = null;
			decJornada = null;
			// With an order, partner and attending user come from the invoice built above. Without
			// one, they come from the partner row and the current user.
			if (DsPedido.WMS_DOCUMENTOS.Count > 0)
			{
				decSocio = DsFactura.WMS_DOCUMENTOS[0].SOCIO;
				strUserAtendio = DsFactura.WMS_DOCUMENTOS[0].USUARIO1;
			}
			else
			{
				decSocio = DsPedido.WMS_SOCIOS[0].SOCIO;
				strUserAtendio = CApp.usuario;
			}
			strUserCreo = CApp.usuario;
			decCaja = Program.Caja;
			decJornada = Program.Jornada;

            
            DsPDV.WMS_DOCUMENTOSRow DrNew = DsRecibo.WMS_DOCUMENTOS.NewWMS_DOCUMENTOSRow();
			// A fresh number from the database sequence. It is also written as RECIBO on every
			// allocation row.
			dblDocumento = Convert.ToDecimal(CApp.GetSequence("WMS_S_DOCUMENTO"));
			DrNew.DOCUMENTO = dblDocumento;
			DrNew.SOCIO = decSocio;
			DrNew.TIPO_DOCUMENTO = "R";
			DrNew.TOTAL = pValue;
			// In advance payment the receipt has no parent and keeps its whole amount as SALDO. No
			// allocation rows are written for it below.
			if (!esPagoAnticipado)
			{
				if (DsPedido.WMS_DOCUMENTOS.Count > 0)
					DrNew.DOCUMENTO_PADRE = DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
			}
			else
				DrNew.SALDO = pValue;
			// The receipt's emission date is taken from the grid. With no grid or a blank date,
			// the receipt is dated now, as the invoice is.
			if (df != null)
			{
				df.Vgc.PostEditor();
				df.Vgc.UpdateFocusedRecord();
				df.Vgc.FocusFirst();
				if (df.rowEmision.Properties.Value.ObjToStr().Trim() == string.Empty)
					DrNew.FECHA_EMISION = DateTime.Now;
				else
					DrNew.FECHA_EMISION = Convert.ToDateTime(df.rowEmision.Properties.Value);
			}
			else
				DrNew.FECHA_EMISION = DateTime.Now;
			DrNew.USUARIO1 = strUserAtendio;
			DrNew.CREADO_POR = strUserCreo;
			if (decCaja.HasValue) DrNew.CAJA = decCaja.Value;
			if (decJornada.HasValue) DrNew.JORNADA = decJornada.Value;
			DsRecibo.WMS_DOCUMENTOS.AddWMS_DOCUMENTOSRow(DrNew);

			if (!esPagoAnticipado)
			{
                DsPDV.DOC_ABONO_DOCUMENTOSRow drDetallePago;
				// With an order, a single allocation row ties the whole receipt TOTAL to the
				// invoice.
				if (DsPedido.WMS_DOCUMENTOS.Count > 0)
				{
					drDetallePago = DsRecibo.DOC_ABONO_DOCUMENTOS.NewDOC_ABONO_DOCUMENTOSRow();// se agrego esto porque estaba pidiendo datos de devoluciones aunque solo era factura
					drDetallePago.DOCUMENTO = DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO;
					drDetallePago.RECIBO = DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
					drDetallePago.VALOR = DsRecibo.WMS_DOCUMENTOS[0].TOTAL;
					drDetallePago.TIPO_DOCUMENTO = DsFactura.WMS_DOCUMENTOS[0].TIPO_DOCUMENTO;
					DsRecibo.DOC_ABONO_DOCUMENTOS.AddDOC_ABONO_DOCUMENTOSRow(drDetallePago);
				}
				else
				{
					// Without an order, the amount is applied to the DsFactura documents in row
					// order, each taking at most its SALDO. Example: 150 against balances 100 and
					// 80 gives allocations 100 and 50, leaving balances 0 and 30. An amount above
					// all balances leaves the excess unallocated, though TOTAL stays pValue.
					decimal decPago;
					decimal decMinimo;
					decPago = pValue;
					foreach (DsPDV.WMS_DOCUMENTOSRow drPedidoPadre in DsFactura.WMS_DOCUMENTOS)
					{
						if (decPago > 0)
						{
							decMinimo = Math.Min(drPedidoPadre.SALDO, decPago);
							drDetallePago = DsRecibo.DOC_ABONO_DOCUMENTOS.NewDOC_ABONO_DOCUMENTOSRow();
							drDetallePago.DOCUMENTO = drPedidoPadre.DOCUMENTO;
							drDetallePago.RECIBO = DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
							drDetallePago.VALOR = decMinimo;
							drDetallePago.TIPO_DOCUMENTO = drPedidoPadre.TIPO_DOCUMENTO;
							DsRecibo.DOC_ABONO_DOCUMENTOS.AddDOC_ABONO_DOCUMENTOSRow(drDetallePago);

							drPedidoPadre.SALDO -= decMinimo;
							decPago -= decMinimo;
						}
					}
				}
			}

			return dblDocumento;
		}

		/// <summary>
		/// Crea un pago anticipado
		/// </summary>
		public decimal CrearPagoAnticipado(decimal pValue)
		{
			// Only when no order is loaded, reduces the SALDO of the DsFactura documents in row
			// order by up to pValue. It creates no receipt or allocation rows and returns 0 in
			// every case.
			if (DsPedido.WMS_DOCUMENTOS.Count == 0)
			{
                //solo se puede crear el pago anticipado mediante un documento devolución
				decimal dblPago = pValue;
				decimal dblMinimo;
				foreach (DsPDV.WMS_DOCUMENTOSRow drPedidoPadre in DsFactura.WMS_DOCUMENTOS)
				{
					if (dblPago > 0)
					{
						// Example: 50 against balances 30 and 40 leaves them at 0 and 20.
						dblMinimo = Math.Min(drPedidoPadre.SALDO, dblPago);
						drPedidoPadre.SALDO -= dblMinimo;
						dblPago -= dblMinimo;
					}
				}
			}
			return 0;
			
		}

		/// <summary>
		/// Actualiza el recibo
		/// </summary>
		public decimal UpdateReceipt(decimal pValue)
		{
			// Adds the new amount to the receipt created earlier by CreateReceipt.
			DsRecibo.WMS_DOCUMENTOS[0].TOTAL += pValue;
			///si se esta realizando un pago anticipado entonces el saldo tambien cambia
			if (esPagoAnticipado) DsRecibo.WMS_DOCUMENTOS[0].SALDO += pValue;

			if (DsPedido.WMS_DOCUMENTOS.Count > 0)
			{
				// With an order there is one allocation row, so it simply follows the new TOTAL.
				// Example: 100 then +50 gives 150.
				DsRecibo.DOC_ABONO_DOCUMENTOS[0].VALOR = DsRecibo.WMS_DOCUMENTOS[0].TOTAL;
			}
			else
			{
				decimal decPago = pValue;
				decimal decMinimo;
				// Without an order, spreads pValue like CreateReceipt does. It merges into an
				// existing allocation row for the same document instead of adding a second one.
				// Documents with zero SALDO are skipped because decMinimo is then 0.
				foreach (DsPDV.WMS_DOCUMENTOSRow drPedidoPadre in DsFactura.WMS_DOCUMENTOS)
				{
					decMinimo = Math.Min(drPedidoPadre.SALDO, decPago);
					if (decPago > 0 && decMinimo > 0)
					{
                        DsPDV.DOC_ABONO_DOCUMENTOSRow drDetallePago = null;
						bool blTiene = false;
						// Scans every allocation row. If several match the document, the last one
						// found is the one increased.
						foreach (DsPDV.DOC_ABONO_DOCUMENTOSRow drPedido in DsRecibo.DOC_ABONO_DOCUMENTOS)
						{
							if (drPedido.DOCUMENTO == drPedidoPadre.DOCUMENTO)
							{
								drDetallePago = drPedido;
								blTiene = true;
							}
						}
						if (drDetallePago == null) drDetallePago = DsRecibo.DOC_ABONO_DOCUMENTOS.NewDOC_ABONO_DOCUMENTOSRow();
						if (blTiene)
						{
							drDetallePago.VALOR += decMinimo;
						}
						else
						{
							drDetallePago.DOCUMENTO = drPedidoPadre.DOCUMENTO;
							drDetallePago.RECIBO = DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO;
							drDetallePago.VALOR = decMinimo;
							drDetallePago.TIPO_DOCUMENTO = drPedidoPadre.TIPO_DOCUMENTO;
							DsRecibo.DOC_ABONO_DOCUMENTOS.AddDOC_ABONO_DOCUMENTOSRow(drDetallePago);
						}
						drPedidoPadre.SALDO -= decMinimo;
						decPago -= decMinimo;
					}
				}
			}

			// Same grid check as in CreateInvoice, but valid data is written onto the existing
			// invoice row.
			if (df != null)
			{
				df.Vgc.PostEditor();
				df.Vgc.UpdateFocusedRecord();
				df.Vgc.FocusFirst();

				///Validacion para que el dato de la factura sea obligatorio
				if (df.rowFactura.Properties.Value.ObjToStr().Trim() == string.Empty &&
					df.rowSerie.Properties.Value.ObjToStr().Trim() == string.Empty &&
					df.rowEmision.Properties.Value.ObjToStr().Trim() == string.Empty)
				{
				}
				else
				{
					if (df.rowFactura.Properties.Value.ObjToStr().Trim() == string.Empty)
					{
						CApp.ShowMessage("Ingrese el número de la factura", "Datos de Factura", true);
						btnFactManual_Click(null, null);
						return -1;
					}
					if (df.rowEmision.Properties.Value.ObjToStr().Trim() == string.Empty)
					{
						CApp.ShowMessage("Ingrese la fecha de emisión de la factura", "Datos de Factura", true);
						btnFactManual_Click(null, null);
						return -1;
					}

					try
					{
						// Any exception while setting series, number or date, such as a missing
						// invoice row or an unconvertible date, is caught and ignored.
						DsFactura.WMS_DOCUMENTOS[0].SERIE = df.rowSerie.Properties.Value.ObjToStr();
						DsFactura.WMS_DOCUMENTOS[0].NO_DOCUMENTO = df.rowFactura.Properties.Value.ObjToStr();
						DsFactura.WMS_DOCUMENTOS[0].FECHA_EMISION = Convert.ToDateTime(df.rowEmision.Properties.Value);
					}
					catch { }
				}
			}
			// Success returns 0 here, so a caller of beforePay gets the receipt number only when
			// the receipt is first created.
			return 0;
		}
	}
}
