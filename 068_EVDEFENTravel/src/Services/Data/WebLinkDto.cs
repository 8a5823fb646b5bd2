namespace EVDEFEN.Travel.Services.Data {
    /// <summary>
    /// Transfer object for a web link: key, display name, description and url. All values are set
    /// by callers.
    /// </summary>
    public class WebLinkDto {
        public WebLinkDto() {
        }

        #region Properties

        /// <summary>
        /// Identifier of web link
        /// </summary>
        public string LinkKey { get; set; }

        /// <summary>
        /// Display name of web link
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Description of web link
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Url of web link
        /// </summary>
        public string Url { get; set; }

        #endregion
    }
}
