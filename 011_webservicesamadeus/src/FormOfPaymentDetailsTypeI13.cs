using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FormOfPaymentDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentDetailsTypeI", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormOfPaymentDetailsTypeI13
    {

        public string type;

        public string indicator;

        public decimal amount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;

        public string vendorCode;

        public string creditCardNumber;

        public string fopFreeText;
    }
}
