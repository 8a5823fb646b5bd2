namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "V172_DataListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("V172_DataListType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class V172_DataListType21
    {
        /// <remarks/>
        public BagDisclosureList11 BagDisclosureList;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable = false)]
        public V172_DataListTypeBaggageAllowance11[] BaggageAllowanceList;

        /// <remarks/>
        public ClassOfServiceList11 ClassOfServiceList;

        /// <remarks/>
        public ContentSourceList11 ContentSourceList;

        /// <remarks/>
        public V172_DataListTypeDescriptionList11 DescriptionList;

        /// <remarks/>
        public DisclosureList11 DisclosureList;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable = false)]
        public FareListFareGroup11[] FareList;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable = false)]
        public ListOfFlightSegmentType11[] FlightSegmentList;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable = false)]
        public V172_DataListTypeFlight11[] FlightList;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable = false)]
        public OriginDestination11[] OriginDestinationList;

        /// <remarks/>
        public InstructionsList11 InstructionsList;

        /// <remarks/>
        public MediaList11 MediaList;

        /// <remarks/>
        public PenaltyList11 PenaltyList;

        /// <remarks/>
        public PriceClassList11 PriceClassList;

        /// <remarks/>
        public ServiceBundleList11 ServiceBundleList;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable = false)]
        public ServiceDetailType11[] ServiceList;

        /// <remarks/>
        public TermsList11 TermsList;
    }
}
