using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class OfferAssociationType20 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType = "token")]
    public string[] OfferItemRefID;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string OfferRefID;
}
