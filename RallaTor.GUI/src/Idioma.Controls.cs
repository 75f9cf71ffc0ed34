using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using RallaTor.Controls;

namespace RallaTor.GUI
{
	/// <summary>Translation of toolbars, bar managers, vertical grids and layouts (see Idioma.cs).</summary>
	public partial class Idioma
	{
		/// <summary>Translates the bars' captions and the items' captions and hints.</summary>
		void Bars(BarManager manager)
		{
			foreach (Bar bar in manager.Bars)
				bar.Text = traduccion(bar.Text);
			foreach (BarItem item in manager.Items)
			{
				item.Caption = traduccion(item.Caption);
				item.Hint = traduccion(item.Hint);
			}
		}

		public void Traducir(LLToolbar toolbar) { Bars(toolbar); }
		public void Traducir(UserControl form, LLToolbar toolbar) { Traducir(form); Traducir(toolbar); }
		public void Traducir(Form form, LLToolbar toolbar) { Traducir(form); Traducir(toolbar); }
		public void Traducir(Form form, BarManager manager) { Traducir(form); Bars(manager); }

		void VGridControl(VGridControl grid) { Rows(grid.Rows); }

		void Rows(VGridRows rows)
		{
			foreach (BaseRow row in rows)
			{
				row.Properties.Caption = traduccion(row.Properties.Caption);
				Rows(row.ChildRows);
			}
		}

		/// <summary>Translates the group's caption and those of its items, recursing into nested and tabbed groups.</summary>
		void LayoutControl(LayoutGroup group)
		{
			group.Text = traduccion(group.Text);
			foreach (BaseLayoutItem item in group.Items)
			{
				if (item is LayoutGroup)
					LayoutControl((LayoutGroup)item);
				else
					item.Text = traduccion(item.Text);
			}
		}
	}
}
