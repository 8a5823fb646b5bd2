/*
 * Holds the workbook bytes and statistics; the statistics start empty so the Excel builder can
 * fill them.
 */
namespace EVDEFEN.Documents.Recognition.Stages.Response.Excel;

public class ResponseExcelResult
{
	public ResponseExcelResult()
	{
		Statistics = new ResponseExcelStatistics();
	}

	public byte[] Content { get; set; }

	public ResponseExcelStatistics Statistics { get; set; }
}
