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
    [XmlType(TypeName="ValidateDocument.ValidateTicketForExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateDocument.ValidateTicketForExchange", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateTicketForExchange {
        
        /// <remarks/>
        public TicketValidation Ticket;
        
        /// <remarks/>
        public NewItineraryValidate NewItinerary;
        
        /// <remarks/>
        public PreferencesValidate Preferences;
        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="ValidateDocument.ValidateTicketForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("ValidateDocument.ValidateTicketForExchange.RS", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ValidateDocumentValidateTicketForExchangeRS {
        
        /// <remarks/>
        public TicketingAgent Agent;
        
        /// <remarks/>
        public TicketingTransactionInfo TransactionInfo;
        
        /// <remarks/>
        public TicketingDocumentTicketValidate Ticket;
        
        /// <remarks/>
        public ExchangeConditionsValidate ExchangeConditions;
        
    }
}
