// Stand-in for EPPlus 5's ExcelPackage.SaveAsAsync(Stream, CancellationToken), which EPPlus 4.5.3.3 lacks:
// the workbook is written with the synchronous SaveAs.
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace OfficeOpenXml
{
    public static class ExcelPackageAsync
    {
        public static Task SaveAsAsync(this ExcelPackage package, Stream stream, CancellationToken ct = default)
        {
            ct.ThrowIfCancellationRequested();
            package.SaveAs(stream);
            return Task.CompletedTask;
        }
    }
}
