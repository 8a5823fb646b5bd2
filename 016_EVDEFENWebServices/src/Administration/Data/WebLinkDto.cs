using LinkKeyEnum = Processor.Data.DTO.Administration.WebLinks.LinkKeyEnum;

namespace EVDEFEN.Web.Services.Administration.Data
{
    /// <summary>
    /// Class represents web link
    /// </summary>
    public class WebLinkDto
    {
        /// <summary>
        /// Gets and sets unique web link key <see cref="LinkKeyEnum"/>.
        /// </summary>
        public string LinkKey { get; set; }

        /// <summary>
        /// Gets and sets web link name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets and sets web link title.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets and sets web link URL.
        /// </summary>
        public string Url { get; set; }
    }
}
