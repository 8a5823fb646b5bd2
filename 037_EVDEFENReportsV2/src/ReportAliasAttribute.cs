/*
 * Marks a report class with one or more extra names; each usage keeps one name in Alias.
 */
namespace EVDEFEN.Reports.V2
{
    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
    public class ReportAliasAttribute(string alias) : System.Attribute
    {
        public string Alias { get; private set; } = alias;
    }
}
