// Stand-in for the product's Dorlalix.P5.Interop.ForeSystem interop assembly, which is not part of this project:
// IExporter with the members that MapExporterClass implements, and the types they name.
namespace Dorlalix.P5.Interop.ForeSystem
{
	public interface IExporter
	{
		IExportFormatList Formats { get; }

		ExportFormat DefaultFormat { get; }

		void ExportToFile(string FileName, string FormatTag);

		void ExportToStream(System.IO.Stream Stream, string FormatTag);

		CodePage Encoding { get; set; }

		bool ExportFromWeb { get; set; }

		string CSSClassName { get; set; }

		IExporterWarningCallback WarningCallback { get; set; }
	}

	public interface IExportFormatList { }

	public interface ExportFormat { }

	public interface IExporterWarningCallback { }

	public enum CodePage { }
}
