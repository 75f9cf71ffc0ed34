/*
 * Translates the visible texts of Windows Forms and DevExpress screens using a per-language
 * dictionary, and exports that dictionary from the Oracle database. The constructor loads the
 * language's XML file into a DataSet, creating a one-entry seed file when none exists. The
 * Traducir overloads walk a container's Controls and hand each control to a type-specific helper.
 * The helpers recurse into nested containers and pass every caption through traduccion. traduccion
 * looks the text up in the loaded DataSet by first letter; on a miss it registers the phrase and a
 * translation slot in the database and returns the text unchanged. exportarXML produces a DataSet
 * with the same per-letter tables that traduccion searches.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.Text;

using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

using RallaTor.DAL;
using RallaTor.Controls;
using RallaTor.Utils;

namespace RallaTor.GUI
{
	public partial class Idioma 
	{
		protected string paramValue;
		protected string tag;
		/// <summary>
		/// In-memory dictionary, one table per initial letter (A–Z plus Ñ) and one named
		/// "Especial", each row holding a phrase and its translation; traduccion only reads it and
		/// never adds phrases to it.
		/// </summary>
		DataSet dsPalabras;
		/// <summary>
		/// Language name as passed to the constructor; it forms the XML file name and is the
		/// parameter of the "CodigoIdioma" lookup in traduccion.
		/// </summary>
		string idioma;
		/// <summary>
		/// Loads the dictionary for the language, so an instance must be built before any Traducir
		/// or traduccion call; reading the file goes through XmlDataDocument.DataSet, whose
		/// inferred schema turns each element under the root into a table named after it, for
		/// example table A with columns frase and traduccion.
		/// </summary>
		public Idioma(string idioma)
		{
			this.idioma = idioma;
			dsPalabras = new DataSet();
			XmlDataDocument XmlDD = new XmlDataDocument();
			
			// The path is a plain concatenation, so CApp.ExeDir must already end with a directory
			// separator; for idioma "Ingles" the file is ExeDir + "Ingles.xml".
			System.IO.FileInfo fi = new System.IO.FileInfo(CApp.ExeDir+idioma+".xml");

			if (fi.Exists)
			{
				XmlDD.DataSet.ReadXml(CApp.ExeDir+idioma+".xml");
				dsPalabras = XmlDD.DataSet;
			}	
			else
			{
				// With no file yet, a minimal document is written holding table A with one row
				// whose phrase and translation are both "@@". It is saved first and then read
				// back, so both branches load the dictionary the same way from disk, and the file
				// exists on the next start.
				XmlDocument doc = new XmlDocument();
				StringBuilder sb = new StringBuilder();
				
				sb.Append("<Palabras>");
				sb.Append("<A>");
				sb.Append("<frase>@@</frase>");
				sb.Append("<traduccion>@@</traduccion>");
				sb.Append("</A>");
				sb.Append("</Palabras>");		
				
				doc.LoadXml(sb.ToString());
				doc.Save(CApp.ExeDir+this.idioma+".xml");
				XmlDD.DataSet.ReadXml(CApp.ExeDir+idioma+".xml");
				dsPalabras = XmlDD.DataSet;
			}
		}

		void CrearXML()
		{
		}

		/// <summary>
		/// A traducir los controles del Formulario enviado
		/// </summary>
		public void Traducir(Form form)	
		{ 
			// Set false after the first BarDockControl, so the toolbar translation below runs at
			// most once per call.
			bool bBar = true;			
			foreach (Control control in form.Controls) 
			{ 
				// The chain stops at the first type that matches, so a control that matches two
				// branches is handled only by the earlier one; reordering branches changes the
				// handling. Text boxes, combo and list items, and check boxes are reset rather
				// than translated, while labels, buttons and check edits get their Text passed
				// through traduccion.
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is DockPanel) 
				{
					// The dock panel's own caption is translated here, then dockingPanel walks its
					// children.
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);				
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is BarDockControl) 
				{
					// Only the first BarDockControl found is used: its Manager is cast to
					// LLToolbar, which throws if the manager is any other type, and given to the
					// LLToolbar overload of Traducir. Later dock controls are skipped, so texts
					// aren't translated twice when dock controls share a manager.
					if (bBar)
					{
						Traducir(((RallaTor.Controls.LLToolbar)((BarDockControl)control).Manager));
						bBar = false;
					}
				}
			}            
		}

		/// <summary>
		/// Same walk as the Form overload, applied to a user control's direct children. The branch
		/// order differs only where the types are unrelated, so each kind of control gets the same
		/// treatment as on a form.
		/// </summary>
		public void Traducir(UserControl form)	
		{ 
			bool bBar = true;
			foreach (Control control in form.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control);
				else if (control is LLAdvancedList)
					Traducir((LLAdvancedList)control);
				else if (control is BarDockControl) 
				{
					if (bBar)
					{
						Traducir(((RallaTor.Controls.LLToolbar)((BarDockControl)control).Manager));
						bBar = false;
					}
				}
			}            
		}

		/// <summary>
		/// Walks a group box's children recursively. The group box's own Text is left as it is.
		/// Unlike the top-level walkers, a BarDockControl here only gets the fixed text "Ingles",
		/// and its manager is not translated.
		/// </summary>
		void GroupBox(GroupBox grupo) 
		{			
			foreach (Control control in grupo.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is BarDockControl) 
					((BarDockControl)control).Text = "Ingles"; 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
			}            
		}

		/// <summary>
		/// A traducir el contenedor de controles
		/// </summary>
		void HideContainer(AutoHideContainer contenedor) 
		{			
			// Walks the children of a DevExpress auto-hide container, applying the same per-type
			// rules as the top-level walk and recursing into nested containers.
			foreach (Control control in contenedor.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
			}            
		}

		/// <summary>
		/// Walks the children of a tab control, which are normally its tab pages.
		/// </summary>
		void XtraTab(XtraTabControl xtraTab) 
		{			
			foreach (Control control in xtraTab.Controls) 
			{ 
				// Every child first has its own Text translated, which for a tab page is the tab
				// caption; the type dispatch below then handles the child itself.
				control.Text = traduccion(control.Text);
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
			}            
		}
		
		void splitContainer(SplitContainerControl contenedor)
		{
		}

		/// <summary>
		/// A traducir los DockingPanels que contiene el contenedor
		/// </summary>
		void dockingPanel(DockPanel panel) 
		{			
			// Walks the controls inside a dock panel. A nested DockPanel has its caption
			// translated before recursing, as at the top level.
			foreach (Control control in panel.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
			}            
		}
		
		/// <summary>
		/// Walks a panel's children and calls itself for nested panels, so arbitrarily deep panel
		/// nesting is covered.
		/// </summary>
		void Panel(Panel panel) 
		{			
			foreach (Control control in panel.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
			}            
		}
		
		/// <summary>
		/// A traducir el contenedor de controles
		/// </summary>
		void controlContainer(ControlContainer contenedor) 
		{			
			// Walks the children of a dock panel's ControlContainer with the same per-type
			// dispatch, recursing into nested containers.
			foreach (Control control in contenedor.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
			}            
		}

		/// <summary>
		/// A traducir el contenedor de controles
		/// </summary>
		void NavBarGroupControlContainer(NavBarGroupControlContainer contenedor) 
		{			
			// Walks the controls hosted inside a NavBar group whose style is ControlContainer; it
			// is reached only from NavBar.
			foreach (Control control in contenedor.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
			}            
		}

		/// <summary>
		/// Walks a LLAdvancedList's children. Nested LLAdvancedList controls recurse into this
		/// method, and its first BarDockControl triggers the toolbar translation once, as in the
		/// Form overload.
		/// </summary>
		public void Traducir(LLAdvancedList lista) 
		{			
			bool bBar = true;
			foreach (Control control in lista.Controls) 
			{ 
				if (control is TextBox) 
					((TextBox)control).Text = ""; 
				else if (control is GroupBox) 
					GroupBox((GroupBox)control);
				else if (control is LabelControl) 
					((LabelControl)control).Text = traduccion(((LabelControl)control).Text); 
				else if (control is Label) 
					((Label)control).Text = traduccion(((Label)control).Text); 
				else if (control is ComboBox) 
					((ComboBox)control).Items.Clear(); 
				else if (control is ListBox) 
					((ListBox)control).Items.Clear(); 
				else if (control is SimpleButton) 
					((SimpleButton)control).Text = traduccion(((SimpleButton)control).Text); 
				else if (control is GridControl) 
					Grid((GridControl)control); 
				else if (control is CheckBox) 
					((CheckBox)control).Checked = false; 
				else if (control is CheckEdit) 
					((CheckEdit)control).Text = traduccion(((CheckEdit)control).Text); 
				else if (control is Panel) 
					Panel((Panel)control); 
				else if (control is AutoHideContainer) 	
					HideContainer((AutoHideContainer)control); 
				else if (control is XtraTabControl) 	
					XtraTab((XtraTabControl)control); 
				else if (control is NavBarControl) 	
					NavBar((NavBarControl)control); 
				else if (control is DockPanel) 
				{
					control.Text = traduccion(control.Text);
					dockingPanel((DockPanel)control);
				}
				else if (control is ControlContainer) 	
					controlContainer((ControlContainer)control); 
				else if (control is SplitContainerControl)
					splitContainer((SplitContainerControl)control);
				else if (control is VGridControl) 
					VGridControl((VGridControl)control);				
				else if (control is PivotGridControl)
					XtraPivotGrid((PivotGridControl)control);
				else if (control is TreeList)
					TreeList((TreeList)control);
				else if (control is LLAdvancedList) 
					Traducir((LLAdvancedList)control); 
				else if (control is RadioGroup) 
					RadioGroup((RadioGroup)control); 
				else if (control is BarDockControl) 
				{
					if (bBar)
					{
						Traducir(((RallaTor.Controls.LLToolbar)((BarDockControl)control).Manager));
						bBar = false;
					}
				}
				else if (control is LayoutControl) 
					LayoutControl(((LayoutControl)control).Root); 
			}            
		}
		
			/// <summary>
			/// Traduccion del NavBar
			/// </summary>
			/// <param name="navBar"></param>
		public void NavBar(NavBarControl navBar)
		{
			// Group captions are translated for every group; a group's hosted controls are walked
			// only when its style is ControlContainer.
			foreach(NavBarGroup group in navBar.Groups) 
			{
				group.Caption = traduccion(group.Caption);
				if (group.GroupStyle == NavBarGroupStyle.ControlContainer)
					NavBarGroupControlContainer(group.ControlContainer);
			}
			// Items are listed on the NavBar itself, not per group, so each item caption is
			// translated exactly once here.
			foreach(NavBarItem item in navBar.Items) 
				item.Caption = traduccion(item.Caption);
		}

		/// <summary>
		/// Column captions are translated first; the node walk is skipped when the tree has no
		/// nodes.
		/// </summary>
		void TreeList(TreeList tree)
		{
			foreach (TreeListColumn column in tree.Columns)
				column.Caption = traduccion(column.Caption);
			if (tree.Nodes.Count > 0)
				Nodes(tree.Nodes);
		}	
		/// <summary>
		/// Depth-first over the node tree, recursing through HasChildren. Only column 0 is touched.
		/// </summary>
		void Nodes(TreeListNodes nodes)
		{
			foreach (TreeListNode node in nodes)
			{
				// The display text of column 0 is written back as the node's value, so the node
				// then stores the translated text in place of its earlier value.
				node.SetValue(0,traduccion(node.GetDisplayText(0)));
				if (node.HasChildren)
					Nodes(node.Nodes);
			}
		}	

		void XtraPivotGrid(PivotGridControl pivot)
		{
		}
			/// <summary>
			/// Traduccion del GridControl
			/// </summary>
			/// <param name="grid"></param>
		void Grid(GridControl grid)
		{

			((GridView)grid.MainView).GroupPanelText = traduccion(((GridView)grid.MainView).GroupPanelText);
			// Both MainView and the level tree's template view are cast to GridView, so a grid
			// whose views are another type makes the cast throw. Column captions come from the
			// template view, and the group-panel text comes from the main view.
			foreach (GridColumn column in ((GridView)((GridLevelNode)grid.LevelTree).LevelTemplate).Columns)
				column.Caption = traduccion(column.Caption);
		}
		
		/// <summary>
		/// Only each item's Description is translated; item values are left unchanged.
		/// </summary>
		void RadioGroup(RadioGroup radio)
		{
			foreach (RadioGroupItem item in radio.Properties.Items)
			{
				item.Description = traduccion(item.Description);
			}
		}
			/// <summary>
			/// Traduccion de los textos
			/// </summary>
		public string traduccion(string palabra)
		{
				// Letters that have their own table, including Ñ; a phrase whose uppercased first
				// character is not in this list is searched in the "Especial" table.
				string idx = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ";
			try
			{
			// An empty text skips both the lookup and the database work and comes back as "".
			if (palabra!="")
			{
				if (dsPalabras.Tables.Count==0)
				dsPalabras.Tables.Add("Palabras");
				// A letter table absent from the DataSet yields null from Tables[...], and the
				// resulting exception is swallowed here. A phrase with no table therefore falls
				// through to the database registration below, like any phrase not found.
				try
				{
					// The first character is uppercased to pick the table: "guardar" and "Guardar"
					// both search table G, "ñandú" searches Ñ, and "1 día" or "¿Salir?" search
					// Especial.
					if (idx.IndexOf(palabra[0].ToString().ToUpper())==-1)
					{
						for (int row=0;row<dsPalabras.Tables["Especial"].Rows.Count;row++)
						{
							// A linear scan with an exact, case-sensitive comparison against the
							// whole phrase; the first matching row's translation is returned.
							if (dsPalabras.Tables["Especial"].Rows[row]["Frase"].ToString()==palabra)
							{
								return dsPalabras.Tables["Especial"].Rows[row]["Traduccion"].ToString();
							}
						}
					}
					else
					{
						for (int row=0;row<dsPalabras.Tables[palabra[0].ToString().ToUpper()].Rows.Count;row++)
						{
							if (dsPalabras.Tables[palabra[0].ToString().ToUpper()].Rows[row]["Frase"].ToString()==palabra)
							{
								return dsPalabras.Tables[palabra[0].ToString().ToUpper()].Rows[row]["Traduccion"].ToString();
							}
						}
					}
				}catch{}
				
				// Reached only when no translation was found in memory. The database then receives
				// the phrase and an entry for this language, while the caller still gets the
				// original text. The DataSet is not updated, so a repeat call for the same phrase
				// runs these queries again.
				QueryParams qp = new QueryParams();
				qp.Clear();
				qp.AddReplaceParam("frase",palabra);
				
				// The scalar result is compared as a string, so only a result whose text is
				// exactly "0" counts as an unknown phrase.
				string TotalRegistros = CApp.bll.GetSingleValue("ExistePalabra",qp,"Idioma").ToString();

				if (TotalRegistros=="0")
				{					
					// A new phrase takes its id from the "sfa_s_diccionario" sequence and is
					// inserted with that id; then the language's code is looked up by name and a
					// translation row for (id, language code) is inserted.
					string Codigo = CApp.GetSecuence("sfa_s_diccionario").ToString();

					qp.Clear();

					qp.AddReplaceParam("id",Codigo);
					qp.AddReplaceParam("frase",palabra);
				
					CApp.bll.ExecuteSql("InsertIdioma",qp,"Idioma");
					
					qp.Clear();

					qp.AddReplaceParam("idioma",idioma);
				
					string cod = CApp.bll.GetSingleValue("CodigoIdioma",qp,"Idioma").ToString();

					qp.Clear();

					qp.AddReplaceParam("id",Codigo);
					qp.AddReplaceParam("idioma",cod);
				
					CApp.bll.ExecuteSql("InsertIdiomaTraduccion",qp,"Idioma");
				}
				else
				{
					// For a known phrase, its id and the language code are looked up, and a
					// translation row is inserted only if "ExisteTraduccion" reports none for that
					// pair, so repeated calls don't add duplicates.
					qp.Clear();

					qp.AddReplaceParam("frase",palabra);
				
					string cod = CApp.bll.GetSingleValue("CodigoFrase",qp,"Idioma").ToString();

					qp.Clear();

					qp.AddReplaceParam("idioma",idioma);
				
					string codigo = CApp.bll.GetSingleValue("CodigoIdioma",qp,"Idioma").ToString();

					qp.Clear();

					qp.AddReplaceParam("id",cod);
					qp.AddReplaceParam("idioma",codigo);
				
					string TotalTraduccion = CApp.bll.GetSingleValue("ExisteTraduccion",qp,"Idioma").ToString();
					
					if (TotalTraduccion=="0")
					{
						qp.Clear();

						qp.AddReplaceParam("id",cod);
						qp.AddReplaceParam("idioma",codigo);
				
						CApp.bll.ExecuteSql("InsertIdiomaTraduccion",qp,"Idioma");
					}
				}
			}

			// The untranslated input is returned after the database step. Any failure, whether in
			// the queries or the sequence, is caught below and also yields the original text, so a
			// translation problem never stops a screen from being built.
			return palabra;
			}catch(Exception){
				return palabra;
			}
			
		
		}

		/// <summary>
		/// Builds, from the translation view for one language code, a DataSet laid out like the one
		/// the constructor loads: tables A–Z and Ñ with the phrases starting with that letter in
		/// either case, then an "Especial" table with the rest. Only rows with a non-null
		/// translation are included.
		/// </summary>
		public DataSet exportarXML(string codigoIdioma)
		{
			string idx = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ";
			string sSql;
			DataSet ds = new DataSet();
			int i=0;
			try
			{
				// One query per letter; each Fill must append exactly one table so that
				// ds.Tables[i] is the table just filled.
				for (i=0;i<idx.Length;i++)
				{
					// The letter goes into the LIKE patterns in lower and upper case, for example
					// 'b%' or 'B%' for B; the language code is bound as the :idioma parameter.
					sSql = "select frase,traduccion from sfa_v_traduccion where idioma = :idioma and traduccion is not null and (frase like '"+idx[i].ToString().ToLower()+"%' or frase like '"+idx[i].ToString().ToUpper()+"%')";
					
					// Each query uses a fresh data-access object whose connection takes the
					// business layer's connection string; the adapter opens and closes that
					// connection itself around Fill.
					RallaTor.DAL.Oracle.Idioma.Idioma exporta = new RallaTor.DAL.Oracle.Idioma.Idioma();
					exporta.cnn.ConnectionString = CApp.bll.ConnectionString;
					System.Data.OracleClient.OracleDataAdapter da = new System.Data.OracleClient.OracleDataAdapter(sSql,exporta.cnn);
					da.SelectCommand.Parameters.AddWithValue("idioma",codigoIdioma);
					da.Fill(ds);
					// Renaming right after each Fill is required: Fill(DataSet) writes into the
					// table named "Table", so without the rename the next letter's rows would be
					// added to the same table and ds.Tables[i] would fail.
					ds.Tables[i].TableName = idx[i].ToString();
				}
				
				// Selects phrases not starting with any letter A–Z or Ñ in either case, matching
				// the characters traduccion looks up in "Especial".
				sSql = "select frase,traduccion from sfa_v_traduccion where idioma = :idioma and traduccion is not null and not (frase like 'A%' or frase like 'a%' or frase like 'B%' or frase like 'b%' or frase like 'C%' or frase like 'c%'";
				sSql+= "or frase like 'D%' or frase like 'd%' or frase like 'E%' or frase like 'e%' or frase like 'F%' or frase like 'f%' or frase like 'G%' or frase like 'g%' or frase like 'H%' or frase like 'h%' or frase like 'I%' or frase like 'i%' or frase like 'J%' or frase like 'j%'";
				sSql+= "or frase like 'K%' or frase like 'k%' or frase like 'L%' or frase like 'l%' or frase like 'M%' or frase like 'm%' or frase like 'N%' or frase like 'n%' or frase like 'Ñ%' or frase like 'ñ%' or frase like 'O%' or frase like 'o%' or frase like 'P%' or frase like 'p%'";
				sSql+= "or frase like 'Q%' or frase like 'q%' or frase like 'R%' or frase like 'r%' or frase like 'S%' or frase like 's%' or frase like 'T%' or frase like 't%' or frase like 'U%' or frase like 'u%' or frase like 'V%' or frase like 'v%' or frase like 'W%' or frase like 'w%'";
				sSql+= "or frase like 'X%' or frase like 'x%' or frase like 'Y%' or frase like 'y%' or frase like 'Z%' or frase like 'z%')";
				
				RallaTor.DAL.Oracle.Idioma.Idioma exportaSpecial = new RallaTor.DAL.Oracle.Idioma.Idioma();
				exportaSpecial.cnn.ConnectionString = CApp.bll.ConnectionString;
				System.Data.OracleClient.OracleDataAdapter daSpecial = new System.Data.OracleClient.OracleDataAdapter(sSql,exportaSpecial.cnn);
				daSpecial.SelectCommand.Parameters.AddWithValue("idioma",codigoIdioma);
				daSpecial.Fill(ds);
				// After the loop, i equals idx.Length (27), which is the index of the table just
				// added by the special query.
				ds.Tables[i].TableName = "Especial";

				return ds;
			}catch{
				// On any error the user is shown a message, and the DataSet is returned with
				// whatever tables were filled before the failure.
				CApp.ShowMessage("Error a la hora de exporta el diccionario","Error",true);
				return ds;
			}
		}
	}
}
