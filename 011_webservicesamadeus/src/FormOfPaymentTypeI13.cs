using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FormOfPaymentTypeI", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentTypeI", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormOfPaymentTypeI13
    {

        public FormOfPaymentDetailsTypeI13 formOfPayment;

        [System.Xml.Serialization.XmlElementAttribute("otherFormOfPayment")]
        public FormOfPaymentDetailsTypeI13[] otherFormOfPayment;
    }
}
