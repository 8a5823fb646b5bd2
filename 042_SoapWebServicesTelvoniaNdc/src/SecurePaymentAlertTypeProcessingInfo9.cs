using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentAlertTypeProcessingInfo9
    {

        private SecurePaymentAlertTypeProcessingInfoAddrVerification9 addrVerificationField;

        private string cAVVField;

        private SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus9 customerAuthStatusField;

        private string eCIField;

        public SecurePaymentAlertTypeProcessingInfoAddrVerification9 AddrVerification
        {
            get => this.addrVerificationField;
            set => this.addrVerificationField = value;
        }

        public string CAVV
        {
            get => this.cAVVField;
            set => this.cAVVField = value;
        }

        public SecurePaymentAlertTypeProcessingInfoCustomerAuthStatus9 CustomerAuthStatus
        {
            get => this.customerAuthStatusField;
            set => this.customerAuthStatusField = value;
        }

        public string ECI
        {
            get => this.eCIField;
            set => this.eCIField = value;
        }
    }
}
