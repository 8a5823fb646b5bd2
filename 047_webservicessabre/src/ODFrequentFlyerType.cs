#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ODFrequentFlyerType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ODFrequentFlyerType {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string tierLevel;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string supplierCode;
    }
}
#pragma warning restore 1591
