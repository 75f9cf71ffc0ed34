/*
 * Settles the refund of the POS order with a voucher. Init shows the amount, which cannot be
 * edited, and suggests the customer's name. Aceptar stops if the document was already processed.
 * Otherwise it creates and posts the refund through the main screen's refund dialog, then reads
 * the new voucher's number and stores the name and notes on it. It prints the voucher when a print
 * format is found, and always starts a new order once the refund has been posted or attempted.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Tienda.MainForms.Forms;
using RallaTor.Utils;

namespace RallaTor.Tienda.Dialogs.Refunds
{
    /// <summary>
    /// "Vale por Devolución" (dlgRefundType F12): the refund of the POS order settled with a voucher for its amount.
    /// Accepting processes the refund as the other settlements do (dlgRefundType.CreateRefund, type V, which issues
    /// the voucher, and PostData), names the voucher, prints it (DOCUMENTOS TIENDA VA, as frmPayments prints a
    /// voucher) and starts a new order.
    /// </summary>
    public class frmCoupons : frmBase
    {
        private readonly TextEdit txtMonto = new TextEdit(), txtNombre = new TextEdit(), txtObservaciones = new TextEdit();

        public frmCoupons()
        {
            Name = "frmCoupons";
            txtMonto.Properties.ReadOnly = true;
            Dialogos.Preparar(this, "Vale por Devolución", 420, 100, Aceptar);
            Dialogos.Campo(this, "Monto:", txtMonto, 12, 160);
            Dialogos.Campo(this, "A nombre de:", txtNombre, 42, 270);
            Dialogos.Campo(this, "Observaciones:", txtObservaciones, 72, 270);
        }

        public override void Init(object[] pArgs)
        {
            base.Init(pArgs);
            DsPDV pedido = Program.FrmMainPos.DsPedido;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            object monto = CApp.bll.GetSingleValue("TotalValeDevolucion", qp, "PDV");
            // If TotalValeDevolucion gives nothing, the amount falls back to the negated document
            // total. A refund total of -350 shows as 350.00.
            txtMonto.EditValue = (monto == null || monto == DBNull.Value ? -pedido.TDA_DATOS_DOCUMENTO[0].TOTAL : Convert.ToDecimal(monto)).ToString("n2");
            // The name comes from the order's first customer row, or stays blank when there is
            // none.
            txtNombre.EditValue = pedido.WMS_SOCIOS.Count > 0 ? pedido.WMS_SOCIOS[0]["NOMBRE"] : null;
            txtObservaciones.EditValue = null;
        }

        private bool Aceptar()
        {
            dlgRefundType refund = Program.FrmMainPos.refType;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("DOCUMENTO", Program.FrmMainPos.Order.ToString());
            // A positive count means the document was already processed, so the refund is not
            // created a second time.
            if (Convert.ToDecimal(CApp.bll.GetSingleValue("DocumentoProcesado", qp, "PDV")) > 0)
            {
                CApp.ShowMessage("Esta devolución ya fue Procesada, porfavor revise su Jornada", "Documento Procesado", true);
                return false;
            }
            // CreateRefund runs before the try block, so newOrder is not reached if this call
            // throws.
            refund.CreateRefund("V");
            try
            {
                refund.PostData();
                // qp still holds DOCUMENTO here, so the voucher row is looked up for this order.
                DataSet vale = CApp.bll.getDataSet("PDV", "ValeDevolucion", qp);
                decimal numero = Convert.ToDecimal(vale.Tables[0].Rows[0]["VALE"]);
                qp = new QueryParams();
                qp.AddReplaceParam("VALE", numero.ToString());
                // Single quotes are doubled so the text can sit inside a quoted SQL literal once
                // the parameter is replaced.
                qp.AddReplaceParam("A_NOMBRE_DE", Helpers.ObjToStr(txtNombre.EditValue).Replace("'", "''"));
                qp.AddReplaceParam("OBSERVACIONES", Helpers.ObjToStr(txtObservaciones.EditValue).Replace("'", "''"));
                CApp.bll.ExecuteSql("NombreValeDevolucion", qp, "PDV");

                qp = new QueryParams();
                qp.AddReplaceParam("RV_DOMAIN", "DOCUMENTOS TIENDA' AND RV_LOW_VALUE = 'VA");
                RallaTor.Model.General.CgRefCodes formato = new RallaTor.Model.General.CgRefCodes();
                Helpers.Merge(CApp.bll.getTypedDataSet(formato.GetType(), formato.DOMAINS.TableName, qp), formato);
                // Without a matching format row, the voucher is saved and named but nothing is
                // printed.
                if (formato.DOMAINS.Count > 0)
                    frmPayments.printCouponTicket(numero, formato.DOMAINS[0].RV_MPCC00, Convert.ToInt32(formato.DOMAINS[0].RV_MPNC02),
                                                  Convert.ToInt64(formato.DOMAINS[0].RV_MPCC02));
            }
            finally
            {
                // The refund is already in the database: the order is closed whatever happens after it.
                Program.FrmMainPos.newOrder();
            }
            // By this point the finally block has already started a new order.
            return true;
        }
    }
}
