using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace LORRORO.Printing
{
    /// <summary>
    /// Object to hold a fast report definition
    /// </summary>
    public class FastReportJob : IFastReportJob
    {
        public FastReportJob()
        {
            ReportTemplatePath = string.Empty;
            Design = false;
            PDF = false;
            Email = false;
            Print = false;
            // Both data lists start empty so the report side can enumerate them without a null
            // check.
            DataCollections = new List<KeyValuePair<string, System.Collections.Generic.IEnumerable<object>>>();
            DataTables = new List<KeyValuePair<string, DataTable>>();
        }
        /// <summary>
        /// Path of the FRX file
        /// </summary>
        public string ReportTemplatePath { get; set; }

        public bool Design { get; set; }

        /// <summary>
        /// If true it will create a PDF of the report
        /// </summary>
        public bool PDF { get; set; }

        /// <summary>
        /// If true it will print the generated PDF report
        /// </summary>
        public bool Print { get; set; }

        /// <summary>
        /// If true it will email the PDF
        /// </summary>
        public bool Email { get; set; }

        /// <summary>
        /// When a PDF is generated, this will be the full path of the result
        /// </summary>
        public string ResultPDF { get; set; }

        /// <summary>
        /// List of data collections to be sent to the report
        /// </summary>
        public IEnumerable<KeyValuePair<string, System.Collections.Generic.IEnumerable<object>>> DataCollections { get; set; }

        /// <summary>
        /// List of data tables to be sent to the report
        /// </summary>
        public IEnumerable<KeyValuePair<string, System.Data.DataTable>> DataTables { get; set; }

        public bool DesignError { get; set; }

        /// <summary>
        /// If true there was an error during the design, print or PDF rendering process
        /// </summary>
        public bool Error
        {
            get
            {
                // Error is derived, never stored; set one of the four flags to report a failure.
                return GenericError || PrintError || ExportError || DesignError;
            }
        }

        /// <summary>
        /// If an error occurs will contain the error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// If true the ExportError during the export of the FR document to PDF
        /// </summary>
        public bool ExportError { get; set; }

        /// <summary>
        /// If true there was an error during the printing of the report
        /// </summary>
        public bool PrintError { get; set; }

        /// <summary>
        /// If true there was an in the program outside the report engine itself
        /// </summary>
        public bool GenericError { get; set; }

        public long? PrintJobId { get; set; }

        public string PrinterName { get; set; }
        public int? NumberOfCopies { get; set; }

        public DateTime? PrintDate { get; set; }

        public object Model { get; set; }

        public void Load(long id)
        {

        }

        public void Clear()
        {

        }

        public long DocumentId { get; set; }
        /// <summary>
        /// The user that runs the report. If none specified the report will run in the context of the logged in user
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// Immediate preview of the report in screen, DESIGN must be false and a parentWindow must be sent
        /// </summary>
        public bool Preview { get; set; }

        public object ParentWindow { get; set; }
    }
}
