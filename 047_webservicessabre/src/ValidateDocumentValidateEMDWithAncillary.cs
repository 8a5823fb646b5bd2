namespace webservices.sabre {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="ValidateDocument.ValidateEMDWithAncillary", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateDocument.ValidateEMDWithAncillary", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDWithAncillary {
        
        /// <remarks/>
        [XmlElement("Miscellaneous")]
        public TicketingDocumentMiscellaneousValidation[] Miscellaneous;
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="ValidateDocument.ValidateEMDWithAncillary.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateDocument.ValidateEMDWithAncillary.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDWithAncillaryRS {
        
        /// <remarks/>
        [XmlElement("Miscellaneous")]
        public TicketingDocumentMiscellaneousValidationRS[] Miscellaneous;
        
    }
}
