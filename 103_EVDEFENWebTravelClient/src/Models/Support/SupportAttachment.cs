/*
 * Copies a stored support attachment's id, name, content type and size into a view model. When a
 * controller is supplied, it also builds an absolute https link to the Support controller's
 * GetAttachment action for this id.
 */
using System.Web;
using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class SupportAttachment
    {
        public SupportAttachment(EVDEFEN.Support.DataFabric.SupportAttachment attachObj, Controller? controller = null)
        {
            Id = attachObj.AttachId.ToString();
            Name = attachObj.Name;
            ContentType = attachObj.ContentType;
            FileSize = attachObj.BodySize;

            // Without a controller, FileDownloadLink stays null.
            if (controller != null)
            {
                FileDownloadLink = controller.Url.Action("GetAttachment", "Support", new { attachId = Id }, "https");
            }
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string ContentType { get; set; }
        public long FileSize { get; set; }
        public string? FileDownloadLink { get; set; }
    }
}
