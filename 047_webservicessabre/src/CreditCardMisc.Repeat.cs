using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CreditCard.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("CreditCard.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class CreditCardMisc
    {

        /// <remarks/>
        public string Code;

        /// <remarks/>
        public string Number;

        /// <remarks/>
        public string ExpiryDate;

        /// <remarks/>
        public string SecurityCode;

        /// <remarks/>
        public string ApprovalCode;

        /// <remarks/>
        public string ExtendedPayCode;

        /// <remarks/>
        public string EffectiveDate;

        /// <remarks/>
        public string CompressedNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transactionID;
    }
}
