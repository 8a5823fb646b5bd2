#pragma warning disable 1591

namespace webservices.sabre {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fulfillment.TicketDetails", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.TicketDetails", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class FulfillmentTicketDetails {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public FulfillmentTicketDetailsSegment[] Segment;
        
        /// <remarks/>
        public FulfillmentTicketDetailsEndorsement Endorsement;
        
        /// <remarks/>
        public TourCodeExtended TourCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string quebecSalesTax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valueAddedTaxCode;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fulfillment.TicketDetails.Segment", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.TicketDetails.Segment", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class FulfillmentTicketDetailsSegment {
        /// <remarks/>
        public FulfillmentTicketDetailsSegmentValidityDates ValidityDates;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string baggageAllowance;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fulfillment.TicketDetails.Segment.ValidityDates", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("Fulfillment.TicketDetails.Segment.ValidityDates", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class FulfillmentTicketDetailsSegmentValidityDates {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string notValidBefore;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string notValidAfter;
    }
}

#pragma warning restore 1591
