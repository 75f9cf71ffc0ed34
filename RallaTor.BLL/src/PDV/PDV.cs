/*
 * Posts a point-of-sale sale to the database inside one transaction, expands kit SKUs into
 * document lines, and loads SKU trees. Facturacion copies its arguments into the class's static
 * fields and then calls PostData, which reads those fields, so PostData depends on Facturacion
 * having set them first. Each public entry point begins a transaction on the given data layer,
 * commits on success, and rolls back and rethrows on any exception. InsertKits and FillSkuTree
 * work only on their own arguments and a fresh or passed-in dataset.
 */
using System;
using System.Data;
using RallaTor.Utils;
using RallaTor.Model.PDV;
using RallaTor.Model;

namespace RallaTor.BLL.PDV
{
    public class PDV
    {
        /// <summary>
        /// Static fields holding the datasets and server of the current Facturacion call; each call
        /// overwrites them.
        /// </summary>
        private static RallaTor.BLL.BLLServer bll;
        static RallaTor.Model.PDV.DsPDV DsFactura;
        static RallaTor.Model.PDV.DsPDV DsPedido;
        static RallaTor.Model.PDV.DsPDV DsRecibo;
        static RallaTor.Model.PDV.DsPDV dsNotaCredito;
        static RallaTor.Model.PDV.DsPDV DsVale;
        static RallaTor.Model.PDV.DsPDV DsVale2;
        static decimal? Jornada;

        public static void PostData()
        {

            // The order's documents and partners are posted unconditionally, so DsPedido must be
            // non-null.
            bll.updateDataSet(DsPedido, DsPedido.WMS_DOCUMENTOS.TableName);
            bll.updateDataSet(DsPedido, DsPedido.WMS_SOCIOS.TableName);
            // Invoice headers are posted before their SKU lines.
            if (DsFactura.WMS_DOCUMENTOS.Count > 0)
            {
                    bll.updateDataSet(DsFactura, DsFactura.WMS_DOCUMENTOS.TableName);
                    bll.updateDataSet(DsFactura, DsFactura.WMS_SKUS_X_DOCUMENTO.TableName);

            }
            else
                Console.WriteLine("sin factura");

            // For receipts, headers are posted first, then the abono rows, then the payment rows.
            if (DsRecibo.WMS_DOCUMENTOS.Count > 0)
            {
                bll.updateDataSet(DsRecibo, DsRecibo.WMS_DOCUMENTOS.TableName);
                bll.updateDataSet(DsRecibo, DsRecibo.DOC_ABONO_DOCUMENTOS.TableName);
                bll.updateDataSet(DsRecibo, DsRecibo.WMS_PAGO_DOCUMENTOS.TableName);
            }
            else
              Console.WriteLine("sin recibo");
                
            if (DsPedido.DOC_VALES.Count > 0)
            {
                bll.updateDataSet(DsPedido, DsPedido.DOC_VALES.TableName);
            }

            if (DsFactura.DOC_VALES.Count > 0)
            {
                bll.updateDataSet(DsFactura, DsFactura.DOC_VALES.TableName);
            }

            if (dsNotaCredito.WMS_DOCUMENTOS.Count > 0)
            {
                 bll.updateDataSet(dsNotaCredito, dsNotaCredito.WMS_DOCUMENTOS.TableName);
            }

            if (dsNotaCredito.WMS_SKUS_X_DOCUMENTO.Count > 0)
            {
                 bll.updateDataSet(dsNotaCredito, dsNotaCredito.WMS_SKUS_X_DOCUMENTO.TableName);
            }

            if (DsVale.DOC_VALES.Count > 0)
            {
                bll.updateDataSet(DsVale, DsVale.DOC_VALES.TableName);
            }

            if (DsVale2.DOC_VALES.Count > 0)
            {
                bll.updateDataSet(DsVale2, DsVale2.DOC_VALES.TableName);
            }
            // Only the first advance-payment row is used. Its receipt number comes from the
            // receipt's first document row, so an advance payment requires at least one receipt
            // document, or indexing throws and Facturacion rolls back.
            if (DsRecibo.PAGO_ANTICIPADO.Count > 0)
            {
                QueryParams p = new QueryParams();
                p.AddReplaceParam("FACTURA", DsRecibo.PAGO_ANTICIPADO[0].FACTURA.ToString());
                p.AddReplaceParam("MONTO", DsRecibo.PAGO_ANTICIPADO[0].MONTO.ToString());
                p.AddReplaceParam("RECIBO", DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                bll.ExecuteSql("CobrarPagoAnticipado", p, "PDV");
                
            }
            // Guarded by the order's document count but keyed on the invoice's first document. An
            // order with no invoice row therefore throws here and causes a rollback.
            if (DsPedido.WMS_DOCUMENTOS.Count > 0)
            {
                QueryParams p = new QueryParams();
                p.AddReplaceParam("DOCUMENTO", DsFactura.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                bll.ExecuteSql("wms_p_ponderar_precio", p, "PDV");

                bll.ExecuteSql("wms_p_documentos.procesar_facturas_in", p, "PDV");
                bll.ExecuteSql("CalculaPuntos", p, "PDV");
                bll.ExecuteSql("ActualizarVales", p, "PDV");
                bll.ExecuteSql("CobrarValePorPagos", p, "PDV");
                // PEDIDO is added to the same parameter set, so GuardarSeries receives both
                // DOCUMENTO and PEDIDO, while the earlier routines receive only DOCUMENTO.
                p.AddReplaceParam("PEDIDO", DsPedido.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                bll.ExecuteSql("GuardarSeries", p, "PDV");
            }

            // Runs after all rows and invoice routines above, keyed on the receipt's first
            // document.
            if (DsRecibo.WMS_DOCUMENTOS.Count > 0)
            {
                QueryParams p = new QueryParams();
                p.AddReplaceParam("RECIBO", DsRecibo.WMS_DOCUMENTOS[0].DOCUMENTO.ToString());
                bll.ExecuteSql("ActualizaValesHijos", p, "PDV");
            }
        }

        /// <summary>
        /// pArgs positions are fixed: 0 order, 1 invoice, 2 receipt, 3 jornada, 4 credit note, 5
        /// DsVale2, 6 DsVale. Because of `as`, an element of the wrong type becomes null.
        /// </summary>
        public static void Facturacion(BLLServer bllInstance, RallaTor.DAL.IDAL dalInstance,ref object[] pArgs)
        {
            try
            {
                dalInstance.BeginTransaction();
                bll = bllInstance;
                DsPedido = pArgs[0] as RallaTor.Model.PDV.DsPDV;
                DsFactura = pArgs[1] as RallaTor.Model.PDV.DsPDV;
                DsRecibo = pArgs[2] as RallaTor.Model.PDV.DsPDV;
                Jornada = pArgs[3] as decimal?;
                dsNotaCredito = pArgs[4] as RallaTor.Model.PDV.DsPDV;
                DsVale2 = pArgs[5] as RallaTor.Model.PDV.DsPDV;
                DsVale = pArgs[6] as RallaTor.Model.PDV.DsPDV;
                PostData();
                dalInstance.Commit();
            }
            catch (Exception ex)
            {
                dalInstance.Rollback();
                // Only the message is carried over, so the original exception type and stack trace
                // are lost to the caller.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Reads the first row of the first table by position: 0 target document, 1 parent line, 2
        /// kit SKU (held in Documento), 3 quantity factor.
        /// </summary>
        public static void InsertKits(BLLServer bllInstance, RallaTor.DAL.IDAL moduleInstance,ref DataSet param)
        {
            try
            {
                QueryParams qp = new QueryParams();
                moduleInstance.BeginTransaction();
                DataRow dr= param.Tables[0].Rows[0];

                decimal DocumentoSer = Convert.ToDecimal(dr[0]);
                decimal Linea_PadreSer = Convert.ToDecimal(dr[1]);
                decimal Documento = Convert.ToDecimal(dr[2]);
                decimal Factor = Convert.ToDecimal(dr[3]);
                qp.AddReplaceParam("SKU",Documento.ToString());
                qp.AddReplaceParam("CANTIDAD", Factor.ToString());
                bllInstance.ExecuteSql("ArmarArbolPedido",qp,"PDV");
              
                qp.Clear();
                qp.AddReplaceParam("DOCUMENTO", DocumentoSer.ToString());
                DsPDV O_Ds = new DsPDV();
                // The tree built by ArmarArbolPedido is read back from the TMP_ARBOL_SKU table
                // into a new dataset.
                Helpers.Merge(bllInstance.getTypedDataSet(O_Ds.GetType(), O_Ds.TMP_ARBOL_SKU.TableName), O_Ds);
               
                decimal Linea =Convert.ToDecimal( bllInstance.GetSingleValue("SigDetalleDocumento", qp, "PDV"));
                foreach (DsPDV.TMP_ARBOL_SKURow r in O_Ds.TMP_ARBOL_SKU)
                {
                    // The kit's components (tree rows other than the kit SKU) become document lines.
                    if (Documento != r.SKU)
                    {
                        DsPDV.WMS_SKUS_X_DOCUMENTORow R = O_Ds.WMS_SKUS_X_DOCUMENTO.NewWMS_SKUS_X_DOCUMENTORow();
                        R.DOCUMENTO = DocumentoSer;
                        R.LINEA = Linea;
                        R.LINEA_PADRE = Linea_PadreSer;
                        R.SKU = r.SKU;
                        if(r["COSTO_PROMEDIO"] != DBNull.Value)
                            R.COSTO_PROMEDIO = r.COSTO_PROMEDIO;

                        // Components are added at zero price and tax. Cost is copied only when the
                        // tree row has a non-null COSTO_PROMEDIO.
                        R.PRECIO_UNITARIO = 0;
                        R.IMPUESTO = 0;
                        R.CANTIDAD = r.TOTAL;
                        QueryParams P = new QueryParams();
                        P.AddReplaceParam("Param", "TDDF");
                        // The TDDF parameter is looked up again for every component row.
                        R.SITUACION_SKU = Convert.ToDecimal(bllInstance.GetSingleValue("GetParam", P, "General"));
                        
                        
                        O_Ds.WMS_SKUS_X_DOCUMENTO.AddWMS_SKUS_X_DOCUMENTORow(R);
                        Linea++;
                    }


                }

                
                     // Saves the new component lines.
                     bllInstance.updateDataSet(O_Ds);

                // A count above one means the tree holds the kit row plus at least one other row.
                // ActualizarKit receives DOCUMENTO, which is still set after Clear, and the parent
                // LINEA.
                if(O_Ds.TMP_ARBOL_SKU.Count > 1)
                {
                    qp.AddReplaceParam("LINEA", Linea_PadreSer.ToString());
                    bllInstance.ExecuteSql("ActualizarKit", qp, "PDV");
                }
                moduleInstance.Commit();
            }
            catch (Exception ex)
            {
                moduleInstance.Rollback();
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Builds the tree for pArgs[1] and merges TMP_ARBOL_SKU into the caller's dataset in
        /// pArgs[0], so the caller sees the rows through that same object.
        /// </summary>
        public static void FillSkuTree(BLLServer bllInstance, RallaTor.DAL.IDAL moduleInstance, ref object[] pArgs)
        {
            try
            {
                moduleInstance.BeginTransaction();

                RallaTor.Model.PDV.DsPDV DsPedido = pArgs[0] as RallaTor.Model.PDV.DsPDV;
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("SKU", pArgs[1].ToString());
                bllInstance.ExecuteSql("ArmarArbol", qp, "PDV");
                Helpers.Merge(bllInstance.getTypedDataSet(DsPedido.GetType(), DsPedido.TMP_ARBOL_SKU.TableName), DsPedido);

                moduleInstance.Commit();
            }
            catch (Exception ex)
            {
                moduleInstance.Rollback();
                throw new Exception(ex.Message);
            }
        }

    }
}
