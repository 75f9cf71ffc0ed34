using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Utils;
using static RallaTor.Tienda.MainForms.Forms.DesignerLayout;

namespace RallaTor.Tienda.MainForms.Forms.Credix
{
    /// <summary>
    /// Authorises a Credix payment (card or PIN) with the Credix service; exito tells the caller.
    /// With a card number the service is asked with the card, its expiry and CVV (auth_transaction), else with the
    /// Credix PIN (auth_transaction_pin). Each authorisation asked is recorded by its reference (WMS_P_ITRACREDIX), with
    /// the service's answer; an approved one keeps its authorisation and Credix card for its void (FrmAnulrCdx).
    /// </summary>
    public class FrmCredix : frmBase
    {
        /// <summary>True when Credix approved the payment.</summary>
        public bool exito;

        private readonly string vMontoFmt, vMoneda, vDocumento;
        private readonly decimal vMonto;
        private string varUsrC, varPwdC;
        private TextBox txtTarjeta = new TextBox(), txtVence = new TextBox(), txtCvv = new TextBox(), txtPin = new TextBox(), txtCuotas = new TextBox();

        /// <param name="montoFmt">Amount as the service expects it.</param>
        /// <param name="codMoneda">"188" colones, "840" dollars.</param>
        /// <param name="monto">Amount.</param>
        /// <param name="documento">Order document.</param>
        public FrmCredix(string montoFmt, string codMoneda, decimal monto, string documento)
        {
            vMontoFmt = montoFmt;
            vMoneda = codMoneda;
            vMonto = monto;
            vDocumento = documento;
            InitializeComponent();
            LlenarParametros();
        }

        private void InitializeComponent()
        {
            Name = "FrmCredix";
            Text = "Pago con Credix";
            ClientSize = new System.Drawing.Size(430, 300);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            KeyPreview = true;
            Add(this, new Label(), "lbMonto", "Monto: " + vMonto.ToString("n2") + (vMoneda == "840" ? " USD" : " CRC"), 20, 15, 390, 22);
            string[] etiquetas = { "Tarjeta:", "Vence (MMAA):", "CVV:", "o PIN Credix:", "Cuotas:" };
            TextBox[] campos = { txtTarjeta, txtVence, txtCvv, txtPin, txtCuotas };
            string[] nombres = { "txtTarjeta", "txtVence", "txtCvv", "txtPin", "txtCuotas" };
            for (int i = 0; i < campos.Length; i++)
            {
                Add(this, new Label(), "lb" + nombres[i].Substring(3), etiquetas[i], 20, 50 + i * 35, 120, 22);
                Add(this, campos[i], nombres[i], null, 150, 47 + i * 35, 250, 22);
            }
            txtCvv.UseSystemPasswordChar = true;
            txtPin.UseSystemPasswordChar = true;
            SimpleButton btnAutorizar = Add(this, new SimpleButton(), "btnAutorizar", "[F5] Autorizar", 150, 240, 120, 35);
            btnAutorizar.Click += delegate { Autorizar(); };
            SimpleButton btnSalir = Add(this, new SimpleButton(), "btnSalir", "[Esc] Salir", 280, 240, 120, 35);
            btnSalir.Click += delegate { exito = false; Close(); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F5) Autorizar();
                else if (e.KeyCode == Keys.Escape) { exito = false; Close(); }
            };
            CApp.TraducirForm(this);
            txtCuotas.Text = "1";
        }

        /// <summary>User and password of the Credix service: the first row of C_PC.</summary>
        private void LlenarParametros()
        {
            object[] row = CApp.bll.getDataSet("PDV", "C_PC", new QueryParams()).Tables[0].Rows[0].ItemArray;
            varUsrC = row[0].ToString();
            varPwdC = row[1].ToString();
        }

        /// <summary>
        /// Asks Credix for the authorisation: "00|authorisation|Credix card" approves and closes the form; any other
        /// answer "code|message" shows the service's message and leaves the form open to try again.
        /// </summary>
        private void Autorizar()
        {
            string tarjeta = txtTarjeta.Text.Trim(), pin = txtPin.Text.Trim();
            if ((tarjeta == "") == (pin == "") || (tarjeta != "" && (txtVence.Text.Trim() == "" || txtCvv.Text.Trim() == "")))
            {
                CApp.ShowMessage("Ingrese la tarjeta con su vencimiento y CVV, o el PIN Credix", Text, false);
                return;
            }
            string referencia = Convert.ToString(CApp.bll.GetSingleValue("SEC_CREDIX", new QueryParams(), "PDV"));
            string resp;
            try
            {
                com.credix.qaconectividad.Webservices_Model_WsService wsserv = new com.credix.qaconectividad.Webservices_Model_WsService();
                wsserv.Credentials = new System.Net.NetworkCredential(varUsrC, varPwdC);
                resp = tarjeta != ""
                    ? wsserv.auth_transaction(varUsrC, varPwdC, tarjeta, txtVence.Text.Trim(), txtCvv.Text.Trim(), vMontoFmt, vMoneda, txtCuotas.Text.Trim(), referencia, "S", "")
                    : wsserv.auth_transaction_pin(varUsrC, varPwdC, pin, vMontoFmt, vMoneda, txtCuotas.Text.Trim(), referencia, "S");
            }
            catch (Exception ex)
            {
                CApp.ShowMessage(ex.Message, "Error Credix", false);
                return;
            }
            string[] campos = resp.Split('|');
            exito = campos[0] == "00" && campos.Length > 2;
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("pREFERENCIA", referencia);
            qp.AddReplaceParam("pJORNADA", Program.Jornada.ToString());
            qp.AddReplaceParam("pDOCUMENTO", vDocumento);
            qp.AddReplaceParam("pNUMTAR", tarjeta);
            qp.AddReplaceParam("pFECHA_VENC", txtVence.Text.Trim());
            qp.AddReplaceParam("pPIN", pin);
            qp.AddReplaceParam("pNUM_CRDX", exito ? campos[2] : "");
            qp.AddReplaceParam("pMONTO", vMonto.ToString(System.Globalization.CultureInfo.InvariantCulture));
            qp.AddReplaceParam("pIMPORTE", vMontoFmt);
            qp.AddReplaceParam("pMONEDA", vMoneda);
            qp.AddReplaceParam("pAUTORIZACION", exito ? campos[1] : "");
            qp.AddReplaceParam("pRESPUESTA", resp.Replace("'", " "));
            qp.AddReplaceParam("pUSUARIO", CApp.usuario);
            CApp.bll.ExecuteSql("WMS_P_ITRACREDIX", qp, "PDV");
            if (!exito)
            {
                CApp.ShowMessage("Transacción rechazada por Credix: " + (campos.Length > 1 ? campos[1] : resp), Text, false);
                return;
            }
            CApp.ShowMessage("Transacción aprobada, autorización " + campos[1], Text, false);
            Close();
        }
    }
}
