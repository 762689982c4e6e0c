using System;
using System.Collections.Generic;
using System.Data;

namespace LORRORO.Printing
{
	public interface IFastReportJob
	{
		string ReportTemplatePath { get; set; }
		
		/// <summary>
		/// Each key names a data source in the report template, paired with the rows bound to it.
		/// </summary>
		IEnumerable<KeyValuePair<string, IEnumerable<Object>>> DataCollections { get; set; }
		IEnumerable<KeyValuePair<string, DataTable>> DataTables { get; set; }
		/// <summary>
		/// Design, PDF, Print and Email are independent flags, so one job can request several
		/// outputs.
		/// </summary>
		bool Design { get; set; }
		bool PDF { get; set; }
		bool Print { get; set; }
		bool Email { get; set; }

		/// <summary>
		/// Path of the generated PDF, valid only when PDF output was requested and ExportError is
		/// false.
		/// </summary>
		string ResultPDF { get; set; }
		
		bool DesignError { get; set; }
		
		/// <summary>
		/// Read-only summary; implementers are expected to derive it from the specific error flags
		/// below.
		/// </summary>
		bool Error { get; }
		
		string ErrorMessage { get; set; }
		
		/// <summary>
		/// Gets or sets if there was an error while generating the PDF file - pdf not generatetd since there was an error with the designReport.
		/// </summary>
		bool ExportError { get; set; }
		
		bool PrintError { get; set; }
		
		
		/// <summary>
		/// For errors not relating to design/export/printing - i.E. exceptions and similar.
		/// </summary>
		bool GenericError { get; set; }
		
		/// <summary>
		/// The name of the printer received from user in UI.
		/// Normaly when debugging in a Windows Virtual Machine it is the "Generic Text / Graphics Printer".
		/// </summary>
		string PrinterName { get; set; }
		
		/// <summary>
		/// Print X number of copies. If not set print one copy/default.
		/// </summary>
		int? NumberOfCopies { get; set; }
		
		/// <summary>
		/// Report generation completed and show PDF in previewer.
		/// </summary>
		bool Preview { get; set; }
		
		/// <summary>
		/// Typed as object so the contract stays free of any UI framework; implementers cast it to
		/// their own window type.
		/// </summary>
		object ParentWindow { get; set; }
	}
}
