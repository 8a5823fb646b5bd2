namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public enum MediaTypeType95 {

        /// <remarks/>
        image,

        /// <remarks/>
        webcam,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,

        /// <remarks/>
        video,

        /// <remarks/>
        logo,

        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    public enum MediaTypeType97 {

        /// <remarks/>
        image,

        /// <remarks/>
        webcam,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,

        /// <remarks/>
        video,

        /// <remarks/>
        logo,

        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
    public enum MediaTypeType96 {

        /// <remarks/>
        image,

        /// <remarks/>
        webcam,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,

        /// <remarks/>
        video,

        /// <remarks/>
        logo,

        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TicketVoidRS")]
    public enum MediaTypeType99 {

        /// <remarks/>
        image,

        /// <remarks/>
        webcam,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,

        /// <remarks/>
        video,

        /// <remarks/>
        logo,

        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TicketVoidRQ")]
    public enum MediaTypeType98 {

        /// <remarks/>
        image,

        /// <remarks/>
        webcam,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,

        /// <remarks/>
        video,

        /// <remarks/>
        logo,

        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaTypeType", Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    public enum MediaTypeType94 {

        /// <remarks/>
        image,

        /// <remarks/>
        webcam,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("360")]
        Item360,

        /// <remarks/>
        video,

        /// <remarks/>
        logo,

        /// <remarks/>
        map,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public enum MinMaxPenaltyType {

        /// <remarks/>
        MAX,

        /// <remarks/>
        MIN,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MinMaxPenaltyType", Namespace="http://eltatra.com/flx/ServicePriceRS")]
    public enum MinMaxPenaltyType1 {

        /// <remarks/>
        MAX,

        /// <remarks/>
        MIN,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareQuoteRS", AnonymousType=true)]
    public enum MinimumStayCheckFareRules {

        /// <remarks/>
        X,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareQuoteRS", AnonymousType=true)]
    public enum MinimumStayUnit {

        /// <remarks/>
        D,

        /// <remarks/>
        W,

        /// <remarks/>
        X,

        /// <remarks/>
        H,

        /// <remarks/>
        N,

        /// <remarks/>
        M,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("39")]
        Item39,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("40")]
        Item40,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("45")]
        Item45,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("46")]
        Item46,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("47")]
        Item47,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("48")]
        Item48,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("49")]
        Item49,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,

        /// <remarks/>
        MON,

        /// <remarks/>
        TUE,

        /// <remarks/>
        WED,

        /// <remarks/>
        THU,

        /// <remarks/>
        FRI,

        /// <remarks/>
        SAT,

        /// <remarks/>
        SUN,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", AnonymousType=true)]
    public enum MoveFromProfileMoveAgencyProfile {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/NameListRQ", AnonymousType=true)]
    public enum NameListRQActiveOnly {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/NameListRS", AnonymousType=true)]
    public enum NameListRSActiveOnly {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", AnonymousType=true)]
    public enum NetRemitNRIndicator {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDImageRS", AnonymousType=true)]
    public enum NetRemitNRIndicator1 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public enum NetRemitNRIndicator10 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketImageRS", AnonymousType=true)]
    public enum NetRemitNRIndicator11 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketIssueRS", AnonymousType=true)]
    public enum NetRemitNRIndicator12 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRQ", AnonymousType=true)]
    public enum NetRemitNRIndicator13 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRS", AnonymousType=true)]
    public enum NetRemitNRIndicator14 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", AnonymousType=true)]
    public enum NetRemitNRIndicator15 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketVoidRS", AnonymousType=true)]
    public enum NetRemitNRIndicator16 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDRefundRQ", AnonymousType=true)]
    public enum NetRemitNRIndicator2 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDRefundRS", AnonymousType=true)]
    public enum NetRemitNRIndicator3 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDVoidRS", AnonymousType=true)]
    public enum NetRemitNRIndicator4 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", AnonymousType=true)]
    public enum NetRemitNRIndicator5 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", AnonymousType=true)]
    public enum NetRemitNRIndicator6 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", AnonymousType=true)]
    public enum NetRemitNRIndicator7 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", AnonymousType=true)]
    public enum NetRemitNRIndicator8 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public enum NetRemitNRIndicator9 {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", AnonymousType=true)]
    public enum NewRemarkType {
        
        /// <remarks/>
        DR,
        
        /// <remarks/>
        GR,
        
        /// <remarks/>
        TR,
        
        /// <remarks/>
        AR,
        
        /// <remarks/>
        CR,
        
        /// <remarks/>
        HR,
        
        /// <remarks/>
        NR,
        
        /// <remarks/>
        HI,
        
        /// <remarks/>
        HD,
        
        /// <remarks/>
        UR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", AnonymousType=true)]
    public enum NewTelephoneType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        M,
        
        /// <remarks/>
        O,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/RouteListRS", AnonymousType=true)]
    public enum ODFF {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareQuoteRQ", AnonymousType=true)]
    public enum OfficeProvider {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        
        /// <remarks/>
        F1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1U")]
        Item1U,
        
        /// <remarks/>
        XS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", AnonymousType=true)]
    public enum OfficeProvider1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        
        /// <remarks/>
        F1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1U")]
        Item1U,
        
        /// <remarks/>
        XS,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FareSearchRQ", AnonymousType=true)]
    public enum OfficeProvider2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        
        /// <remarks/>
        F1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1U")]
        Item1U,
        
        /// <remarks/>
        XS,
        // the names below are used by callers in this tree
        G = 10,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FlightPriceRQ", AnonymousType=true)]
    public enum OfficeProvider3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        
        /// <remarks/>
        F1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1U")]
        Item1U,
        
        /// <remarks/>
        XS,
        // the names below are used by callers in this tree
        Item7 = 10,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", AnonymousType=true)]
    public enum OfficeProvider4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", AnonymousType=true)]
    public enum OfficeProvider5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        F1,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRRebookRQ", AnonymousType=true)]
    public enum OfficeProvider6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1A")]
        Item1A,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1W")]
        Item1W,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1P")]
        Item1P,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1V")]
        Item1V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1G")]
        Item1G,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1S")]
        Item1S,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1B")]
        Item1B,
        
        /// <remarks/>
        F1,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", AnonymousType=true)]
    public enum OfficeType {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", AnonymousType=true)]
    public enum OfficeType1 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FlightPriceRQ", AnonymousType=true)]
    public enum OfficeType10 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", AnonymousType=true)]
    public enum OfficeType11 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", AnonymousType=true)]
    public enum OfficeType12 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS", AnonymousType=true)]
    public enum OfficeType13 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", AnonymousType=true)]
    public enum OfficeType14 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ", AnonymousType=true)]
    public enum OfficeType15 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", AnonymousType=true)]
    public enum OfficeType16 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", AnonymousType=true)]
    public enum OfficeType17 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", AnonymousType=true)]
    public enum OfficeType18 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", AnonymousType=true)]
    public enum OfficeType19 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/EMDIssueRS", AnonymousType=true)]
    public enum OfficeType2 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public enum OfficeType20 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketImageRS", AnonymousType=true)]
    public enum OfficeType21 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketIssueRS", AnonymousType=true)]
    public enum OfficeType22 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRQ", AnonymousType=true)]
    public enum OfficeType23 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundRS", AnonymousType=true)]
    public enum OfficeType24 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", AnonymousType=true)]
    public enum OfficeType25 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TicketVoidRS", AnonymousType=true)]
    public enum OfficeType26 {
        
        /// <remarks/>
        PCC,
        
        /// <remarks/>
        IATA,
    }
}
