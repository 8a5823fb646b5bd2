namespace webservices.sabre {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

#if false // repeats: ValidateTicketingDocumentRQ stands again in ValidateTicketingDocumentRQ.Message.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateTicketingDocumentRQ {
        
        /// <remarks/>
        [XmlElement("STL_Header.RQ", Namespace="http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        
        /// <remarks/>
        [XmlElement(Namespace = "http://services.sabre.com/STL/v01")]
        public POS11 POS;
        
        /// <remarks/>
        public TicketingDocumentInfoValidateDocument Ticketing;
        
        /// <remarks/>
        [XmlElement("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        
        /// <remarks/>
        [XmlAttribute]
        public string Version;
        
    }
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateTicketingDocumentRQ", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class ValidateTicketingDocumentRQ1 : ValidateTicketingDocumentRQ {
    }
}
