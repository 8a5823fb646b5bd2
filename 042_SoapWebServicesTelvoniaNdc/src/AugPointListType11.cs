using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointListType", Namespace="http://eltatra.com/flx/OrderListRQ")]
[System.Xml.Serialization.XmlRootAttribute("AugPointListType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
public class AugPointListType11 : ListBaseType11 {
    
    private AugPointListTypeList11[] listField;
    
    [System.Xml.Serialization.XmlElementAttribute("List")]
    public AugPointListTypeList11[] List {
        get {
            return this.listField;
        }
        set {
            this.listField = value;
        }
    }
}
