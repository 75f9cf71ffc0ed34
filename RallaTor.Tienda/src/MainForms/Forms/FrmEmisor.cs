/*
 * Lets the cashier choose how a card payment is taken, for an amount up to the invoice balance,
 * and hands the result back through public fields. The constructor stores the balance and Load
 * shows it in the amount box. Each button, or F2 to F5 and Esc through KeyDown, checks the typed
 * amount before acting. Emisor 2 calls BNCRGL.BNCR inline and emisor 3 hands off to an FrmBCR
 * dialog; both paths write a "Pendiente" log row with Ini_Log_Tarjetas first and close it with
 * Fin_Log_Tarjetas. The caller reads DialogResult, then realizado, reversada, ingManual, the card,
 * authorization and reference numbers, and Id_tr_tarj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class FrmEmisor : Form
    {
        /// <summary>
        /// Set to 2 or 3 by the two bank buttons. The other buttons leave it at 0.
        /// </summary>
        public decimal NumEmisor = 0;
        public string Emisor = "";
        public decimal Monto=0;
        /// <summary>
        /// Invoice balance passed to the constructor. It is the upper limit for the typed amount.
        /// </summary>
        private decimal Total = 0;
        public string NumAutoriz = "";
        public string NumTarj = "";
        public string NumRef = "";
        /// <summary>
        /// Filled from Sig_Id_tr_tarj once per attempt. It keys both the opening and the closing
        /// log row of that attempt.
        /// </summary>
        public String Id_tr_tarj = "";
        public bool ingManual = false;
        /// <summary>
        /// True only after an approved transaction. A caller that gets DialogResult.OK must still
        /// read it to tell approval from denial.
        /// </summary>
        public bool realizado = false;
        /// <summary>
        /// Only the emisor 3 path sets this.
        /// </summary>
        public bool reversada = false;


        public FrmEmisor(decimal total)
        {
            InitializeComponent();
            Total = total;
        }

        private void RealizarTransaccion() 
        {

            // Fixed inputs to GenerarTransaccion: return code "S", with the taxes and base amount
            // left at zero.
            string return_code = "S";
			
            double tax1 = 0;
			double tax2 = 0;
			double tax3 = 0;
			double base_amount = 0;
			
			string isocode="";
			bool approval=false;
			double total_amount = 0;
			
			// This local shadows the Monto field. It goes through a string to become the double
			// the device call takes, e.g. 1500.50m becomes "1500.50" and then 1500.5.
			double Monto = Double.Parse(this.Monto.ToString());
			
			string merchant  = "";
            string terminalNumb = "";
            string merchantNumb =  "";
				
			QueryParams PDV = new QueryParams();
			// HayDatos is asked for this register and emisor 2; any result other than "0" means
			// terminal data exists.
			PDV.AddReplaceParam("CAJA", Program.Caja.ToString());
			PDV.AddReplaceParam("EMISOR", "2");
			
			if (CApp.bll.GetSingleValue("HayDatos", PDV, "PDV").ToString() != "0")
			{
			
				
				DataSet dsset = CApp.bll.getDataSet("PDV", "ObtDatosB", PDV); //datos del merchant y terminal
				
				
				// If the query comes back empty, the method ends with no log row and no message,
				// and realizado stays false.
				if (dsset.Tables.Count > 0 && dsset.Tables[0].Rows.Count > 0)
				{
					DataRow dtrow = dsset.Tables[0].Rows[0];
					
					// Columns are read by position: merchant, terminal number, then merchant
					// number.
					merchant = dtrow.ItemArray[0].ToString();
					terminalNumb = dtrow.ItemArray[1].ToString();
					merchantNumb = dtrow.ItemArray[2].ToString();
					
					QueryParams Qps = new QueryParams();       
					Id_tr_tarj = CApp.bll.GetSingleValue("Sig_Id_tr_tarj", "PDV").ToString();
					Qps.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
					Qps.AddReplaceParam("CAJA", Program.Caja.ToString());
					Qps.AddReplaceParam("TIPO", "Venta");
					Qps.AddReplaceParam("USUARIO", CApp.usuario);
					Qps.AddReplaceParam("MONTO", Monto.ToString());
					Qps.AddReplaceParam("ESTADO", "Pendiente");
					Qps.AddReplaceParam("EMISOR", "2");
					Qps.AddReplaceParam("JORNADA", Program.Jornada.ToString());            
					
					// The pending row is written before the device call. If that call throws, the
					// row stays "Pendiente" and the click handler shows the exception text.
					CApp.bll.ExecuteSql("Ini_Log_Tarjetas", Qps, "PDV");
					
					BNCRGL.BNCR lector = new BNCRGL.BNCR();
					// The ref arguments write the card, reference and authorization numbers
					// straight into this form's public fields. approval decides which closing log
					// row follows.
					lector.GenerarTransaccion(merchant,terminalNumb ,merchantNumb , return_code,Monto ,   tax1, tax2,  tax3,  base_amount,ref NumTarj,ref isocode,ref approval, ref NumRef, ref NumAutoriz, ref total_amount);
					// Success on this path sets realizado and the log state, as the BCR path does.
					if (approval)
					{
						this.realizado = true;
					
						Qps = new QueryParams();                        
						Qps.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
						Qps.AddReplaceParam("TARJETA",  NumTarj);
						Qps.AddReplaceParam("AUTORIZACION", NumAutoriz);
						Qps.AddReplaceParam("REFERENCIA", NumRef);
						Qps.AddReplaceParam("ESTADO", "Aprobada");
						Qps.AddReplaceParam("ERRORES", "");            
						CApp.bll.ExecuteSql("Fin_Log_Tarjetas", Qps, "PDV");
                   
					}
					else
					{
						Qps = new QueryParams();                        
						Qps.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
						Qps.AddReplaceParam("TARJETA", NumTarj);
						Qps.AddReplaceParam("AUTORIZACION", NumAutoriz);
						Qps.AddReplaceParam("REFERENCIA", NumRef);
						Qps.AddReplaceParam("ESTADO", "Denegada");
						Qps.AddReplaceParam("ERRORES", "Transacción denegada/cancelada");            
						CApp.bll.ExecuteSql("Fin_Log_Tarjetas", Qps, "PDV");
						
						// The denial is logged before the message is shown, so the log row does
						// not wait on the cashier.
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
        /// Unlike emisor 2, this path has no terminal-data check. Any amount and id handling beyond
        /// logging is left to FrmBCR.
        /// </summary>
        private void RealizarTransaccionBCR()
        {
            double Monto = Double.Parse(this.Monto.ToString());
                
                
            QueryParams Qps = new QueryParams();       
            Id_tr_tarj = CApp.bll.GetSingleValue("Sig_Id_tr_tarj", "PDV").ToString();
            Qps.AddReplaceParam("ID_TR_TARJ", Id_tr_tarj);
            Qps.AddReplaceParam("CAJA", Program.Caja.ToString());
            Qps.AddReplaceParam("TIPO", "Venta");
            Qps.AddReplaceParam("USUARIO", CApp.usuario);
            Qps.AddReplaceParam("MONTO", Monto.ToString());
            Qps.AddReplaceParam("ESTADO", "Pendiente");
            Qps.AddReplaceParam("EMISOR", "3");
            Qps.AddReplaceParam("JORNADA", Program.Jornada.ToString());            
            
            CApp.bll.ExecuteSql("Ini_Log_Tarjetas", Qps, "PDV");
                
            // The dialog gets the decimal field value, not the double local, together with the id
            // of the pending row.
            FrmBCR bcr = new FrmBCR(this.Monto, Id_tr_tarj);
            bcr.ShowDialog();
            // All results are copied from the dialog after it closes. They are copied even when it
            // failed, so the denied log row still records whatever numbers it returned.
            this.realizado = bcr.exito;
            this.NumAutoriz = bcr.NumAutoriz;
            this.NumRef = bcr.NumRef;
            this.NumTarj = bcr.NumTarj;
            

            if (this.realizado)
            {
                Qps = new QueryParams();
                Qps.AddReplaceParam("ID_TR_TARJ", this.Id_tr_tarj);
                Qps.AddReplaceParam("TARJETA", this.NumTarj);
                Qps.AddReplaceParam("AUTORIZACION", this.NumAutoriz);
                Qps.AddReplaceParam("REFERENCIA", this.NumRef);
                
                // A transaction that succeeded but was reversed inside FrmBCR is logged as
                // "Reversada". It still leaves realizado true.
                if (bcr.reversada)
                {
                    Qps.AddReplaceParam("ESTADO", "Reversada");
                }
                else
                {
                    Qps.AddReplaceParam("ESTADO", "Aprobada");
                }
                Qps.AddReplaceParam("ERRORES", "");
                this.reversada = bcr.reversada;
                CApp.bll.ExecuteSql("Fin_Log_Tarjetas", Qps, "PDV");
            }
            else
            {
                Qps = new QueryParams();
                Qps.AddReplaceParam("ID_TR_TARJ", this.Id_tr_tarj);
                Qps.AddReplaceParam("TARJETA", this.NumTarj);
                Qps.AddReplaceParam("AUTORIZACION", this.NumAutoriz);
                Qps.AddReplaceParam("REFERENCIA", this.NumRef);
                Qps.AddReplaceParam("ESTADO", "Denegada");
                // On this path the error text comes from the dialog's Motivo, not from a fixed
                // message.
                Qps.AddReplaceParam("ERRORES", bcr.Motivo);
                CApp.bll.ExecuteSql("Fin_Log_Tarjetas", Qps, "PDV");
                CApp.ShowMessage("Transacción denegada", "Cobros y Facturación", true);
            }
        }



        //Eventos

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, and the caller sees Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void FrmEmisor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form gets these keys before any control. The handlers are
            // called with null sender and args, which none of them reads.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    sbtnBNCR_Click(null, null);
                    break;
                case Keys.F3:
                    sbtnBCR_Click(null, null);
                    break;

                case Keys.F4:
                    sbtnCredomatic_Click(null, null);
                    break;
                case Keys.F5:
                    sbtnManual_Click(null, null);
                    break;
                case Keys.Escape:
                    btnSalir_Click(null, null);
                    break;

            }
        }


        private void FrmEmisor_Load(object sender, EventArgs e)
        {
            try
            {
                // The amount box starts with the full balance, so accepting it charges the whole
                // invoice.
                txtMonto.Text = Total.ToString();
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cobros y Facturación", true);
            }
        }


        private void sbtnBNCR_Click(object sender, EventArgs e)
        {
            try
            {

                // Convert.ToDecimal throws FormatException on empty or non-numeric text, and the
                // "Digite un monto válido" handler catches it. With Total 1000, typing 1200 is
                // rejected here and 0 is rejected by the next check.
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

                this.Emisor = "Banco Nacional de Costa Rica";
                this.NumEmisor = 2;
                this.Monto = Convert.ToDecimal(txtMonto.Text);
                // The form is hidden while the transaction runs. DialogResult is then set to OK
                // whatever the outcome, which ends ShowDialog. If an exception is thrown after
                // Hide, the message is shown and the form stays hidden with no result set.
                this.Hide();
                RealizarTransaccion();
                DialogResult = DialogResult.OK;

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

        private void sbtnBCR_Click(object sender, EventArgs e)
        {
            try
            {

                // Same checks, in the same order, as the emisor 2 button.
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
                this.Emisor = "Banco de Costa Rica";
                this.NumEmisor = 3;
                this.Monto = Convert.ToDecimal(txtMonto.Text);
                this.Hide();
                RealizarTransaccionBCR();
                DialogResult = DialogResult.OK;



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

                // This path only records the choice and the amount. It makes no device call,
                // writes no log row and leaves realizado false.
                this.Emisor = "Credomatic";
                this.Monto = Convert.ToDecimal(txtMonto.Text);
                DialogResult = DialogResult.OK;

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

        private void sbtnManual_Click(object sender, EventArgs e)
        {

            try
            {
                // The amount is not checked here and Monto is not set. Callers tell this path
                // apart by ingManual.
                this.ingManual = true;
                DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Cobros y Facturación", true);
            }
        }

    }
}
