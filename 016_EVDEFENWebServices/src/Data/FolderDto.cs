/*
 * A folder's numeric id and name as a plain data object.
 */
namespace EVDEFEN.Web.Services.Data
{
    public class FolderDto
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
