using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("FarePreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class FarePreferences11 : FarePreferencesType21
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("FarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class FarePreferencesType21
    {
        /// <remarks/>
        [XmlArrayItemAttribute("Type", IsNullable = false)]
        public FarePreferencesTypeType11[] Types;

        /// <remarks/>
        public FarePreferencesTypeFareCodes11 FareCodes;

        /// <remarks/>
        public FarePreferencesTypeTicketDesigs11 TicketDesigs;

        /// <remarks/>
        public FarePreferencesTypeExclusion11 Exclusion;

        /// <remarks/>
        public GroupFarePreferencesType11 GroupFare;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FarePreferencesTypeType11
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FarePreferencesTypeFareCodes11
    {
        /// <remarks/>
        [XmlElementAttribute("Code")]
        public FarePreferencesTypeFareCodesCode11[] Code;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FarePreferencesTypeTicketDesigs11
    {
        /// <remarks/>
        [XmlElementAttribute("TicketDesig")]
        public FarePreferencesTypeTicketDesigsTicketDesig11[] TicketDesig;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class FarePreferencesTypeExclusion11
    {
        /// <remarks/>
        public bool NoMinStayInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NoMinStayIndSpecified;

        /// <remarks/>
        public bool NoMaxStayInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NoMaxStayIndSpecified;

        /// <remarks/>
        public bool NoAdvPurchaseInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NoAdvPurchaseIndSpecified;

        /// <remarks/>
        public bool NoPenaltyInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NoPenaltyIndSpecified;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "GroupFarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("GroupFarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class GroupFarePreferencesType11
    {
        /// <remarks/>
        [XmlElementAttribute("GroupFare")]
        public GroupFarePreferencesTypeGroupFare11[] GroupFare;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("Preference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class Preference11
    {
        /// <remarks/>
        public AirlinePreferences11 AirlinePreferences;

        /// <remarks/>
        public AlliancePreferences11 AlliancePreferences;

        /// <remarks/>
        public FarePreferences11 FarePreferences;

        /// <remarks/>
        public FlightPreferences11 FlightPreferences;

        /// <remarks/>
        public PricingMethodPreference11 PricingMethodPreference;

        /// <remarks/>
        public SegMaxTimePreferences11 SegMaxTimePreferences;

        /// <remarks/>
        public ServicePricingOnlyPreference11 ServicePricingOnlyPreference;

        /// <remarks/>
        public TransferPreferences11 TransferPreferences;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("PricingMethodPreference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class PricingMethodPreference11 : BestPricingPreferencesType11
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "BestPricingPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("BestPricingPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class BestPricingPreferencesType11
    {
        /// <remarks/>
        public BestPricingPreferencesTypeBestPricingOption6 BestPricingOption;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("SegMaxTimePreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class SegMaxTimePreferences11 : FltSegmentMaxTimePreferencesType11
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FltSegmentMaxTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("FltSegmentMaxTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class FltSegmentMaxTimePreferencesType11
    {
        /// <remarks/>
        public FltSegmentMaxTimePreferencesTypeMaxFlightTime11 MaxFlightTime;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("ServicePricingOnlyPreference", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class ServicePricingOnlyPreference11
    {
        /// <remarks/>
        public bool ServicePricingOnlyInd;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("TransferPreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class TransferPreferences11 : TransferPreferencesType11
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TransferPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("TransferPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class TransferPreferencesType11
    {
        /// <remarks/>
        public TransferPreferencesTypeConnection22 Connection;

        /// <remarks/>
        public TransferPreferencesTypePricing11 Pricing;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class TransferPreferencesTypeConnection22
    {
        /// <remarks/>
        [XmlArrayItemAttribute("Code", IsNullable = false)]
        public TransferPreferencesTypeConnectionCode11[] Codes;

        /// <remarks/>
        [XmlElementAttribute(DataType = "positiveInteger")]
        public string MaxNumber;

        /// <remarks/>
        [XmlElementAttribute(DataType = "duration")]
        public string MaxTime;

        /// <remarks/>
        [XmlElementAttribute(DataType = "duration")]
        public string MinTime;

        /// <remarks/>
        public TransferPreferencesTypeConnectionInterline11 Interline;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class TransferPreferencesTypeConnectionCode11
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class TransferPreferencesTypeConnectionInterline11
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("TripTime", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class TripTime11 : TravelTimePreferencesType11
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TravelTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("TravelTimePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class TravelTimePreferencesType11
    {
        /// <remarks/>
        public decimal TimeAmount;

        /// <remarks/>
        public string Application;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "duration")]
        public string UOM;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("TripDistance", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class TripDistance11 : TravelDistancePreferencesType11
    {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TravelDistancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("TravelDistancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class TravelDistancePreferencesType11
    {
        /// <remarks/>
        public decimal DistanceAmount;

        /// <remarks/>
        public string Application;

        /// <remarks/>
        public string UOM;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesLevel;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string PreferencesContext;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("GeoSpecCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class GeoSpecCode11
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public GeoSpecCodeGeoSpecCodeType6 GeoSpecCodeType;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRootAttribute("ImageID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = false)]
    public class ImageID11
    {
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Owner;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MediaDimensionFormat;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }
}
