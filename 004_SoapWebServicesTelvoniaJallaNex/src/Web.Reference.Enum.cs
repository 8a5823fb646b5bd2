namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=false)]
    public enum Cabin20 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable=false)]
    public enum Cabin21 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
    public enum Cabin22 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    public enum Cabin23 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public enum Cabin24 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public enum Cabin25 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
    public enum Cabin26 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    public enum Cabin27 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
    public enum Cabin28 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public enum Cabin29 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/EMDRefundRS", IsNullable=false)]
    public enum Cabin3 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    public enum Cabin30 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    public enum Cabin4 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRQ")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/FareQuoteRQ", IsNullable=false)]
    public enum Cabin5 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        W,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/FareQuoteRS", IsNullable=false)]
    public enum Cabin6 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/FareSearchRS", IsNullable=false)]
    public enum Cabin8 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        J,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
    [XmlRootAttribute("Cabin", Namespace="http://eltatra.com/flx/FlightPriceRQ", IsNullable=false)]
    public enum Cabin9 {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        W,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRQ")]
    public enum CabinSpecific {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum CancelAmountMinMax {
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum CancelAmountMinMax1 {
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum CancelAmountUnit {
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum CancelAmountUnit1 {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum CancelAmountUnit2 {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        P,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum CancelApplication {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum CancelApplication1 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum CancelApplication10 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public enum CancelApplication11 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public enum CancelApplication12 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public enum CancelApplication13 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    public enum CancelApplication14 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum CancelApplication15 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    public enum CancelApplication16 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    public enum CancelApplication17 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public enum CancelApplication18 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    public enum CancelApplication19 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum CancelApplication2 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum CancelApplication20 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum CancelApplication21 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum CancelApplication22 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum CancelApplication23 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum CancelApplication3 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    public enum CancelApplication4 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    public enum CancelApplication5 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public enum CancelApplication6 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public enum CancelApplication7 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum CancelApplication8 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_SHOW_AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW_PRIOR_DEP,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum CancelApplication9 {
        
        /// <remarks/>
        PRIOR_DEP,
        
        /// <remarks/>
        AFTER_DEP,
        
        /// <remarks/>
        NO_SHOW,
        
        /// <remarks/>
        NO_CHANGE,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirAvailabilityRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType1 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CheckInRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType10 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType100 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType101 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType102 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType103 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType11 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType12 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType13 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType14 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType15 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType16 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType17 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType18 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType19 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType2 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType20 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType21 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType22 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum CarHotelSupplementalInformationTypePaymentGuaranteeType23 {
        
        /// <remarks/>
        G,
        
        /// <remarks/>
        D,
    }
}
