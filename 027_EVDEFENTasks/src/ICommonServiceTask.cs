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
	Xlsx
}
