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
    [XmlType(TypeName="ValidateDocument.ValidateEMDForExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateDocument.ValidateEMDForExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDForExchange {
        
        /// <remarks/>
        [XmlElement("ElectronicMiscellaneousDocument")]
        public EMDValidate[] ElectronicMiscellaneousDocument;
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="ValidateDocument.ValidateEMDForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateDocument.ValidateEMDForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateEMDForExchangeRS {
        
        /// <remarks/>
        [XmlElement("ElectronicMiscellaneousDocument")]
        public RelatedDocumentValidate[] ElectronicMiscellaneousDocument;
        
    }
}
