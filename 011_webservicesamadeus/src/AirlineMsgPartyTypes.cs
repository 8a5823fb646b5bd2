using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "POA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class POA_AirlineParticipantType1 : AirlineMsgPartyCoreType1 {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OperatingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class OperatingCarrierParticipantType1 : AirlineMsgPartyCoreType1 {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ORA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ORA_AirlineParticipantType1 : AirlineMsgPartyCoreType1 {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MarketingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class MarketingCarrierParticipantType1 : AirlineMsgPartyCoreType1 {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "POA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class POA_AirlineRecipientType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ORA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ORA_AirlineRecipientType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OperatingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class OperatingCarrierRecipientType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MarketingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class MarketingCarrierRecipientType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "POA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class POA_AirlineSenderType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ORA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class ORA_AirlineSenderType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OperatingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class OperatingCarrierSenderType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MarketingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class MarketingCarrierSenderType1 : AirlineMsgPartyCoreType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    [XmlRoot("Document", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
    public class Document1 : MsgDocumentType1 {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MsgDocumentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class MsgDocumentType1 {

        public MetaBaseType1 Metadata;

        public string Name;

        public string ReferenceVersion;

        [XmlAttribute(DataType = "token")]
        public string id;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MetaBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
    public class MetaBaseType1 {
    }
}
