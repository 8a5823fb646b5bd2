namespace webservices.sabre {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FactType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum FactTypePNRB {

        /// <remarks/>
        G,

        /// <remarks/>
        H,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum GroupType {

        /// <remarks/>
        CORP,

        /// <remarks/>
        BSG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public enum IndicatorType {

        /// <remarks/>
        Y,

        /// <remarks/>
        N,
    }
}
