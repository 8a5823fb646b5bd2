namespace webservices.sabre {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum ExchangeConfirmationPaymentEmdType {

        /// <remarks/>
        CA,

        /// <remarks/>
        CK,

        /// <remarks/>
        CC,

        /// <remarks/>
        FOP,

        /// <remarks/>
        GR,

        /// <remarks/>
        VCN,

        /// <remarks/>
        MS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum ExchangeConfirmationPaymentType {

        /// <remarks/>
        CA,

        /// <remarks/>
        CK,

        /// <remarks/>
        CC,

        /// <remarks/>
        VCN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum ExchangeEmdRequestTransactionInfoRequestType {

        /// <remarks/>
        PriceComparison,

        /// <remarks/>
        Fulfill,

        /// <remarks/>
        EtktToEmdExchange,

        /// <remarks/>
        EmdToEtktExchange,

        /// <remarks/>
        EmdToEtktPriceComparison,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum ExchangeType {

        /// <remarks/>
        EVEN_EXCHANGE,

        /// <remarks/>
        ADD_COLLECT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum FulfillmentDocumentMediaType {

        /// <remarks/>
        E,

        /// <remarks/>
        P,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.CompletionCodes", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    public enum HeaderCompletionCodes {

        /// <remarks/>
        Complete,

        /// <remarks/>
        Incomplete,

        /// <remarks/>
        NotProcessed,

        /// <remarks/>
        Unknown,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Header.ErrorType", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    public enum HeaderErrorType {

        /// <remarks/>
        Transport,

        /// <remarks/>
        Validation,

        /// <remarks/>
        Application,

        /// <remarks/>
        BusinessLogic,
    }
}
