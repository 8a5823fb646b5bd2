namespace SoapWebServices.Telvonia.Ndc;

/// <remarks public="true">
/// <para>
/// The <c>ET_FareInfoType</c> type has been extended to include, tour code, country code, waiver code and rule indicator.
/// </para>
/// </remarks>
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName = "ET_FareInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[System.Xml.Serialization.XmlRoot("ET_FareInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class ET_FareInfoType18
{
    private ET_FareInfoTypeWaiver18[] waiverField;
    private ET_FareInfoTypeRuleInd18[] ruleIndField;
    private ET_FareInfoTypeDetail18 detailField;
    private string refsField;

    /// <remarks public="true">
    /// <para>
    /// Code used to waiver or override a particular fare rule.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("Waiver")]
    public ET_FareInfoTypeWaiver18[] Waiver
    {
        get
        {
            return waiverField;
        }
        set
        {
            waiverField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Code used to call database manager for fare rule check.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlElement("RuleInd")]
    public ET_FareInfoTypeRuleInd18[] RuleInd
    {
        get
        {
            return ruleIndField;
        }
        set
        {
            ruleIndField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Label of the fare basis code.
    /// </para>
    /// </remarks>
    public ET_FareInfoTypeDetail18 Detail
    {
        get
        {
            return detailField;
        }
        set
        {
            detailField = value;
        }
    }

    /// <remarks public="true">
    /// <para>
    /// Reference to an article to which this <c>ET_FareInfoType</c> type applies.
    /// </para>
    /// </remarks>
    [System.Xml.Serialization.XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
}
