namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CancelPenalty", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class CancelPenalty1 {

        public CancelPenaltyDeadline1 Deadline;

        public CancelPenaltyAmountPercent1 AmountPercent;

        public CancelPenaltyPenaltyDescription1 PenaltyDescription;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
}
