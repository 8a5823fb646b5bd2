namespace SoapWebServices.Telvonia.JallaNex;

using System.Xml.Serialization;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
[System.Xml.Serialization.XmlRootAttribute("Seat", Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
[System.Serializable()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Seat3 {
    
    /// <remarks/>
    public SoapWebServices.Telvonia.JallaNex.SeatArea SeatArea;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
    public SoapWebServices.Telvonia.JallaNex.Characteristic2[] Characteristic;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TravelerAction Action;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActionSpecified;
}
