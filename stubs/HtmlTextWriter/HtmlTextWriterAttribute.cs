// Stands in for System.Web.UI.HtmlTextWriterAttribute of .NET Framework's System.Web.
namespace System.Web.UI
{
    public enum HtmlTextWriterAttribute
    {
        Href,
        Target,
        Title,
    }
}
