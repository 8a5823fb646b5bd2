using System.IO;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;

namespace EVDEFEN.Tasks;

public interface ICommonServiceTask
{

	string Name { get; }
	/// <summary>
	/// Returns a file name, its format, a stream with its content and whether it is binary.
	/// </summary>
	Task<(string Name, CommonTaskResultTypeEnum FormatType, MemoryStream Body, bool Binary)> GetResultAsync(DataContext context, string commonData, CancellationToken ct);
}

public enum CommonTaskResultTypeEnum
{
	Xlsx,
	// the names below are used by the task plugins (050, 059, 064, 076, 084); every one returns an xlsx workbook
	Excel = Xlsx,
	ExcelData = Xlsx,
	ExcelStream = Xlsx,
	StreamExcel = Xlsx,
	XLSX = Xlsx,
	XlsxResult = Xlsx,
	File = 1,
	Single = 2,
	Success = 3,
	SystemMessage = 4
}
