namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>ET_FareInfoTypeRuleInd</c> type is comprised of an airline specific code that will trigger a database call for accessing rule information.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class ET_FareInfoTypeRuleInd18
{
    private string ruleCodeField;

    /// <remarks public="true">
    /// <para>
    /// See <see langword="Rule Code Code"/> in codelist document.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement(DataType = "integer")]
    public string RuleCode
    {
        get
        {
            return ruleCodeField;
        }
        set
        {
            ruleCodeField = value;
        }
    }
}
