namespace SoapWebServices.Telvonia.JallaNex{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
    public enum PayerAuthenticationExemptionCodeType2
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/BoardingPassRS")]
    public enum PayerAuthenticationExemptionCodeType3
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
    public enum PayerAuthenticationExemptionCodeType4
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CCReportingDataRS")]
    public enum PayerAuthenticationExemptionCodeType5
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRQ")]
    public enum PayerAuthenticationExemptionCodeType6
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum PayerAuthenticationExemptionCodeType11
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CorporateCodeInfoRS")]
    public enum PayerAuthenticationExemptionCodeType12
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum PayerAuthenticationExemptionCodeType13
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/CurrencyConversionRS")]
    public enum PayerAuthenticationExemptionCodeType14
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/DocumentListRQ")]
    public enum PayerAuthenticationExemptionCodeType15
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/DocumentListRS")]
    public enum PayerAuthenticationExemptionCodeType16
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    public enum PayerAuthenticationExemptionCodeType17
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDIssueRS")]
    public enum PayerAuthenticationExemptionCodeType18
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
    public enum PayerAuthenticationExemptionCodeType19
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
    public enum PayerAuthenticationExemptionCodeType20
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDIssueRQ")]
    public enum PayerAuthenticationExemptionCodeType21
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
    public enum PayerAuthenticationExemptionCodeType22
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    public enum PayerAuthenticationExemptionCodeType23
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDVoidRQ")]
    public enum PayerAuthenticationExemptionCodeType24
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/EMDVoidRS")]
    public enum PayerAuthenticationExemptionCodeType25
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
    public enum PayerAuthenticationExemptionCodeType26
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
    public enum PayerAuthenticationExemptionCodeType27
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public enum PayerAuthenticationExemptionCodeType28
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public enum PayerAuthenticationExemptionCodeType29
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FareSearchRQ")]
    public enum PayerAuthenticationExemptionCodeType30
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FareSearchRS")]
    public enum PayerAuthenticationExemptionCodeType31
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FlightInformationRQ")]
    public enum PayerAuthenticationExemptionCodeType32
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    public enum PayerAuthenticationExemptionCodeType33
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    public enum PayerAuthenticationExemptionCodeType34
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FlightPriceRS")]
    public enum PayerAuthenticationExemptionCodeType35
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    public enum PayerAuthenticationExemptionCodeType36
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRS")]
    public enum PayerAuthenticationExemptionCodeType37
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FSNCancelRQ")]
    public enum PayerAuthenticationExemptionCodeType38
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FSNCancelRS")]
    public enum PayerAuthenticationExemptionCodeType39
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
    public enum PayerAuthenticationExemptionCodeType40
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/FSNViewRS")]
    public enum PayerAuthenticationExemptionCodeType41
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/MileageRQ")]
    public enum PayerAuthenticationExemptionCodeType42
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/MileageRS")]
    public enum PayerAuthenticationExemptionCodeType43
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
    public enum PayerAuthenticationExemptionCodeType44
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/NameListRQ")]
    public enum PayerAuthenticationExemptionCodeType45
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/NameListRS")]
    public enum PayerAuthenticationExemptionCodeType46
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRCancelRQ")]
    public enum PayerAuthenticationExemptionCodeType47
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRCancelRS")]
    public enum PayerAuthenticationExemptionCodeType48
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRChangeRQ")]
    public enum PayerAuthenticationExemptionCodeType49
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRViewRS")]
    public enum PayerAuthenticationExemptionCodeType50
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRClaimRQ")]
    public enum PayerAuthenticationExemptionCodeType51
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public enum PayerAuthenticationExemptionCodeType52
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRDeleteRQ")]
    public enum PayerAuthenticationExemptionCodeType53
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRDisplayRQ")]
    public enum PayerAuthenticationExemptionCodeType54
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRRebookRQ")]
    public enum PayerAuthenticationExemptionCodeType55
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRRetrieveRQ")]
    public enum PayerAuthenticationExemptionCodeType56
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
    public enum PayerAuthenticationExemptionCodeType57
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/PNRSplitRS")]
    public enum PayerAuthenticationExemptionCodeType58
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileAddAssociationRQ")]
    public enum PayerAuthenticationExemptionCodeType59
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileAddAssociationRS")]
    public enum PayerAuthenticationExemptionCodeType60
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteRQ")]
    public enum PayerAuthenticationExemptionCodeType61
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteRS")]
    public enum PayerAuthenticationExemptionCodeType62
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public enum PayerAuthenticationExemptionCodeType63
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public enum PayerAuthenticationExemptionCodeType64
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
    public enum PayerAuthenticationExemptionCodeType65
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PayerAuthenticationExemptionCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
    public enum PayerAuthenticationExemptionCodeType103
    {

        /// <remarks/>
        AO,

        /// <remarks/>
        DA,

        /// <remarks/>
        LV,

        /// <remarks/>
        MA,

        /// <remarks/>
        ND,

        /// <remarks/>
        SC,

        /// <remarks/>
        TB,

        /// <remarks/>
        TR,
    }
}
