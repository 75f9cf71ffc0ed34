/*
 * Hosts an order view with a header and a detail control, both bound to the main POS form's order
 * dataset, and a SKU entry strip docked below them. Before a SKU is added, when the main form's
 * refunds button shows the Simple border style, it asks dlgRefundInvoice for the invoice line
 * being refunded. It then copies that line's price, tax, discount, seller, delivery, warehouse and
 * split values into the SKU control, or cancels the add. Init must run after construction and
 * after Program.FrmMainPos is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RallaTor.Tienda;
using RallaTor.Tienda.MainForms.Controls;
using RallaTor.GUI;
using RallaTor.Utils;
using RallaTor.Tienda.MainForms.Forms;

namespace RallaTor.Tienda.MainForms.Forms
{
    public partial class frmOrderDetail : RallaTor.GUI.FormBases.frmBase
    {
        public frmOrderDetail()
        {
            //
            // Necesario para admitir el Diseñador de Windows.Forms
            //
            InitializeComponent();
            // Translation runs after InitializeComponent because it walks the controls that call
            // creates.
            RallaTor.GUI.CApp.TraducirForm(this);
        }

        /// <summary>
        /// The header and the detail control share one dataset object, so both show the same order.
        /// Each call adds one more subscription to the handlers.
        /// </summary>
        public void Init()
        {
            ctlMaster1.DataSource = RallaTor.Tienda.Program.FrmMainPos.DsPedido;
            ctlDetail1.DataSource = RallaTor.Tienda.Program.FrmMainPos.DsPedido;
            ctlAddSkus1.OnAdding += new System.ComponentModel.CancelEventHandler(ctlAddSkus1_OnAdding);
            ctlAddSkus1.OnAdded += new EventHandler(ctlAddSkus1_OnAdded);
        }

        private void ctlAddSkus1_OnAdding(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any other border style lets the add go ahead with whatever values the SKU control
            // already holds.
            if (Program.FrmMainPos.btnRefunds.ButtonStyle == DevExpress.XtraEditors.Controls.BorderStyles.Simple)
            {
                RallaTor.Tienda.Dialogs.Refunds.dlgRefundInvoice Dialog = new RallaTor.Tienda.Dialogs.Refunds.dlgRefundInvoice();
                if (Dialog != null)
                {
                    Dialog.Producto = this.ctlAddSkus1.txtSku.Text;
                    // decimal.Parse throws if the quantity box holds text that is not a number.
                    Dialog.Cantidad = decimal.Parse(this.ctlAddSkus1.txtCantidad.Text);
                    Dialog.ValidaCombo();
                    // ValidaCombo runs before the check, so a line it marks invalid cancels the
                    // add without showing the dialog.
                    if (!Dialog.isInvalid)
                    {
                        Dialog.ShowDialog();

                        // A cancelled dialog leaves every SKU control value untouched.
                        if (Dialog.DialogResult != DialogResult.OK)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // A zero from the dialog becomes null. For example, Documento 0 gives
                        // Documento null, while DocumentoPTS below still receives 0.
                        if (Dialog.Documento == 0) this.ctlAddSkus1.Documento = null; else this.ctlAddSkus1.Documento = Dialog.Documento;
                        if (Dialog.Linea == 0) this.ctlAddSkus1.Linea = null; else this.ctlAddSkus1.Linea = Dialog.Linea;
                        this.ctlAddSkus1.PrecioUnitario = Dialog.PrecioUnitario;
                        this.ctlAddSkus1.Impuesto = Dialog.Impuesto;
                        this.ctlAddSkus1.Descuento = Dialog.Descuento;
                        // The dialog's seller is stored in the control's Usuario field.
                        this.ctlAddSkus1.Usuario = Dialog.Vendedor;
                        this.ctlAddSkus1.Vale = Dialog.Vale;
                        this.ctlAddSkus1.Entrega = Dialog.Entrega;
                        this.ctlAddSkus1.Direccion = Dialog.Direccion;
                        this.ctlAddSkus1.Region = Dialog.Region;
                        this.ctlAddSkus1.Bodega = Dialog.Bodega;
                        this.ctlAddSkus1.Bodega2 = Dialog.Bodega2;
                        this.ctlAddSkus1.Usuario1 = Dialog.Usuario1;
                        this.ctlAddSkus1.Usuario2 = Dialog.Usuario2;
                        this.ctlAddSkus1.Usuario3 = Dialog.Usuario3;
                        this.ctlAddSkus1.Porcentaje1 = Dialog.Porcentaje1;
                        this.ctlAddSkus1.Porcentaje2 = Dialog.Porcentaje2;
                        this.ctlAddSkus1.Porcentaje3 = Dialog.Porcentaje3;
                        this.ctlAddSkus1.MotivoDevolucion = Dialog.MotivoDevolucion;
                        this.ctlAddSkus1.DocumentoPTS = Dialog.Documento;
                    }
                    else e.Cancel = true;
                }
                else e.Cancel = true;
            }
        }

        private void ctlAddSkus1_OnAdded(object sender, EventArgs e)
        {

        }

    }
}
