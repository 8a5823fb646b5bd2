namespace SoapWebServices.Telvonia.JallaNex;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ReferenceDefinitionsFareRefInfoTravelerGroup65
{

    /// <remarks/>
    public string TypePriced;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
    public TravelerIDRef67[] TravelerIDRef;

    /// <remarks/>
    public string FareCalculation;
}
