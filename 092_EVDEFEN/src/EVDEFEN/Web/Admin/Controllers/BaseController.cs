/*
 * Gives admin page controllers helpers to open a data context under the current user, serve built
 * single-page index.html files from the content root, and send content as file downloads. The
 * Download overloads funnel from string to MemoryStream to byte array. Only the byte-array
 * overload sets the headers, cookie and content type, and it writes them to Response before the
 * FileResult is returned.
 */
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Controllers
{
    public class BaseController : Controller
    {
        protected static DataContext GetDataContext(string businessContext)
        {
            return DataContext.WebDataContext(businessContext, UserContext.Current.UserName);
        }

        /// <summary>
        /// Resolves react-packages/Common/dist/index.html under the content root and returns it as
        /// text/html; PhysicalFile needs this absolute path.
        /// </summary>
        protected ActionResult RewriteToReactPage(IWebHostEnvironment webHostEnvironment)
        {
            string contentRootPath = webHostEnvironment.ContentRootPath;
            string filePath = Path.Combine(contentRootPath, "react-packages", "Common", "dist", "index.html");
            return PhysicalFile(filePath, "text/html");
        }

        protected ActionResult RewriteTo3dPage(IWebHostEnvironment webHostEnvironment)
        {
            string contentRootPath = webHostEnvironment.ContentRootPath;
            string filePath = Path.Combine(contentRootPath, "3d", "dist", "index.html");
            return PhysicalFile(filePath, "text/html");
        }

        /// <summary>
        /// Writes the text through a StreamWriter with its default UTF-8 encoding; without Flush,
        /// buffered text could be missing from the stream when it is read.
        /// </summary>
        protected FileResult Download(string content, string fileName)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(stream);
            streamWriter.Write(content);
            streamWriter.Flush();
            stream.Position = 0;

            return Download(stream, fileName);
        }

        /// <summary>
        /// ToArray copies the whole stream contents whatever its Position, so the caller's read
        /// position does not change what is downloaded.
        /// </summary>
        protected FileResult Download(MemoryStream stream, string fileName)
        {
            var bytes = stream.ToArray();
            return Download(bytes, fileName);
        }

        /// <summary>
        /// Path.GetFileName drops any directory part before ToLegalFileName builds the plain
        /// filename parameter. The filename* parameter instead carries the full fileName
        /// percent-encoded, so "Q1 report.pdf" is sent there as Q1%20report.pdf.
        /// </summary>
        protected FileResult Download(byte[] content, string fileName)
        {
            string fileNameParam = Path.GetFileName(fileName).ToLegalFileName("_");
            if (fileNameParam == null)
                throw new NullReferenceException("fileNameParam");

            Response.Clear();

            string contentDisposition = $"attachment; filename=\"{fileNameParam}\"; filename*=UTF-8''{Uri.EscapeDataString(fileName)}";

            Response.Headers["Content-Disposition"] = contentDisposition;
            string contentType = GetContentType(fileName);
            // A fileDownload=true cookie on path / is sent with every download from this overload.
            Response.Cookies.Append("fileDownload", "true", new CookieOptions { Path = "/" });

            return File(content, contentType);
        }

        /// <summary>
        /// The text body is the message, a colon and a space, then the exception text taken through
        /// GetOriginalExceptionMessage.
        /// </summary>
        protected FileResult DownloadError(string message, Exception ex, string fileName)
        {
            string error = ex.GetOriginalExceptionMessage();
            return Download(message + ": " + error, fileName.EnsureEndsWith(".txt"));
        }

        /// <summary>
        /// Chooses the MIME type from the lowercased extension, so "Report.XLSX" gets the
        /// spreadsheetml type. A null or empty path returns an empty string, and an unknown or
        /// missing extension falls back to application/octet-stream.
        /// </summary>
        private static string GetContentType(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
                return string.Empty;

            var extension = Path.GetExtension(filePath)?.ToLower() ?? string.Empty;
            switch (extension)
            {
                case ".txt":
                    return "text/plain";
                case ".doc":
                    return "application/ms-word";
                case ".xls":
                    return "application/vnd.ms-excel";
                case ".xlsx":
                    return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                case ".xml":
                    return "text/xml";
                case ".gif":
                    return "image/gif";
                case ".jpg":
                case ".jpeg":
                    return "image/jpeg";
                case ".bmp":
                    return "image/bmp";
                case ".wav":
                    return "audio/wav";
                case ".ppt":
                    return "application/mspowerpoint";
                case ".dwg":
                    return "image/vnd.dwg";
                case ".pdf":
                    return "application/pdf";
                case ".zip":
                    return "application/zip";
            }
            return "application/octet-stream";
        }
    }
}
