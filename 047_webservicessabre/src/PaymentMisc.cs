using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Payment.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Payment.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class PaymentMisc
    {

        /// <remarks/>
        public Amount4 Amount;

        /// <remarks/>
        public FormOfPaymentChoiceMisc FormOfPayment;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormOfIdentification")]
        public FormOfIdentificationMisc[] FormOfIdentification;

        /// <remarks/>
        public string Remarks;
    }
}
