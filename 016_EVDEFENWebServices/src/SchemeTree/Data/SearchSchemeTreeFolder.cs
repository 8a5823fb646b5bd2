namespace EVDEFEN.Web.Services.SchemeTree.Data
{
    /// <summary>
    /// Carries scheme tree folder data of searched scheme
    /// </summary>
    public class SearchSchemeTreeFolder
    {
        /// <summary>
        /// Folder ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Parent folder ID
        /// </summary>

        public int ParentId { get; set; }

        /// <summary>
        /// Folder name
        /// </summary>
        public string Name { get; set; }
    }
}
