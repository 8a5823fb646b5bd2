using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointInfoType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("AugPointInfoType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class AugPointInfoType11 {
    
    private AugPointType11[] augPointField;
    
    private AugPointListType11 listsField;
    
    [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
    public AugPointType11[] AugPoint {
        get {
            return this.augPointField;
        }
        set {
            this.augPointField = value;
        }
    }
    
    public AugPointListType11 Lists {
        get {
            return this.listsField;
        }
        set {
            this.listsField = value;
        }
    }
}
