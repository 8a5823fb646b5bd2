namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("SurchargeType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class SurchargeType64 : SurchargeTypeBasic64 {
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Segment;
        
        [XmlAttributeAttribute()]
        public string ONPoint;
        
        [XmlAttributeAttribute()]
        public string OFFPoint;
    }
}
