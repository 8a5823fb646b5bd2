namespace SoapWebServices.Telvonia.JallaNex;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class ReferenceDefinitionsSeatRefInfo65
{

    /// <remarks/>
    public TravelerIDRef67 TravelerIDRef;

    /// <remarks/>
    public SegmentIDRef165 SegmentIDRef;

    /// <remarks/>
    public string SeatLocation;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AssociationID;
}
