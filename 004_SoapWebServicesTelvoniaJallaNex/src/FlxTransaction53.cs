using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    [XmlRoot("FlxTransaction", Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable = false)]
    public class FlxTransaction53
    {
        /// <remarks/>
        public string Context;

        /// <remarks/>
        public TicketEMDVoidRQ TicketEMDVoidRQ;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable = false)]
    public class TicketEMDVoidRQ
    {
        /// <remarks/>
        public SaleInfo89 SaleInfo;

        /// <remarks/>
        public TicketVoidRQ TicketVoidRQ;

        /// <remarks/>
        [XmlElement("EMDVoidRQ")]
        public EMDVoidRQ1[] EMDVoidRQ;

        /// <remarks/>
        [XmlAttribute]
        public string Version;

        /// <remarks/>
        [XmlAttribute]
        public System.DateTime TimeStamp;

        /// <remarks/>
        [XmlIgnore]
        public bool TimeStampSpecified;

        /// <remarks/>
        [XmlAttribute]
        public string TransactionIdentifier;

        /// <remarks/>
        [XmlAttribute]
        public string PrimaryLangID;

        /// <remarks/>
        [XmlAttribute]
        public string AltLangID;

        /// <remarks/>
        [XmlAttribute]
        public string TargetSystem;

        /// <remarks/>
        [XmlAttribute]
        public string TargetSystemName;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    [XmlRoot("SaleInfo", Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable = false)]
    public class SaleInfo89
    {
        /// <remarks/>
        public string CityCode;

        /// <remarks/>
        public string CountryCode;

        /// <remarks/>
        public SaleInfoCurrencyCode87 CurrencyCode;

        /// <remarks/>
        public Identification87 Identification;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    [XmlRoot("CurrencyCodeType", Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable = true)]
    public class CurrencyCodeType106
    {
        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string NumberOfDecimals;

        /// <remarks/>
        [XmlAttribute]
        public string Rate;

        /// <remarks/>
        [XmlAttribute]
        public string Table;

        /// <remarks/>
        [XmlText]
        public string Value;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    [XmlRoot("Identification", Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ", IsNullable = false)]
    public class Identification87
    {
        /// <remarks/>
        public IdentificationRequestorInfo87 RequestorInfo;

        /// <remarks/>
        [XmlElement("AggregatorInfo")]
        public IdentificationAggregatorInfo87[] AggregatorInfo;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    public class IdentificationRequestorInfo87
    {
        /// <remarks/>
        public IdentificationRequestorInfoUserInfo87 UserInfo;

        /// <remarks/>
        public IdentificationRequestorInfoAccountInfo87 AccountInfo;

        /// <remarks/>
        public IdentificationRequestorInfoSourceInfo87 SourceInfo;

        /// <remarks/>
        [XmlAttribute]
        public string RequestorID;

        /// <remarks/>
        [XmlAttribute]
        public string RequestorIATA;

        /// <remarks/>
        [XmlAttribute]
        public string ReportingAgency;

        /// <remarks/>
        [XmlAttribute]
        public string DocStock;

        /// <remarks/>
        [XmlAttribute]
        public string RequestorName;

        /// <remarks/>
        [XmlAttribute]
        public string RequestorPW;

        /// <remarks/>
        [XmlAttribute]
        public string RequestorType;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRQ")]
    public class IdentificationRequestorInfoUserInfo87
    {
        /// <remarks/>
        [XmlAttribute]
        public string UserID;

        /// <remarks/>
        [XmlAttribute]
        public string UserRole;

        /// <remarks/>
        [XmlAttribute]
        public string UserPW;

        /// <remarks/>
        [XmlAttribute]
        public string DutyCode;

        /// <remarks/>
        [XmlAttribute]
        public string SignOn;

        /// <remarks/>
        [XmlAttribute]
        public string LNIATA;
    }
}
