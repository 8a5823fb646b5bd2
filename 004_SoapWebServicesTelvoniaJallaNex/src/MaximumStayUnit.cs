namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareQuoteRS")]
    public enum MaximumStayUnit {
        
        D,
        
        W,
        
        X,
        
        H,

        N,

        M,
        
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,

        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,

        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,

        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,

        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,

        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,

        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,

        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,

        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,

        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,

        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,

        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,

        [System.Xml.Serialization.XmlEnumAttribute("13")]
        Item13,

        [System.Xml.Serialization.XmlEnumAttribute("14")]
        Item14,

        [System.Xml.Serialization.XmlEnumAttribute("15")]
        Item15,

        [System.Xml.Serialization.XmlEnumAttribute("16")]
        Item16,

        [System.Xml.Serialization.XmlEnumAttribute("17")]
        Item17,

        [System.Xml.Serialization.XmlEnumAttribute("18")]
        Item18,

        [System.Xml.Serialization.XmlEnumAttribute("19")]
        Item19,

        [System.Xml.Serialization.XmlEnumAttribute("20")]
        Item20,

        [System.Xml.Serialization.XmlEnumAttribute("21")]
        Item21,

        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,

        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,

        [System.Xml.Serialization.XmlEnumAttribute("24")]
        Item24,

        [System.Xml.Serialization.XmlEnumAttribute("25")]
        Item25,

        [System.Xml.Serialization.XmlEnumAttribute("26")]
        Item26,

        [System.Xml.Serialization.XmlEnumAttribute("27")]
        Item27,

        [System.Xml.Serialization.XmlEnumAttribute("28")]
        Item28,

        [System.Xml.Serialization.XmlEnumAttribute("29")]
        Item29,

        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,

        [System.Xml.Serialization.XmlEnumAttribute("31")]
        Item31,

        [System.Xml.Serialization.XmlEnumAttribute("32")]
        Item32,

        [System.Xml.Serialization.XmlEnumAttribute("33")]
        Item33,

        [System.Xml.Serialization.XmlEnumAttribute("34")]
        Item34,

        [System.Xml.Serialization.XmlEnumAttribute("35")]
        Item35,

        [System.Xml.Serialization.XmlEnumAttribute("36")]
        Item36,

        [System.Xml.Serialization.XmlEnumAttribute("37")]
        Item37,

        [System.Xml.Serialization.XmlEnumAttribute("38")]
        Item38,

        [System.Xml.Serialization.XmlEnumAttribute("39")]
        Item39,

        [System.Xml.Serialization.XmlEnumAttribute("40")]
        Item40,

        [System.Xml.Serialization.XmlEnumAttribute("41")]
        Item41,

        [System.Xml.Serialization.XmlEnumAttribute("42")]
        Item42,

        [System.Xml.Serialization.XmlEnumAttribute("43")]
        Item43,

        [System.Xml.Serialization.XmlEnumAttribute("44")]
        Item44,

        [System.Xml.Serialization.XmlEnumAttribute("45")]
        Item45,

        [System.Xml.Serialization.XmlEnumAttribute("46")]
        Item46,

        [System.Xml.Serialization.XmlEnumAttribute("47")]
        Item47,

        [System.Xml.Serialization.XmlEnumAttribute("48")]
        Item48,

        [System.Xml.Serialization.XmlEnumAttribute("49")]
        Item49,

        [System.Xml.Serialization.XmlEnumAttribute("50")]
        Item50,

        [System.Xml.Serialization.XmlEnumAttribute("51")]
        Item51,

        [System.Xml.Serialization.XmlEnumAttribute("52")]
        Item52,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        Item6,

        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,

        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,

        [System.Xml.Serialization.XmlEnumAttribute("9")]
        Item9,
        
        MON,
        
        TUE,
        
        WED,
        
        THU,
        
        FRI,
        
        SAT,
        
        SUN,
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
