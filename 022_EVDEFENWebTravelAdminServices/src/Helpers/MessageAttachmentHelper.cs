/*
 * Checks uploaded message attachments and throws on the first file that is too large or has an
 * unlisted extension; null or empty collections pass.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Http;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Services.Helpers
{
    public static class MessageAttachmentHelper
    {
        private const int LengthLimitInMegabytes = 10;
        private static readonly string[] ValidFileExtensions = { "png", "jpg", "jpeg", "gif", "bmp", "pdf" };

        public static void Validate(IFormFileCollection attachments)
        {
            if (attachments == null || !attachments.Any())
                return;

            foreach (var attachment in attachments)
            {
                // Zero-length files are skipped without an extension check.
                if (attachment.Length <= 0)
                    continue;

                // The limit is 10 × 1024 × 1024 = 10,485,760 bytes.
                if (attachment.Length > 1024 * 1024 * LengthLimitInMegabytes)
                    throw new Exception($"Unable to attach a file larger than {LengthLimitInMegabytes} Mb (\"{attachment.Name}\").");

                // For example "scan.PDF" becomes "pdf" and passes, while a file with no extension
                // yields an empty string and is rejected.
                var extension = Path.GetExtension(attachment.FileName).EnsureNotStartsWith(".").ToSafeLower();
                if (Array.IndexOf(ValidFileExtensions, extension) == -1)
                    throw new Exception("Only PDF and image files (.png, .jpg, .jpeg, .gif, .bmp) are allowed (\"" + attachment.Name + "\").");
            }
        }
    }
}
