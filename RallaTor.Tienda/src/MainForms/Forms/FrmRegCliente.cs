using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Model.PDV;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
    /// <summary>
    /// "Registro de Cliente": registers a customer or updates one found by its NIT (Enter in the NIT), its
    /// fields masked with the login's Program.regex* patterns as FrmDatosProducto does. Opened by the POS
    /// (Alt+F9) with (0, 0) and by frmPayments after invoicing with the invoice and its total: that invoice is
    /// then put in the customer's name.
    /// </summary>
    public class FrmRegCliente : frmBase
    {
        private readonly decimal documento;
        private readonly DsPDV ds = new DsPDV();
        private readonly TextEdit txtNit = new TextEdit(), txtNombre = new TextEdit(), txtTelefono = new TextEdit(),
            txtCorreo = new TextEdit(), txtDireccion = new TextEdit();

        /// <summary>Document and total of the invoice just paid, or (0, 0) from the POS menu.</summary>
        public FrmRegCliente(decimal documento, decimal total)
        {
            Name = "FrmRegCliente";
            this.documento = documento;
            Dialogos.Preparar(this, "Registro de Cliente", 420, 140, Guardar);
            if (total != 0) Text += string.Format(" - Factura por {0:N2}", total);
            Dialogos.Campo(this, "NIT:", txtNit, 12, 278);
            Dialogos.Campo(this, "Nombre:", txtNombre, 38, 278);
            Dialogos.Campo(this, "Teléfono:", txtTelefono, 64, 278);
            Dialogos.Campo(this, "Correo electrónico:", txtCorreo, 90, 278);
            Dialogos.Campo(this, "Dirección:", txtDireccion, 116, 278);
            Mascara(txtNit, Program.regexNit);
            Mascara(txtNombre, Program.regexDefault);
            Mascara(txtTelefono, Program.regexTelefono);
            Mascara(txtCorreo, Program.regexEmail);
            Mascara(txtDireccion, Program.regexDireccion);
        }

        /// <summary>Enter in the NIT looks the customer up; elsewhere it accepts.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.Enter || !txtNit.ContainsFocus) return base.ProcessCmdKey(ref msg, keyData);
            Buscar();
            return true;
        }

        private static void Mascara(TextEdit e, string regex)
        {
            e.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            e.Properties.Mask.EditMask = regex;
        }

        /// <summary>The customer of the NIT typed, or a new one with that NIT; shown in the boxes unless the typed data is kept.</summary>
        private void Buscar(bool mostrar = true)
        {
            QueryParams qp = new QueryParams();
            qp.AddReplaceParam("NIT", txtNit.Text.Trim().Replace("'", "''"));
            ds.WMS_SOCIOS.Clear();
            Helpers.Merge(CApp.bll.getTypedDataSet(ds.GetType(), ds.WMS_SOCIOS.TableName, qp, "CustomerByNIT"), ds);
            ds.AcceptChanges();
            if (ds.WMS_SOCIOS.Count == 0)
            {
                DsPDV.WMS_SOCIOSRow n = ds.WMS_SOCIOS.NewWMS_SOCIOSRow();
                n.SOCIO = Convert.ToDecimal(CApp.GetSequence("WMS_S_SOCIO"));
                n.NIT = txtNit.Text.Trim();
                n.CLIENTE = "S";
                n.CREADO_POR = CApp.usuario;
                ds.WMS_SOCIOS.AddWMS_SOCIOSRow(n);
            }
            if (!mostrar) return;
            DsPDV.WMS_SOCIOSRow s = ds.WMS_SOCIOS[0];
            txtNombre.EditValue = s["NOMBRE"];
            txtTelefono.EditValue = s["TELEFONOS"];
            txtCorreo.EditValue = s["EMAIL"];
            txtDireccion.EditValue = s["DIRECCION1"];
            txtNombre.Focus();
        }

        private bool Guardar()
        {
            foreach (TextEdit e in new[] { txtNit, txtNombre, txtTelefono, txtCorreo, txtDireccion })
                if (!e.DoValidate())
                {
                    CApp.ShowMessage("El dato no es válido", Text, true);
                    e.Focus();
                    return false;
                }
            if (txtNombre.Text.Trim() == string.Empty)
            {
                CApp.ShowMessage("Ingrese el nombre del cliente", Text, true);
                return false;
            }
            if (ds.WMS_SOCIOS.Count == 0 || ds.WMS_SOCIOS[0].NIT != txtNit.Text.Trim()) Buscar(false);
            DsPDV.WMS_SOCIOSRow s = ds.WMS_SOCIOS[0];
            s.NOMBRE = txtNombre.Text.Trim();
            s["TELEFONOS"] = txtTelefono.Text.Trim();
            s["EMAIL"] = txtCorreo.Text.Trim();
            s["DIRECCION1"] = txtDireccion.Text.Trim();
            if (s.RowState == System.Data.DataRowState.Modified) s.MODIFICADO_POR = CApp.usuario;
            CApp.bll.updateDataSet(ds, ds.WMS_SOCIOS.TableName);
            ds.AcceptChanges();
            if (documento != 0)
            {
                QueryParams qp = new QueryParams();
                qp.AddReplaceParam("SOCIO", s.SOCIO.ToString());
                qp.AddReplaceParam("DOCUMENTO", documento.ToString());
                CApp.bll.ExecuteSql("RegistrarClienteDocumento", qp, "PDV");
            }
            return true;
        }
    }
}
