/*
 * Serves customer-service downloads: a stored message attachment by id, and a PDF rendered from
 * posted HTML. The PDF path prepares the HTML through a template part with the shared
 * FastReadDataContext, converts it with WkHtmlToPdfWrapper into a memory stream and returns the
 * bytes. Any failure comes back as a text/html file carrying a short message rather than an error
 * status.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Security;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Web.TravelAdmin.Controllers
{
    [Authorize(Roles = nameof(ApplicationUserRoleEnum.CustomerService))]
    [Route("{culture:regex(^[[A-Za-z]]{{2}}-[[A-Za-z]]{{2}}$)}/conversations")]
    public class ConversationController : Controller
    {
        private const string TextContentType = "text/html";
        private const string PdfContentType = "application/pdf";

        private readonly IConversationService _conversationService;
        private readonly FastReadDataContext _context;
        private readonly ILogger<ConversationController> _logger;

        public ConversationController(IConversationService conversationService, FastReadDataContext context, ILogger<ConversationController> logger)
        {
            _conversationService = conversationService;
            _context = context;
            _logger = logger;
        }

        [HttpGet("messages/download")]
        public async Task<IActionResult> DownloadMessageAttachment(long id)
        {
            var attachment = await _conversationService.GetAttachmentAsync(id);
            byte[] data = attachment.Body;
            // The attachment's stored Name becomes the download file name.
            return File(data, attachment.ContentType, attachment.Name);
        }

        [HttpPost("download-as-pdf")]
        public async Task<IActionResult> DownloadAsPdfAsync(string fileName, string fileContent, CancellationToken ct)
        {
            // The name is normalised with "-" and forced to end in ".pdf"; error replies reuse
            // this same name.
            fileName = fileName.ToLegalFileName("-").EnsureEndsWith(".pdf");

            try
            {
                var pdfTemplate = new HtmlToPdfAttachTemplatePart(fileName, fileContent);
                string pdfContent = await pdfTemplate.HtmlBody.PrepareTextAsync(_context, Array.Empty<object>(), ct);
                // Template output that is only an empty body is treated as no content before
                // conversion.
                if (pdfContent.EqualsIgnoreCase("<body></body>"))
                    pdfContent = string.Empty;

                using var mStream = new System.IO.MemoryStream();
                // The converter writes into mStream and reports success as a bool; on false, a
                // plain message is returned under the .pdf name with a text/html type.
                bool success = await WkHtmlToPdfWrapper.HtmlToPdfAsync(pdfContent, mStream, true, ct);
                if (!success)
                    return File(System.Text.Encoding.ASCII.GetBytes("Unable to convert e-mail to PDF file."), TextContentType, fileName);

                byte[] byteContent = mStream.ToArray();

                return File(byteContent, PdfContentType, fileName);
            }
            catch (Exception ex)
            {
                // The reply text interpolates fileName, while the log keeps it as a structured
                // FileName property.
                string message = $"Unable to download html as PDF (fileName=\"{fileName}\").";
                _logger.LogError(ex, "Unable to download html as PDF (fileName=\"{FileName}\")", fileName);
                return File(System.Text.Encoding.ASCII.GetBytes(message), TextContentType, fileName);
            }
        }
    }
}
