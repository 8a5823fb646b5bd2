namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ndc.eltatra.com/aug", IncludeInSchema = false)]
    public enum ItemChoiceType {

        /// <remarks/>
        NumberInParty,

        /// <remarks/>
        NumberOfServices,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IncludeInSchema = false)]
    public enum ItemChoiceType1 {

        /// <remarks/>
        MediaItemReference,

        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/AirShoppingRS", IncludeInSchema = false)]
    public enum ItemChoiceType10 {

        /// <remarks/>
        MediaItemReference,

        /// <remarks/>
        MediaLink,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderListRS", IncludeInSchema = false)]
    public enum ItemChoiceType100 {

        /// <remarks/>
        Description,

        /// <remarks/>
        PolicyLink,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderListRS", IncludeInSchema = false)]
    public enum ItemChoiceType101 {

        /// <remarks/>
        BundleReference,

        /// <remarks/>
        ServiceReferences,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderListRS", IncludeInSchema = false)]
    public enum ItemChoiceType102 {

        /// <remarks/>
        Maximum,

        /// <remarks/>
        Minimum,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderListRS", IncludeInSchema = false)]
    public enum ItemChoiceType103 {

        /// <remarks/>
        GroupReference,

        /// <remarks/>
        PassengerReference,
    }
}
