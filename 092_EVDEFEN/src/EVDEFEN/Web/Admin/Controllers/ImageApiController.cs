/*
 * Accepts an uploaded image from any authorized user and stores it under a random name in
 * uploaded-files/img beneath the process's current directory, then returns its URL. Every outcome
 * returns the same success and imgUrl shape, with imgUrl empty whenever nothing was stored.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Attributes;

namespace EVDEFEN.Web.Admin.Controllers
{
    [AjaxRolesAuthorize]
    public class ImageApiController : BaseApiController
    {
        [HttpPost]
        public JsonResult Upload()
        {
            var files = Request.Form.Files;
            if (files.Count == 0)
            {
                return Json(new
                {
                    success = false,
                    imgUrl = string.Empty
                });
            }

            // Only the first file is used; any others are ignored.
            var file = files[0];
            var fileName = file.FileName;
            // Lowercasing lets ".PNG" match; a name with no extension gives an empty string, which
            // the list rejects.
            var extension = (Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant();
            if (Array.IndexOf(new[] { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" }, extension) < 0)
            {
                return Json(new
                {
                    success = false,
                    imgUrl = string.Empty
                });
            }
            // A fresh GUID name keeps uploads from colliding and drops the client's file name;
            // only the checked extension is kept.
            var randomFilename = Guid.NewGuid() + extension;
            var saveFolder = Path.GetFullPath(Path.Combine(Environment.CurrentDirectory, @"uploaded-files/img/"));
            var saveToPath = saveFolder + randomFilename;
            var saveToUrl = @"http://admin.portal.example/uploaded/img/" + randomFilename;
            var saved = true;
            try
            {
                if (!Directory.Exists(saveFolder))
                    Directory.CreateDirectory(saveFolder);

                using (var fs = System.IO.File.Create(saveToPath))
                {
                    file.CopyTo(fs);
                    fs.Flush();
                }
            }
            catch (Exception)
            {
                // Any failure creating the folder or writing the file is swallowed and reported as
                // success false.
                saved = false;
            }

            return Json(new
            {
                success = saved,
                imgUrl = saved ? saveToUrl : string.Empty
            });
        }
    }
}
