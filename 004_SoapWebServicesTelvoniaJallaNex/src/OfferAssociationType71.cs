namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferAssociationType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class OfferAssociationType71 {
    
    [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType="token")]
    public string[] OfferItemRefID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string OfferRefID;
}
