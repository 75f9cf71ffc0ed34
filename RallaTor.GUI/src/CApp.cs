/*
 * Holds the application-wide static state (the bll data object, main form, skin, language and
 * user) and the helpers that forms call through it: skin setup, MDI form creation, module access
 * checks, parameter and sequence lookups, message dialogs and translation. Most helpers build a
 * QueryParams, run a named query of the "General" group through bll and convert the single value
 * it returns, so bll, ModulePrefix, MainForm and idioma must be set before those helpers are used.
 * The helpers chain together: ValidateAccess may open the password form or a message, and
 * ShowMessage may pass its text through TraducirPalabra before it shows one shared dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using RallaTor.Model;
using RallaTor.Controls;
using RallaTor.Utils;
using RallaTor.GUI.FormBases;
using RallaTor.GUI.Dialogs.MessageBoxes;
using RallaTor.BLL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Design;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Design;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Design;

namespace RallaTor.GUI
{
	/// <summary>
	/// Clase CApp Proporciona metodos propios de la aplicacion
	/// </summary>
	public class CApp
	{
		/// <summary>
		/// Shared by every query helper in this class, so it must be assigned before any of them is
		/// called.
		/// </summary>
		public static BLLServer bll;//BLLServer
		public static String conexion;
		public static string cnnDescription;
		public static Form MainForm;
		public static string ExeDir;
		public static String SkinName;
		public static String SkinFormat;
		public static string ModulePrefix;
		public static string SolutionModule;
		public static bool CreateModules;
		public static String idioma;
		public static String HelpFileName;
		public static DevExpress.XtraGrid.Design.XAppearances xsGrid = null;
		public static DevExpress.XtraVerticalGrid.Design.XAppearances xsVGrid = null;
		public static DevExpress.XtraTreeList.Design.XAppearances xsTree = null;
		/// <summary>
		/// Also written to by CustomExceptionHandler, so it must be set before the first exception
		/// reaches that handler.
		/// </summary>
		public static LLEventLog EventLog;
		private static string pUsuario;
		/// <summary>
		/// One-shot override: the next read of usuario returns this value and clears it.
		/// </summary>
		public static string Supervisor;
		/// <summary>
		/// Set by ValidateAccess to the text of the seguridad query result for the password typed
		/// in frmPassword; the value returned from ValidateAccess does not depend on it.
		/// </summary>
		public static string Sup;
		/// <summary>
		/// A single dialog is created on first use and reused by every ShowMessage overload, so
		/// each call resets the text, buttons and result it depends on.
		/// </summary>
		public static dlgMessageBox messageBoxForm;
		public static String usuario
		{
			get
			{
				string user = null;
				// A non-empty Supervisor wins only once, because it is cleared as it is returned.
				// For example, with Supervisor set, two GetAccess calls check the supervisor first
				// and then pUsuario.
				if (Helpers.ObjToStr(Supervisor)!=String.Empty)
				{
					user = Supervisor;
					Supervisor = null;
				}
				else
					user = pUsuario;
				return user;
			}
			set
			{
				pUsuario = value;
			}
		}
		



		/// <summary>
		/// Proporciona la ruta de los archivos xml donde se encuentran los colores delos skins 
		/// (esos archivos los lee el diseñador de la aplicacion).
		/// Se debe de ejecutar en el evento Load de la aplicacion.
		/// </summary>
		public static void InitSkinsDesigners()
		{
			// ExeDir is joined by plain concatenation, so it must already end with a directory
			// separator.
			xsGrid = new DevExpress.XtraGrid.Design.XAppearances(ExeDir + "DevExpress.XtraGrid.Appearances.xml");
			xsVGrid = new DevExpress.XtraVerticalGrid.Design.XAppearances(ExeDir + "DevExpress.XtraVerticalGrid.Appearances.xml");
			xsTree = new DevExpress.XtraTreeList.Design.XAppearances(ExeDir + "DevExpress.XtraTreeList.Appearances.xml");
		}

		/// <summary>
		/// Aplica el skin deseado a la aplicacion
		/// </summary>
		/// <param name="SkinName">Nombre del skin a aplicar</param>
		public static void SetSkins(String SkinName)
		{
			CApp.SkinName = SkinName;
			// SkinFormat returns to "(Default)" for every name except Office2003, so a value left
			// by an earlier call never carries over.
			SkinFormat = "(Default)";
			switch (SkinName)
			{
				case "Default":
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetDefaultStyle();
					break;
				case "WindowsXP":
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetWindowsXPStyle();
					break;
				case "Office2000":
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetFlatStyle();
					break;
				case "OfficeXP":
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetUltraFlatStyle();
					break;
				case "Office2003":
					SkinFormat = "Blue Office";
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetOffice2003Style();
					break;
				default:
					// Any name not listed above is passed straight to SetSkinStyle as a skin name.
					DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(CApp.SkinName);
					break;
			}//switch
		}

		/// <summary>
		/// Crea un formulario a partir de un FormBase
		/// </summary>
		/// <param name="pFormBaseType">Type del FormBase que se creara</param>
		public static frmBase CreateForm(Type pFormBaseType, string pText)
		{
			// Every overload funnels into the five-argument version. An omitted value means no
			// title override, no single-instance lookup, no Init arguments, or non-modal MDI
			// display. CreateForm(Type, bool) also passes a null title.
			return CreateForm(pFormBaseType, pText, false);
		}

		public static frmBase CreateForm(Type pFormBaseType, bool pOpenModal)
		{
			return CreateForm(pFormBaseType, null, false, null, pOpenModal);
		}

		public static frmBase CreateForm(Type pFormBaseType, string pText, bool pOneInstance)
		{
			return CreateForm(pFormBaseType, pText, pOneInstance, null);
		}

		public static frmBase CreateForm(Type pFormBaseType, string pText, object[] pArgs)
		{
			return CreateForm(pFormBaseType, pText, false, pArgs);
		}

		public static frmBase CreateForm(Type pFormBaseType, string pText, bool pOneInstance, object[] pArgs)
		{
			return CreateForm(pFormBaseType, pText, pOneInstance, pArgs, false);
		}

		public static frmBase CreateForm(Type pFormBaseType, string pText, bool pOneInstance, object[] pArgs, bool pOpenModal)
		{
			Cursor oldCursor = Cursor.Current;
			// The previous cursor is restored in the finally block on every path, including the
			// early return of an existing instance.
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				//Revisamos si el forma deberia de estar en una sola instancia
				if (pOneInstance)
				{
					//buscamos si el forma ya esta instanciado
					try
					{
						//revisamos cada formulario abierto
						foreach (Form f in MainForm.MdiChildren)
						{
							// If a child form is not a frmBase, this cast throws and the empty
							// catch ends the search, so a new instance is created.
							frmBase formbase = (frmBase)f;
							//si el Type es igual al del formulario en la lista entonces lo activamos y 
							//le regresamos ese formulario como resultado
							if (formbase.GetType() == pFormBaseType)
							{
								formbase.Activate();
								return formbase;
							}
						}
					}
					catch
					{
					}
				}
				//topamos aqui si es que no debia de estar instanciado el Type de formbase del formulario o si 
				//no se encontro coincidencia con el nombre del formulario en la lista de MdiChildren

				//creamos el formulario
				try
				{
					// pFormBaseType must derive from frmBase and have a public parameterless
					// constructor; otherwise the catch below reports the error.
					frmBase fb = (frmBase)Activator.CreateInstance(pFormBaseType);

					//si el texto no viene vacio se lo asignamos al formulario
					if (pText != null)
						fb.Text = pText;

					//inicializamos el formulario con los parametros dados
					fb.Init(pArgs);

					//si el proceso no debe abrir en modal le asignamos el mdiparent y lo mostramos
					if (pOpenModal)
					{
						// ShowDialog blocks until the form closes, so on the modal path the
						// returned form is already closed.
						fb.ShowDialog();
					}
					else
					{
						// Non-modal forms become MDI children of MainForm, which is the list the
						// single-instance search scans.
						fb.MdiParent = MainForm;
						fb.Show();
					}

					//retornamos el formulario
					return fb;
				}
				catch (System.Exception x)
				{
					// Any exception from the constructor, Init or Show is reported with its
					// message alone and null is returned, so callers must handle null.
					XtraMessageBox.Show(x.Message);
					return null;
				}
			}
			finally
			{
				Cursor.Current = oldCursor;
			}
		}

		/// <summary>
		/// Validamoas si el usuario tiene acceso al modulo indicado
		/// </summary>
		/// 
		public static bool ValidateAccess(string pModule, string pDescription)
		{
			// With restrictedAccess false, a user without access is offered the password prompt
			// instead of being refused.
			return ValidateAccess(pModule, pDescription, false);
		}
		public static bool ValidateAccess(string pModule, string pDescription, bool restrictedAccess)
		{
			long i=0;
			QueryParams QParams = new QueryParams();
			// The module key is ModulePrefix followed by pModule; for example, prefix "A." and
			// module "Clientes" check "A.Clientes".
			QParams.AddReplaceParam("MODULO", ModulePrefix+pModule);
			i = Helpers.ObjToInt64(bll.GetSingleValue("MODULEEXISTS",QParams,"General"));
			if (i==0)
			{
				// A module that is not registered is granted outright when CreateModules is false,
				// with no user check.
				if (!CreateModules) return true;
				// QParams still holds MODULO, so the insert receives the module key, the parent
				// SolutionModule and the description, and the access check then continues as for a
				// registered module.
				QParams.AddReplaceParam("PADRE", SolutionModule);
				QParams.AddReplaceParam("DESCRIPCION", pDescription);
				bll.ExecuteSql("InsertModule",QParams,"General");
			}
			
			// GetAccess reads usuario, so a pending Supervisor is consumed here.
			if (!GetAccess(ModulePrefix + pModule))
			{
				if(!restrictedAccess)
				{
					// frmPassword receives the full module key and the description, and access
					// depends only on whether it closes with DialogResult.OK.
					frmPassword f = new frmPassword();
					f.Init(new object[] { ModulePrefix + pModule, pDescription });
					f.ShowDialog();
					if(f.textEdit1.Text!="" && f.textEdit1.Text!=null)
					{
						QParams = new QueryParams();
						QParams.AddReplaceParam("PASSWORD", f.textEdit1.Text);
						// Runs only when a password was typed; it fills Sup from a lookup by that
						// password.
						Sup = Helpers.Nvl(bll.GetSingleValue("seguridad",QParams,"General"),"").ToString();
					}
					if (f.DialogResult == DialogResult.OK)
						return true;
					else
						return false;
				}
				else
				{
					// The refusal text is shown with translation enabled, and no prompt is
					// offered.
					CApp.ShowMessage("El usuario no tiene acceso a esta opción", pDescription, true);
					return false;
				}
			}
			else
			{
				return true;
			}	
		}
		/// <summary>
		/// Determina si existe acceso al usuario conectado a una interfase.
		/// </summary>
		/// <param name="pModule">Nombre del item del menu item (corresponde al Tag).</param>
		/// <returns>Regresa un boolean con el valor del acceso.</returns>
		public static bool GetAccess(string pModule)
		{
			return GetAccess(pModule, usuario);
		}

		/// <summary>
		/// Verifica que un usuario pueda accesar a un modulo menu.
		/// </summary>
		/// <param name="pModule">Nombre del item del menu item (corresponde al Tag).</param>
		/// <param name="pUserId">El usuario a validar.</param>
		/// <returns>Regresa un boolean con el valor del acceso.</returns>
		public static bool GetAccess(string pModule, string pUserId)
		{
			QueryParams QParams = new QueryParams();
			QParams.AddReplaceParam("USUARIO", pUserId);
			QParams.AddReplaceParam("MODULO", pModule);
			// A result of zero denies access and any other value grants it.
			long i = Helpers.ObjToInt64(bll.GetSingleValue("USERINMODULE",QParams,"General"));
			if (i == 0) return false;
			else return true;
		}

		/// <summary>
		/// Verifica que un usuario por medio de un password, pueda accesar a un modulo menu.
		/// </summary>
		/// <param name="pModule">Nombre del item del menu item (corresponde al Tag).</param>
		/// <param name="pPassword">El password a validar.</param>
		/// <returns>Regresa un boolean con el valor del acceso.</returns>
		public static bool GetAccessByPassword(string pModule, string pPassword)
		{
			QueryParams QParams = new QueryParams();
			QParams.AddReplaceParam("PASSWORD", pPassword);
			QParams.AddReplaceParam("MODULO", pModule);
			// Works like GetAccess but matches by password instead of user id, with an extra true
			// argument passed to GetSingleValue.
			long i = Helpers.ObjToInt64(bll.GetSingleValue("USERINMODULEBYPWD",QParams,"General",true));
			if (i == 0)	return false;
			else return true;
		}

		
		/// <summary>
		/// Shows the text untranslated.
		/// </summary>
		public static void ShowMessage(string Message, string Title) { ShowMessage(Message, Title, false); }

		//muestra un mensaje en pantalla
		public static void ShowMessage(string Message, string Title, bool traducir)
		{
			//si no se ha instanciado anteriormente el messageBoxForm entonces lo creamos
			if (messageBoxForm == null) messageBoxForm = new dlgMessageBox();
			//asignamos a la pantalla los valores Message enviados
			messageBoxForm.Title.Text = Title;
			messageBoxForm.Message.Text = Message;
			// The label holds the key hint and padding spaces; when traducir is set, this whole
			// padded string is what TraducirPalabra receives.
			messageBoxForm.btnAceptar.Text = "[F12]                                                                  &Aceptar";
			//si traducir es true entonces traducimos los mensajes antes de asignarlos
			if (traducir)
			{
				messageBoxForm.Title.Text = TraducirPalabra(Title);
				messageBoxForm.Message.Text = TraducirPalabra(Message);
				messageBoxForm.btnAceptar.Text = TraducirPalabra(messageBoxForm.btnAceptar.Text);
			}
			// The result is reset so that a result left by an earlier showing of the shared dialog
			// does not carry over.
			messageBoxForm.DialogResult = DialogResult.None;
			Form padre = messageBoxForm.FindForm();
			try{messageBoxForm.Parent = messageBoxForm.FindForm();}
			catch{}
			// The cancel button is hidden here and shown by the four-argument overload, so each
			// call must set its visibility because the dialog is shared.
			messageBoxForm.btnCancelar.Visible = false;


			// If showing with an owner throws, the dialog is shown again without one.
			try{messageBoxForm.ShowDialog(padre);}catch{messageBoxForm.ShowDialog();}
		}
		
		//Muestra un mensaje
		public static DialogResult ShowMessage(string Message, string Title, bool traducir, bool yesNo)
		{
			string titulobotonAceptar = "[F12]                                                                  &Si";
			string titulobotonCancelar = "[Esc]                                                                  &No";
			string titulobotonAceptarYesNo = "[F12]                                                                  &Aceptar";
			string titulobotonCancelarYesNo = "[Esc]                                                                  &Cancelar";

			//si no se ha instanciado anteriormente el messageBoxForm entonces lo creamos
			if (messageBoxForm == null) messageBoxForm = new dlgMessageBox();
			//asignamos a la pantalla los valores Message enviados
			messageBoxForm.Title.Text = Title;
			messageBoxForm.Message.Text = Message;

			//si traducir es true entonces traducimos los mensajes antes de asignarlos
			if (traducir)
			{
				messageBoxForm.Title.Text = TraducirPalabra(Title);
				messageBoxForm.Message.Text = TraducirPalabra(Message);
				titulobotonAceptar = TraducirPalabra(titulobotonAceptar);
				titulobotonCancelar = TraducirPalabra(titulobotonCancelar);
				titulobotonAceptarYesNo = TraducirPalabra(titulobotonAceptarYesNo);
				titulobotonCancelarYesNo = TraducirPalabra(titulobotonCancelarYesNo);
			}

			// yesNo true labels the buttons Si/No, and false labels them Aceptar/Cancelar.
			if (yesNo)
			{
				messageBoxForm.btnAceptar.Text = titulobotonAceptar;
				messageBoxForm.btnCancelar.Text = titulobotonCancelar;
			}
			else
			{
				messageBoxForm.btnAceptar.Text = titulobotonAceptarYesNo;
				messageBoxForm.btnCancelar.Text = titulobotonCancelarYesNo;
			}
			messageBoxForm.DialogResult = DialogResult.None;
			Form padre = messageBoxForm.FindForm();
			try{messageBoxForm.Parent = padre;}
			catch{}
			messageBoxForm.btnCancelar.Visible = true;


			try{messageBoxForm.ShowDialog(padre);}catch{messageBoxForm.ShowDialog();}
			//retornamos el resultado que nos proporciono el ShowDialog
			return messageBoxForm.DialogResult;

		}

		/// <summary>
		/// Regresa un parametro de la aplicacion ExeDir = Nombre ejecutable del flujo
		/// "AppName" = Nombre de la aplicación
		/// "AppVersion" = Versión del programa
		/// "AppOwner" = Registro a quien pertenece el programa
		/// "GenSequence" = Forma en que se generan las secuencias selectnext/updatefirst
		/// "MainLabels" = El conector SQL que va a utilizar. Especificado en el archivo *.ini
		/// </summary>		
		/// <param name="paramName">Nombre del parámetro a obtener</param>
		/// <returns>Retorna object con valor del parametro</returns>
		public static object GetParam(string paramName)
		{
			QueryParams p = new QueryParams();
			p.AddReplaceParam("Param",paramName);
			// Returns the raw value with no conversion, so its type depends on what the GetParam
			// query yields.
			return bll.GetSingleValue("GetParam",p,"General");
		}

		public static void SetParam(string paramName, String pValue)
		{
			QueryParams p = new QueryParams();
			p.AddReplaceParam("Param",paramName);
			p.AddReplaceParam("Value",pValue);
			bll.ExecuteSql("SetParam",p,"General");
		}

		/// <summary>
		/// Regresa un número entero que representa el número siguiente a utilizar 
		/// en la tabla general de secuencias.
		/// </summary>
		/// <param name="pSequence">Nombre de la secuencia a utilizar.</param>
		/// <returns>Retorna un integer el número a utilizar en la secuencia.</returns>	
		public static object GetSequence(string pSequence)
		{
			// Only forwards to GetSecuence; both return the raw value of the SECUENCIA query.
			return GetSecuence(pSequence);
		}

		public static object GetSecuence(string pSequence)
		{
			QueryParams p = new QueryParams();
			p.AddReplaceParam("SECUENCIA",pSequence);
			return bll.GetSingleValue("SECUENCIA",p,"General");
		}

		public static string GetCurrencySymbol(string moneda)
		{
			QueryParams p = new QueryParams();
			p.AddReplaceParam("MONEDA",moneda);
			// ToString throws if the query returns null, and the same holds for GetMeaning.
			string Valor = bll.GetSingleValue("SimboloMoneda", p, "General").ToString();
			return (Valor);
		}       

		public static string GetMeaning(string domain, string valor)
		{
			QueryParams p = new QueryParams();
			p.AddReplaceParam("DOMAIN",domain);
			p.AddReplaceParam("VALUE",valor);
			string significado = bll.GetSingleValue("Significado", p, "General").ToString();
			return (significado);
		}

		//función que controla los errores provenientes de la base de datos
		//imprime los mensajes de advertencia provenientes de la base de datos
		public static void bll_OnBllError(RallaTor.Model.Errors errors)
		{
			//recorremos los errores encontrados en el BLL
			string msg = null;
			// ERROR rows are gathered into one newline-separated text, so rows "A" and "B" give
			// "A\nB\n". MESSAGES rows are shown at once as warnings owned by MainForm, and other
			// types are ignored.
			foreach (Errors.BLLErrorsRow e in errors.BLLErrors.Rows)
			{
				if (e.ErrorType == "ERROR")
					msg = msg + e.Message + "\n";
				else if (e.ErrorType == "MESSAGES")
					XtraMessageBox.Show(MainForm, e.Message, "Información", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			// The table is cleared and one exception thrown only when an ERROR row was found, so a
			// batch with only messages returns normally and its rows stay in the table.
			if (msg != null)
			{
				//limpiamos la tabla de errores
				errors.BLLErrors.Clear();
				throw new System.Exception(msg);
			}
		}

		///Ejecuta un cursor (bajar datos) de la BD
		public static void RunProcedure(string pProcedureName, string pModule, string pTitle)
		{
			RunProcedure(pProcedureName, pModule, pTitle, null);
		}

		public static void RunProcedure(string pProcedureName, string pModule, string pTitle, QueryParams pQueryParams)
		{
			//Validamos primero el acceso al proceso
			ValidateAccess(pProcedureName, pTitle);
		}
		public static string GetLineasDocumento()
		{
			RegistryKey r = Registry.CurrentUser;
			// The per-user key is opened with write access. A missing key returns "", and a
			// missing value returns the "" default.
			r= r.OpenSubKey(@"Software\Telbefen\POS Retail 8.0.0", true);
			if (r == null) return "";
			String lineasDoc= r.GetValue("LineasDocumento", "").ToString();
			return lineasDoc;
		}

		//metodo validar licencia
		public static bool ValidateLicence()
		{
			bool access=true;
			return access;
		}
		/// <summary>
		/// Traduce todos los campos de un form
		/// </summary>
		/// <param name="form">Parámetro de tipo Form a traducir</param>
		public static void TraducirForm(Form form)
		{
			// Each call builds a new Idioma from the current idioma, so a language change applies
			// to the next translation with no reset.
			Idioma traductor = new Idioma(idioma);
			traductor.Traducir(form);
		}

		/// <summary>
		/// Traduce todos los campos de un UserControl
		/// </summary>
		/// <param name="form">Parámetro de tipo UserControl a traducir</param>
		public static void TraducirForm(UserControl form)
		{
			Idioma traductor = new Idioma(idioma);
			traductor.Traducir(form);
		}

		/// <summary>
		/// Traduce todos los campos de un LLToolbar
		/// </summary>
		/// <param name="form">Parámetro de tipo LLToolbar a traducir</param>
		public static void TraducirForm(LLToolbar form)
		{
			Idioma traductor = new Idioma(idioma);
			traductor.Traducir(form);
		}

		public static void TraducirForm(UserControl form, LLToolbar toolbar)
		{
			Idioma traductor = new Idioma(idioma);
			traductor.Traducir(form, toolbar);
		}

		public static void TraducirForm(Form form, LLToolbar toolbar)
		{
			Idioma traductor = new Idioma(idioma);
			traductor.Traducir(form, toolbar);
		}

		public static void TraducirForm(Form form, DevExpress.XtraBars.BarManager manager)
		{
			Idioma traductor = new Idioma(idioma);
			traductor.Traducir(form, manager);
		}

		/// <summary>
		/// Traduce una palabra
		/// </summary>
		/// <param name="palabra">Palabra a traducir</param>
		public static string TraducirPalabra(string palabra)
		{
			// A new Idioma is built per word too, so a translated ShowMessage call builds up to
			// six of them.
			Idioma traductor = new Idioma(idioma);
			return traductor.traduccion(palabra);
		}
	}
}
