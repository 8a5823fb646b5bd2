namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum APISAddressAdviceAddressType {
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum APISAddressAdviceAddressType1 {
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum APISAddressAdviceAddressType2 {
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        D,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable=false)]
    public enum Action {
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        TI,
        
        /// <remarks/>
        TN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Action", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public enum Action1 {
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        TI,
        
        /// <remarks/>
        TN,
        
        /// <remarks/>
        TKOK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Action", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public enum Action2 {
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        TI,
        
        /// <remarks/>
        TN,
        
        /// <remarks/>
        TKOK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Action", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public enum Action3 {
        
        /// <remarks/>
        TL,
        
        /// <remarks/>
        TI,
        
        /// <remarks/>
        TN,
        
        /// <remarks/>
        TKOK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/CCReverseAuthorizationRS", IsNullable=false)]
    public enum Address {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Invalid,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
    public enum Address1 {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        Invalid,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum AddressGroupSplitItems {
        
        /// <remarks/>
        Y,
        
        /// <remarks/>
        N,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum AddressGroupUse {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public enum AddressGroupUse1 {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum AddressGroupUse2 {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum AddressGroupUse3 {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum AddressUse {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum AddressUse1 {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum AddressUse2 {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        O,
        
        /// <remarks/>
        M,
    }
}
