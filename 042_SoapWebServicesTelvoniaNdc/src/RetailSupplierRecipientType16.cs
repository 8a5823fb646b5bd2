namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierRecipientType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class RetailSupplierRecipientType16 : RetailerMsgPartyCoreType16 {
        
        public RetailSupplierRecipientType16() {
        }
    }
}
