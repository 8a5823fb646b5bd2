#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentFormMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentFormMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class PaymentFormMetadataType3 : MetadataObjectBaseType3 {
        
        public string CustomerFileReference;
        
        public long ExtendedPaymentCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtendedPaymentCodeSpecified;
        
        public string Text;
        
        public string CorporateContractCode;

        public PaymentFormMetadataType3() {
        }
    }
}

#pragma warning restore 1591
