using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
    #region Enumerations
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IncludeInSchema=false)]
    public enum ItemChoiceType57 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum ItemChoiceType58 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum ItemChoiceType59 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDIssueRS", IncludeInSchema=false)]
    public enum ItemChoiceType6 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum ItemChoiceType60 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum ItemChoiceType61 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum ItemChoiceType62 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum ItemChoiceType63 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType64 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType65 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum ItemChoiceType66 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum ItemChoiceType67 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum ItemChoiceType68 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum ItemChoiceType69 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDImageRS", IncludeInSchema=false)]
    public enum ItemChoiceType7 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum ItemChoiceType70 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum ItemChoiceType71 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum ItemChoiceType72 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum ItemChoiceType73 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum ItemChoiceType74 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum ItemChoiceType75 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum ItemChoiceType76 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum ItemChoiceType77 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDImageRS", IncludeInSchema=false)]
    public enum ItemChoiceType8 {
        /// <remarks/>
        DateTime,

        /// <remarks/>
        Hours,

        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDRefundRQ", IncludeInSchema=false)]
    public enum ItemChoiceType9 {
        /// <remarks/>
        CarrierCode,

        /// <remarks/>
        Operator,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/NameListRS", AnonymousType=true)]
    public enum ItemStatus {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        X,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/NameListRS", AnonymousType=true)]
    public enum ItemVendorType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        H,
        
        /// <remarks/>
        X,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDIssueRS", IncludeInSchema=false)]
    public enum Items1ChoiceType {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDImageRS", IncludeInSchema=false)]
    public enum Items1ChoiceType1 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType10 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum Items1ChoiceType11 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum Items1ChoiceType12 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType13 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum Items1ChoiceType14 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType15 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType16 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDIssueRS", IncludeInSchema=false)]
    public enum Items1ChoiceType17 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDImageRS", IncludeInSchema=false)]
    public enum Items1ChoiceType18 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDIssueRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType19 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDRefundRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType2 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDRefundRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType20 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDRefundRS", IncludeInSchema=false)]
    public enum Items1ChoiceType21 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType22 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/MIRDownloadRS", IncludeInSchema=false)]
    public enum Items1ChoiceType23 {
        /// <remarks/>
        [XmlEnum(":CardholderFirstName")]
        CardholderFirstName,

        /// <remarks/>
        [XmlEnum(":CardholderFullName")]
        CardholderFullName,

        /// <remarks/>
        [XmlEnum(":CardholderLastName")]
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/PNRChangeRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType24 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/PNRViewRS", IncludeInSchema=false)]
    public enum Items1ChoiceType25 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/PNRCreateRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType26 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
        // the names below are used by callers in this tree
        CCPrimaryCardHolderLastName = 3,
        CCPrimaryCardHolderFirstName = 4,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/PNRSplitRS", IncludeInSchema=false)]
    public enum Items1ChoiceType27 {
        /// <remarks/>
        [XmlEnum(":CardholderFullName")]
        CardholderFullName,

        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType28 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum Items1ChoiceType29 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDRefundRS", IncludeInSchema=false)]
    public enum Items1ChoiceType3 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType30 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType31 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum Items1ChoiceType32 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType33 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType34 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType35 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketImageRS", IncludeInSchema=false)]
    public enum Items1ChoiceType36 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketIssueRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType37 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketIssueRS", IncludeInSchema=false)]
    public enum Items1ChoiceType38 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType39 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/EMDVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType4 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundRS", IncludeInSchema=false)]
    public enum Items1ChoiceType40 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType41 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType42 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/MIRDownloadRS", IncludeInSchema=false)]
    public enum Items1ChoiceType5 {
        /// <remarks/>
        [XmlEnum(":CardholderFirstName")]
        CardholderFirstName,

        /// <remarks/>
        [XmlEnum(":CardholderFullName")]
        CardholderFullName,

        /// <remarks/>
        [XmlEnum(":CardholderLastName")]
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IncludeInSchema=false)]
    public enum Items1ChoiceType6 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IncludeInSchema=false)]
    public enum Items1ChoiceType7 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IncludeInSchema=false)]
    public enum Items1ChoiceType8 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IncludeInSchema=false)]
    public enum Items1ChoiceType9 {
        /// <remarks/>
        CardholderFirstName,

        /// <remarks/>
        CardholderFullName,

        /// <remarks/>
        CardholderLastName,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        /// <remarks/>
        Biased,

        /// <remarks/>
        Exclude,

        /// <remarks/>
        Include,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/AirAvailabilityRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        /// <remarks/>
        Exclude,

        /// <remarks/>
        Include,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/CCValidationRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType10 {
        /// <remarks/>
        Account,

        /// <remarks/>
        Certificate,

        /// <remarks/>
        Contract,

        /// <remarks/>
        Discount,

        /// <remarks/>
        PromoCode,

        /// <remarks/>
        TourCode,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/ServicePriceRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType100 {
        /// <remarks/>
        Date,

        /// <remarks/>
        Time,

        /// <remarks/>
        TimeStamp,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/ServicePriceRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType101 {
        /// <remarks/>
        Account,

        /// <remarks/>
        Certificate,

        /// <remarks/>
        Contract,

        /// <remarks/>
        Discount,

        /// <remarks/>
        PromoCode,

        /// <remarks/>
        TourCode,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/ServicePriceRS", IncludeInSchema=false)]
    public enum ItemsChoiceType102 {
        /// <remarks/>
        ActualSize,

        /// <remarks/>
        ColumnEquivalent,

        /// <remarks/>
        RowEquivalent,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/ServicePriceRS", IncludeInSchema=false)]
    public enum ItemsChoiceType103 {
        /// <remarks/>
        Date,

        /// <remarks/>
        Time,

        /// <remarks/>
        TimeStamp,
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace="http://eltatra.com/flx/ServicePriceRS", IncludeInSchema=false)]
    public enum ItemsChoiceType104 {
        /// <remarks/>
        Account,

        /// <remarks/>
        Certificate,

        /// <remarks/>
        Contract,

        /// <remarks/>
        Discount,

        /// <remarks/>
        PromoCode,

        /// <remarks/>
        TourCode,
    }
    #endregion
}
