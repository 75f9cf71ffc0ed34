using System.Data;
using RallaTor.Utils;

namespace RallaTor.Reports.BaseReports
{
	/// <summary>
	/// What XRBase.ExecuteReport does: open the designer, preview, or print. The store program's names
	/// (Preview; Print, PRINT, Printer, PrintServer) are the same two actions.
	/// </summary>
	public enum XRExecution
	{
		XREdit, XRPreview, XRPrint,
		Preview = XRPreview, Print = XRPrint, PRINT = XRPrint, Printer = XRPrint, PrintServer = XRPrint
	}

	/// <summary>Raised by XRInfo on each change of a field; Cancel keeps the old value.</summary>
	public delegate void AfterChangeInfo(string FieldName, object New, object Old, ref bool Cancel);

	/// <summary>Raised before XRBase loads a report table; setting bHandle skips its own load.</summary>
	public delegate void BeforeLoadInfoEvent(QueryParams qParams, string TableName, DataSet Ds, ref bool bHandle);
}
