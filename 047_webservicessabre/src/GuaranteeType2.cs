namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GuaranteeType", Namespace="http://services.sabre.com/res/or/v1_11")]
    public class GuaranteeType2 {

        [System.Xml.Serialization.XmlArrayItemAttribute("GuaranteeAccepted", IsNullable=false)]
        public GuaranteeTypeGuaranteeAccepted2[] GuaranteesAccepted;

        public GuaranteeTypeDeadline1 Deadline;

        public GuaranteeTypeAmountPercent1 AmountPercent;

        public GuaranteeTypeGuaranteeDescription1 GuaranteeDescription;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GuaranteeType;
    }
}
