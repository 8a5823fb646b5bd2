namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PreReservedSeatUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PreReservedSeatUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PreReservedSeatUpdatePNRB {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("NameAssociationTag", IsNullable=false)]
        public NameAssociationTagPNRB[] NameAssociationList;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SegmentAssociationTag", IsNullable=false)]
        public SegmentAssociationTagPNRB[] SegmentAssociationList;
        
        public PreReservedSeatPNRB PreReservedSeat;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
