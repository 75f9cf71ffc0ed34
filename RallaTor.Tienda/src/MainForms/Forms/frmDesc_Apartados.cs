/*
 * Offers a choice between two discounts as a small borderless dialog, and the caller reads the
 * public flags once it closes. The customer option closes with DialogResult OK, the employee
 * option asks for confirmation and sets empleado, and cancel sets cancelar. On load, both button
 * captions are filled with percentages read from application parameters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RallaTor.GUI;
using RallaTor.GUI.FormBases;
using RallaTor.Tienda.Properties;
using RallaTor.Utils;

namespace RallaTor.Tienda.MainForms.Forms
{
	public class frmDesc_Apartados : frmBase
	{
		public bool empleado;

		public bool cancelar;

		private PanelControl panelControl1;

		private PanelControl panelControl2;

		private SimpleButton btn_empleado;

		private SimpleButton btn_cancelar;

		private LabelControl labelControl1;

		private PanelControl panelControl3;

		private SimpleButton btn_cliente;

		private LabelControl labelControl2;

		private IContainer components;

		public frmDesc_Apartados()
		{
			InitializeComponent();
		}

		private void btn_empleado_Click(object sender, EventArgs e)
		{
			// Declining the confirmation leaves the dialog open with no flag set.
			if (CApp.ShowMessage("Esta seguro que desea aplicar el descuento de Empleados?", "Advertencia!", true, true) == DialogResult.OK)
			{
				empleado = true;
				Close();
			}
		}

		private void btn_cancelar_Click(object sender, EventArgs e)
		{
			cancelar = true;
			Close();
		}

		private void frmDesc_Apartados_Load(object sender, EventArgs e)
		{
			btn_cliente.Focus();
			// Each parameter is shown as text with a percent sign appended, so a value of 10
			// becomes "Cliente 10%"; the rates are only displayed, not returned.
			string text = Helpers.ObjToStr(CApp.GetParam("PDAC")) + "%";
			btn_cliente.Text = "Cliente " + text;
			string text2 = Helpers.ObjToStr(CApp.GetParam("PDAE")) + "%";
			btn_empleado.Text = "Empleado " + text2;
		}

		private void btn_cliente_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmDesc_Apartados));
			this.panelControl1 = new PanelControl();
			this.panelControl3 = new PanelControl();
			this.labelControl2 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.panelControl2 = new PanelControl();
			this.btn_cliente = new SimpleButton();
			this.btn_empleado = new SimpleButton();
			this.btn_cancelar = new SimpleButton();
			this.panelControl1.BeginInit();
			this.panelControl1.SuspendLayout();
			this.panelControl3.BeginInit();
			this.panelControl3.SuspendLayout();
			this.panelControl2.BeginInit();
			this.panelControl2.SuspendLayout();
			base.SuspendLayout();
			this.panelControl1.BorderStyle = BorderStyles.Office2003;
			this.panelControl1.Controls.Add(this.panelControl3);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = DockStyle.Fill;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new Size(500, 252);
			this.panelControl1.TabIndex = 0;
			this.panelControl3.Controls.Add(this.labelControl2);
			this.panelControl3.Location = new Point(0, 0);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new Size(500, 67);
			this.panelControl3.TabIndex = 4;
			this.labelControl2.Appearance.Font = new Font("Arial", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new Point(111, 23);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(277, 27);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Descuentos en Apartados";
			this.labelControl1.Appearance.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new Point(40, 103);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(421, 22);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "Seleccione el tipo de descuento que corresponda";
			this.panelControl2.Controls.Add(this.btn_cliente);
			this.panelControl2.Controls.Add(this.btn_empleado);
			this.panelControl2.Controls.Add(this.btn_cancelar);
			this.panelControl2.Dock = DockStyle.Bottom;
			this.panelControl2.Location = new Point(2, 181);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new Size(496, 69);
			this.panelControl2.TabIndex = 2;
			this.btn_cliente.Appearance.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_cliente.Appearance.Options.UseFont = true;
			this.btn_cliente.Appearance.Options.UseTextOptions = true;
			this.btn_cliente.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.btn_cliente.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			this.btn_cliente.DialogResult = DialogResult.Cancel;
			this.btn_cliente.Dock = DockStyle.Right;
			this.btn_cliente.Image = (Image)componentResourceManager.GetObject("btn_cliente.Image");
			this.btn_cliente.Location = new Point(2, 2);
			this.btn_cliente.Name = "btn_cliente";
			this.btn_cliente.Size = new Size(160, 65);
			this.btn_cliente.TabIndex = 10;
			this.btn_cliente.TabStop = false;
			this.btn_cliente.Text = "Cliente";
			this.btn_cliente.Click += new System.EventHandler(btn_cliente_Click);
			this.btn_empleado.Appearance.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_empleado.Appearance.Options.UseFont = true;
			this.btn_empleado.Appearance.Options.UseTextOptions = true;
			this.btn_empleado.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.btn_empleado.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			this.btn_empleado.Dock = DockStyle.Right;
			this.btn_empleado.Image = Resources.nd0071_32;
			this.btn_empleado.Location = new Point(162, 2);
			this.btn_empleado.Name = "btn_empleado";
			this.btn_empleado.Size = new Size(172, 65);
			this.btn_empleado.TabIndex = 8;
			this.btn_empleado.TabStop = false;
			this.btn_empleado.Text = "Empleado";
			this.btn_empleado.Click += new System.EventHandler(btn_empleado_Click);
			this.btn_cancelar.Appearance.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btn_cancelar.Appearance.Options.UseFont = true;
			this.btn_cancelar.Appearance.Options.UseTextOptions = true;
			this.btn_cancelar.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
			this.btn_cancelar.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
			this.btn_cancelar.DialogResult = DialogResult.Cancel;
			this.btn_cancelar.Dock = DockStyle.Right;
			this.btn_cancelar.Image = Resources.ni0072_32;
			this.btn_cancelar.Location = new Point(334, 2);
			this.btn_cancelar.Name = "btn_cancelar";
			this.btn_cancelar.Size = new Size(160, 65);
			this.btn_cancelar.TabIndex = 9;
			this.btn_cancelar.TabStop = false;
			this.btn_cancelar.Text = "Cancelar";
			this.btn_cancelar.Click += new System.EventHandler(btn_cancelar_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImageLayout = ImageLayout.None;
			base.ClientSize = new Size(500, 252);
			base.Controls.Add(this.panelControl1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmDesc_Apartados";
			this.RightToLeft = RightToLeft.No;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Descuentos en Apartados";
			base.Load += new System.EventHandler(frmDesc_Apartados_Load);
			this.panelControl1.EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.panelControl3.EndInit();
			this.panelControl3.ResumeLayout(false);
			this.panelControl3.PerformLayout();
			this.panelControl2.EndInit();
			this.panelControl2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
