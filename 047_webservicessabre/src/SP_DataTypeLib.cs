namespace webservices.sabre {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/products/v03")]
    public enum Enum_ServiceTypes {

        /// <remarks/>
        F,

        /// <remarks/>
        C,

        /// <remarks/>
        A,

        /// <remarks/>
        B,

        /// <remarks/>
        E,

        /// <remarks/>
        P,

        /// <remarks/>
        D,

        /// <remarks/>
        PB,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/common/v03")]
    public enum Enum_SizeUnit {

        /// <remarks/>
        INCH,

        /// <remarks/>
        CM,

        /// <remarks/>
        MT,

        /// <remarks/>
        FEET,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Enum_SizeUnit", Namespace="http://services.sabre.com/res/or/v1_14")]
    public enum Enum_SizeUnit1 {

        /// <remarks/>
        INCH,

        /// <remarks/>
        CM,

        /// <remarks/>
        MT,

        /// <remarks/>
        FEET,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/merch/common/v03")]
    public enum Enum_WeightUnit {

        /// <remarks/>
        KILO,

        /// <remarks/>
        POUND,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Enum_WeightUnit", Namespace="http://services.sabre.com/res/or/v1_14")]
    public enum Enum_WeightUnit1 {

        /// <remarks/>
        KILO,

        /// <remarks/>
        POUND,
    }
}
