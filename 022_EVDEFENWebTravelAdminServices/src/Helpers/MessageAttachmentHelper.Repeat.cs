/*
 * Checks uploaded message attachments and throws on the first file that is too large or is not a
 * PDF or image.
 */
using System;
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
            // A null or empty collection passes without checks.
            if (attachments == null || !attachments.Any()) return;

            foreach (var attachment in attachments)
            {
                // Zero-length files are skipped rather than rejected.
                if (attachment.Length == 0) continue;

                // 10 * 1024 * 1024 is 10,485,760 bytes; a file of exactly that size passes.
                if (attachment.Length > 10 * 1024 * 1024)
                    throw new Exception($"Unable to attach a file larger than {LengthLimitInMegabytes} Mb (\"{attachment.Name}\").");

                // The check uses the uploaded file name, not the form field Name; case is ignored.
                var fileExtension = System.IO.Path.GetExtension(attachment.FileName).EnsureNotStartsWith(".").ToSafeLower();
                // A file name without an extension yields an empty string, which is not in the
                // list and is rejected.
                if (Array.IndexOf(ValidFileExtensions, fileExtension) == -1)
                    throw new Exception(
                        "Only PDF and image files (.png, .jpg, .jpeg, .gif, .bmp) are allowed (\"" + attachment.Name +
                        "\").");
            }
        }        
    }
}
