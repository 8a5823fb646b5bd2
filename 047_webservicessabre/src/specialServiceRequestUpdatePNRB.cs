namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SpecialServiceRequestUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialServiceRequestUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class SpecialServiceRequestUpdatePNRB {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherSupplementaryInformation", typeof(ZENBEVIARequestPNRB))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialService", typeof(SpecialServicePNRB))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequestText", typeof(string))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FactTypePNRB.H)]
        public FactTypePNRB type;
        
        public SpecialServiceRequestUpdatePNRB() {
            this.type = FactTypePNRB.H;
        }
    }
}
