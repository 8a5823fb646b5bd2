// Stands in for System.Web.UI.HtmlTextWriterTag of .NET Framework's System.Web.
namespace System.Web.UI
{
    public enum HtmlTextWriterTag
    {
        Area,
    }
}
