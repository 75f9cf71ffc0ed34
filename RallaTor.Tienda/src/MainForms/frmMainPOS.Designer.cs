using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;

namespace RallaTor.Tienda.MainForms
{
    partial class frmMainPOS
    {
        /// <summary>
        /// The POS screen: the order tab (frmOrderDetail, an MDI child shown by
        /// xtraTabbedMdiManager1) in the middle, the header (dockPanel2) on top, the function-key
        /// buttons on the right (dockPanel1), the Alt-key buttons below (dockPanel3) and the
        /// service buttons on the left (dockPanel4). The simpleButtonN sets of controlContainer1-4
        /// have no use in the code and stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ilIcons = new ImageList(components);
            dmControl = new DockManager(components);
            xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(components);
            DsPedido = new RallaTor.Model.PDV.DsPDV { DataSetName = "DsPDV" };
            DsDevolucion = new RallaTor.Model.PDV.DsPDV { DataSetName = "DsPDV" };
            DsVale = new RallaTor.Model.PDV.DsPDV { DataSetName = "DsPDV" };
            dockPanel1 = new DockPanel { Name = "dockPanel1", Text = "Opciones", Dock = DockStyle.Right, Width = 160 };
            dockPanel2 = new DockPanel { Name = "dockPanel2", Dock = DockStyle.Top, Height = 32 };
            dockPanel3 = new DockPanel { Name = "dockPanel3", Text = "Más Opciones", Dock = DockStyle.Bottom, Height = 138 };
            dockPanel4 = new DockPanel { Name = "dockPanel4", Text = "Servicios", Dock = DockStyle.Left, Width = 160 };
            dockPanel1_Container = new ControlContainer { Dock = DockStyle.Fill, AutoScroll = true };
            dockPanel2_Container = new ControlContainer { Dock = DockStyle.Fill };
            dockPanel3_Container = new ControlContainer { Dock = DockStyle.Fill, AutoScroll = true };
            dockPanel4_Container = new ControlContainer { Dock = DockStyle.Fill, AutoScroll = true };
            hideContainerLeft = new AutoHideContainer { Name = "hideContainerLeft", Dock = DockStyle.Left, Visible = false };
            controlContainer1 = new ControlContainer(); controlContainer2 = new ControlContainer();
            controlContainer3 = new ControlContainer(); controlContainer4 = new ControlContainer();
            pictureBox1 = new PictureBox { Dock = DockStyle.Right, Width = 120, SizeMode = PictureBoxSizeMode.Zoom };
            Label lblEncabezado = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Arial", 10F, FontStyle.Bold) };
            dockPanel2.TextChanged += delegate { lblEncabezado.Text = dockPanel2.Text; };

            btnDatosCliente = Boton("Datos Cliente [F3]", btnDatosCliente_Click);
            btnEliminar = Boton("Eliminar Línea [F4]", btnEliminar_Click);
            btnDescuentoPedido = Boton("Descuento Pedido [F5]", btnDescuentoPedido_Click);
            btnOfertas = Boton("Ofertas [F6]", btnOfertas_Click);
            btnRefunds = Boton("Devoluciones [F7]", btnRefunds_Click);
            btnCoupons = Boton("Canje de Vale [F8]", btnCoupons_Click);
            btnGiftCard = Boton("Certificado Regalo [F9]", btnGiftCard_Click);
            btnCreditCardPct = Boton("Financiamiento [F10]", btnCreditCardPct_Click);
            btnGrabarPedido = Boton("Grabar Pedido [F11]", btnGrabarPedido_Click);
            btnPayments = Boton("Cobrar [F12]", btnPayments_Click);
            btnCancelar = Boton("Cancelar [Esc]", btnCancelar_Click);
            btnDescuentoLinea = Boton("Desc. Línea [Alt+F5]", btnDescuentoLinea_Click);
            btnDatosLinea = Boton("Datos Línea [Alt+F3]", btnDatosLinea_Click);
            sbtnConstanciaR = Boton("Constancia Regalo [Alt+F4]", sbtnConstanciaR_Click);
            btnEliminarOfertas = Boton("Quitar Ofertas [Alt+F6]", btnEliminarOfertas_Click);
            btnConsFact = Boton("Consulta Facturas [Alt+F7]", btnConsFact_Click);
            btnEfectivoEmpresa = Boton("Recepción {0} [Alt+F8]", btnEfectivoEmpresa_Click);
            sbtnActCliente = Boton("Registro Cliente [Alt+F9]", sbtnActCliente_Click);
            btnDivideOrder = Boton("Dividir Pedido [Alt+F10]", btnDivideOrder_Click);
            btnPedidosGrabados = Boton("Pedidos Grabados [Alt+F11]", btnPedidosGrabados_Click);
            btnConsEfecEmp = Boton("Consulta {0} [Alt+F12]", btnConsEfecEmp_Click);
            btnNoTaxes = Boton("Exento Impuesto [Alt+E]", btnNoTaxes_Click);
            btnSeries = Boton("Series [Alt+S]", btnSeries_Click);
            btnConsultaP = Boton("Consulta Productos [Alt+P]", btnConsultaP_Click);
            btnCotizacion = Boton("Cotización [Alt+C]", btnCotizacion_Click);
            btlListaPrecios = Boton("Lista de Precios [Alt+L]", btlListaPrecios_Click);
            btnExonerar = Boton("Exonerar [Alt+X]", btnExonerar_Click);
            btnObservaciones = Boton("Observaciones", btnObservaciones_Click);
            btnPagoServ = Boton("Pago Servicios [Alt+R]", btnPagoServ_Click);
            btnClientFrec = Boton("Cliente Frecuente [Alt+F]", btnClientFrec_Click);
            sbtnDevolFONABE = Boton("Devolución FONABE [Alt+V]", sbtnDevolFONABE_Click);
            sbtnDonacion = Boton("Donación [Alt+O]", sbtnDonaciones_Click);
            btnAppGarantia = Boton("Aplicar Garantía [Alt+G]", btnAppGarantia_Click);
            btnConsGarantia = Boton("Consulta Garantía [Alt+B]", btnConsGarantia_Click);
            btnCuotsMultiC = Boton("Cuotas Multicréditos [Alt+M]", btnCuotsMultiC_Click);
            btnCuotsCredEko = Boton("Cuotas Crédito Ekono [Alt+Q]", btnCuotsCredEko_Click);
            btnCuotsInstC = Boton("Cuotas Instacredit [Alt+I]", btnCuotsInstC_Click);
            btnCliCredie = Boton("Cliente CrediE [Alt+W]", btnCliCredie_Click);

            simpleButton1 = new SimpleButton(); simpleButton2 = new SimpleButton(); simpleButton3 = new SimpleButton();
            simpleButton4 = new SimpleButton(); simpleButton5 = new SimpleButton(); simpleButton6 = new SimpleButton();
            simpleButton7 = new SimpleButton(); simpleButton8 = new SimpleButton(); simpleButton9 = new SimpleButton();
            simpleButton10 = new SimpleButton(); simpleButton11 = new SimpleButton(); simpleButton12 = new SimpleButton();
            simpleButton13 = new SimpleButton(); simpleButton14 = new SimpleButton(); simpleButton15 = new SimpleButton();
            simpleButton16 = new SimpleButton(); simpleButton17 = new SimpleButton(); simpleButton18 = new SimpleButton();
            simpleButton19 = new SimpleButton(); simpleButton20 = new SimpleButton(); simpleButton21 = new SimpleButton();
            simpleButton22 = new SimpleButton(); simpleButton23 = new SimpleButton(); simpleButton24 = new SimpleButton();
            simpleButton25 = new SimpleButton(); simpleButton26 = new SimpleButton(); simpleButton27 = new SimpleButton();
            simpleButton28 = new SimpleButton(); simpleButton29 = new SimpleButton(); simpleButton30 = new SimpleButton();
            simpleButton31 = new SimpleButton(); simpleButton32 = new SimpleButton(); simpleButton33 = new SimpleButton();
            simpleButton34 = new SimpleButton(); simpleButton35 = new SimpleButton(); simpleButton36 = new SimpleButton();
            simpleButton37 = new SimpleButton(); simpleButton38 = new SimpleButton(); simpleButton39 = new SimpleButton();
            simpleButton40 = new SimpleButton(); simpleButton41 = new SimpleButton(); simpleButton42 = new SimpleButton();
            simpleButton43 = new SimpleButton(); simpleButton44 = new SimpleButton(); simpleButton45 = new SimpleButton();
            simpleButton46 = new SimpleButton(); simpleButton47 = new SimpleButton(); simpleButton48 = new SimpleButton();
            simpleButton49 = new SimpleButton(); simpleButton50 = new SimpleButton(); simpleButton51 = new SimpleButton();
            simpleButton52 = new SimpleButton(); simpleButton53 = new SimpleButton(); simpleButton54 = new SimpleButton();
            simpleButton55 = new SimpleButton(); simpleButton73 = new SimpleButton();
            controlContainer1.Controls.AddRange(new Control[] { simpleButton1, simpleButton2, simpleButton3, simpleButton4, simpleButton5,
                simpleButton6, simpleButton7, simpleButton8, simpleButton9, simpleButton10, simpleButton11, simpleButton12, simpleButton13,
                simpleButton14, simpleButton15, simpleButton16, simpleButton17, simpleButton18, simpleButton19 });
            controlContainer2.Controls.AddRange(new Control[] { simpleButton20, simpleButton21, simpleButton22, simpleButton23,
                simpleButton24, simpleButton25, simpleButton26, simpleButton27, simpleButton28, simpleButton29, simpleButton30,
                simpleButton31, simpleButton32, simpleButton33, simpleButton34, simpleButton35, simpleButton36, simpleButton37 });
            controlContainer3.Controls.AddRange(new Control[] { simpleButton38, simpleButton39, simpleButton40, simpleButton41,
                simpleButton42, simpleButton43, simpleButton44, simpleButton45, simpleButton46 });
            controlContainer4.Controls.AddRange(new Control[] { simpleButton47, simpleButton48, simpleButton49, simpleButton50,
                simpleButton51, simpleButton52, simpleButton53, simpleButton54, simpleButton55, simpleButton73 });

            SuspendLayout();
            Botones(dockPanel1_Container, 1, btnDatosCliente, btnEliminar, btnDescuentoPedido, btnOfertas, btnRefunds, btnCoupons, btnGiftCard,
                btnCreditCardPct, btnGrabarPedido, btnPayments, btnCancelar);
            Botones(dockPanel3_Container, 6, btnDescuentoLinea, btnDatosLinea, sbtnConstanciaR, btnEliminarOfertas, btnConsFact, btnEfectivoEmpresa,
                sbtnActCliente, btnDivideOrder, btnPedidosGrabados, btnConsEfecEmp, btnNoTaxes, btnSeries, btnConsultaP, btnCotizacion,
                btlListaPrecios, btnExonerar, btnObservaciones);
            Botones(dockPanel4_Container, 1, btnPagoServ, btnClientFrec, sbtnDevolFONABE, sbtnDonacion, btnAppGarantia, btnConsGarantia,
                btnCuotsMultiC, btnCuotsCredEko, btnCuotsInstC, btnCliCredie);
            dockPanel1.Controls.Add(dockPanel1_Container);
            dockPanel2_Container.Controls.Add(lblEncabezado);
            dockPanel2_Container.Controls.Add(pictureBox1);
            dockPanel2.Controls.Add(dockPanel2_Container);
            dockPanel3.Controls.Add(dockPanel3_Container);
            dockPanel4.Controls.Add(dockPanel4_Container);
            hideContainerLeft.Controls.AddRange(new Control[] { controlContainer1, controlContainer2, controlContainer3, controlContainer4 });
            hideContainerLeft.Click += hideContainerLeft_Click;
            dockPanel3.Click += dockPanel3_Click;
            dmControl.Form = this;

            Name = "frmMainPOS";
            Text = "brateto POS";
            IsMdiContainer = true;
            KeyPreview = true;
            ClientSize = new Size(1024, 740);
            WindowState = FormWindowState.Maximized;
            // Docking runs from the last control added: the header spans the width, then the
            // bottom, left and right panels; the MDI area takes the rest.
            Controls.AddRange(new Control[] { dockPanel1, dockPanel4, dockPanel3, dockPanel2, hideContainerLeft });
            xtraTabbedMdiManager1.MdiParent = this;
            Load += frmMainPOS_Load;
            KeyDown += frmMainPOS_KeyDown;
            FormClosing += frmMainPOS_FormClosing;
            Activated += frmMainPOS_Activated;
            ResumeLayout(false);
        }

        private static SimpleButton Boton(string texto, System.EventHandler click)
        {
            // The key goes on a second line: "Cobrar\n[F12]".
            SimpleButton b = new SimpleButton { Text = texto.Replace(" [", "\n["), TabStop = false };
            b.Click += click;
            return b;
        }

        /// <summary>Lays the buttons out in rows of columnas buttons.</summary>
        private static void Botones(Control contenedor, int columnas, params SimpleButton[] botones)
        {
            for (int i = 0; i < botones.Length; i++)
            {
                botones[i].Bounds = new Rectangle(4 + (i % columnas) * 150, 4 + (i / columnas) * 44, 146, 40);
                contenedor.Controls.Add(botones[i]);
            }
        }
    }
}
