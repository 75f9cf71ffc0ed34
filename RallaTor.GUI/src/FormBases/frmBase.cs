using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace RallaTor.GUI.FormBases
{
	/// <summary>
	/// Class base for all modules forms.
	/// </summary>	
	public class frmBase : System.Windows.Forms.Form
	{
		private string columnCaption;
		private string moduleName;
		public DataRowView currentRow;
		private System.ComponentModel.IContainer components = null;
		
		public frmBase()
		{
			InitializeComponent();	            
		}
		protected string ColumnCaption
		{
			get { return columnCaption;}
			set {columnCaption        = value;}
		}
		public string ModuleName
		{
			get { return moduleName;}
			set {moduleName = value;}
		}
		
		public virtual void Init(object[] pArgs)
		{		
	        
			// Drops the first three characters of the form's Name, so "frmClients" gives
			// "Clients". A Name shorter than three characters throws ArgumentOutOfRangeException.
			moduleName = this.Name.Substring(3,this.Name.Length-3);
			
			// Runs after moduleName is set, so SetCaption overrides can read ModuleName.
			SetCaption();
		}
		
		protected virtual void SetCaption(){}
				
		public virtual void ShowHelp(){
            try
            {
                // Passes null arguments; the handler checks hlpevent before setting Handled.
                frmBase_HelpRequested(null, null);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
	}
				
		/// <summary>
		/// Return the first table - row from passed in dataSet.
		/// 
		/// CAUTION: This method should be overriden by every window that assumes specific 
		/// table structure in passed in dataset.
		/// </summary>
		/// <param name="ds"></param>
		/// <returns>First row from first table in dataset.</returns>
		public virtual DataRow firstRow(DataSet ds){
			// Throws when ds has no tables or its first table has no rows.
			return ds.Tables[0].Rows[0];
		}
		
		private void frmBase_HelpRequested(object sender,
		    System.Windows.Forms.HelpEventArgs hlpevent)
		{
		    string Archivo="ayuda\\ayuda.chm",Topico = "Bienvenidos.htm";

                    try
	                    {

		                    // The path is joined by plain concatenation, so CApp.ExeDir must end
		                    // with a directory separator.
		                    Help.ShowHelp(this, CApp.ExeDir + Archivo,
			                    Topico);

	                     }
                        catch(Exception ex)
                        {
                           CApp.EventLog.WriteLog(ex);
						   
                        }
                    
		    Help.ShowHelp(this, CApp.ExeDir + Archivo,
			Topico);
    		
		    if (hlpevent != null)
		        hlpevent.Handled =true;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>		
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		this.SuspendLayout();
		// 
		// frmBase
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(292, 266);
		this.Name = "frmBase";
		this.Text = "frmBase";
		this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmBase_HelpRequested);
		this.ResumeLayout(false);
		
		}
		#endregion
	}
}
