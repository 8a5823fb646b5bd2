using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using T = System.Threading.Tasks;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum ActionStatusType
    {
        TAW,

        TTL,

        TLCXL,

        ACTIVE,

        CXL,

        TAU,

        TRH,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum ActionStatusType1
    {
        TAW,

        TTL,

        TLCXL,

        ACTIVE,

        CXL,

        TAU,

        TRH,
        ADT,
        TKXL,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum ActionStatusType2
    {
        TAW,

        TTL,

        TLCXL,

        ACTIVE,

        CXL,

        TAU,

        TRH,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum ActionStatusType3
    {
        TAW,

        TTL,

        TLCXL,

        ACTIVE,

        CXL,

        TAU,

        TRH,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AgencyInfoURSyncData
    {
        Masked,

        Unmasked,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AgentActionActionType
    {
        Created,

        Modified,

        Ticketed,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AgentActionActionType1
    {
        Created,

        Modified,

        Ticketed,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AgentActionActionType2
    {
        Created,

        Modified,

        Ticketed,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AgentActionActionType3
    {
        Created,

        Modified,

        Ticketed,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirCreateReservationReqCheckPriceVarianceType
    {
        Percentage,

        Amount,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirLegModifiersOrderBy
    {
        JourneyTime,

        DepartureTime,

        ArrivalTime,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirPricingSolutionItinerary
    {
        New,

        Original,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirRefundBundleRefundType
    {
        Auto,

        Manual,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirSearchModifiersOrderBy
    {
        JourneyTime,

        DepartureTime,

        ArrivalTime,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirSegmentSpecialUpdateAction
    {
        ApproveScheduleChange,

        ApproveScheduleChangeOverrideMCT,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum AirSolutionChangedInfoReasonCode
    {
        Price,

        Schedule,

        Both,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum BookingEndReqSessionActivity
    {
        End,

        EndQueue,

        Ignore,
    }

    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0")]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute]
    public enum BookingSourceType
    {
        PseudoCityCode,

        ArcNumber,

        IataNumber,

        CustomerId,

        BookingSourceOverride,
    }
}
