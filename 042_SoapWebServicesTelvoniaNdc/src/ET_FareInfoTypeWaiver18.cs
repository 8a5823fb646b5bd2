namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>ET_FareInfoTypeWaiver</c> type is comprised of an airline specific code and a “type” designation, which indicates what form of waiver (“discretionary” or “automatic”) this code is invoking.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class ET_FareInfoTypeWaiver18
{
    private string codeField;
    private string typeField;

    /// <remarks public="true">
    /// <para>
    /// See airline Atrribute Code.
    /// </para>
    /// </remarks>
    public string Code
    {
        get
        {
            return codeField;
        }
        set
        {
            codeField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// See <see langword="Wavier Type Code"/> in codelist document.
    /// </para>
    /// </remarks>
    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }
}
