namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorParticipantType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AggregatorSenderType15))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AggregatorType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class AggregatorType15 : IntermediaryCoreRepType15 {
        public RoleOfIntermediaryReference15 RoleOfIntermediaryReference { get; set; }
        public AggregatorID16 AggregatorID { get; set; }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConnectMethod { get; set; }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReference", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class RoleOfIntermediaryReference15 : RoleOfIntermediaryReferenceType16 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RoleOfIntermediaryReferenceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class RoleOfIntermediaryReferenceType16 {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string supplier_ref { get; set; }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorID", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class AggregatorID16 : AggregatorID_Type16 {
    }
}
