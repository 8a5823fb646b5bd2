using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/FSNCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/FSNCancelRS", IsNullable=true)]
    public class PaymentCardType39 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardHolderName;
        
        /// <remarks/>
        public string CardNumber;
        
        /// <remarks/>
        public string ExpirationDate;
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion1Type39 SecurePaymentAuthenticationInstructionsVersion1;
        
        /// <remarks/>
        public SecurePaymentAuthenticationInstructionsVersion2Type39 SecurePaymentAuthenticationInstructionsVersion2;
        
        /// <remarks/>
        public SecureProgramType39 SecureProgram;
        
        /// <remarks/>
        public bool VerificationInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }
}
