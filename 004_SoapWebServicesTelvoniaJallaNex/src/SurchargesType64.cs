namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("SurchargesType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SurchargesType64 {
        
        [XmlElementAttribute("Surcharge")]
        public SurchargeType64[] Surcharge;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
}
