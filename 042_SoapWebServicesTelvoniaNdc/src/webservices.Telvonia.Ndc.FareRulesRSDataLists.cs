namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfOfferInstructionsType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class ListOfOfferInstructionsType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Instruction")]
        public ListOfOfferInstructionsTypeInstruction3[] Instruction { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfOfferInstructionsTypeInstruction3 : OfferInstructionType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferInstructionType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class OfferInstructionType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType3))]
        [System.Xml.Serialization.XmlElementAttribute("FreeFormTextInstruction", typeof(FreeFormInstructionsType3))]
        [System.Xml.Serialization.XmlElementAttribute("SpecialBookingInstruction", typeof(string))]
        public object Item { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferClassUpgradeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferClassUpgradeType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class OfferClassUpgradeType3 : InstrClassUpgradeType4
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrClassUpgradeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType3))]
    public class InstrClassUpgradeType4
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
        public ClassOfService4[] Classes { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class OriginDestinationType3
    {
        /// <remarks/>
        public DepartureCode3 DepartureCode { get; set; }
        /// <remarks/>
        public ArrivalCode3 ArrivalCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OriginDestinationKey { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class ListOfFlightSegmentType3
    {
        /// <remarks/>
        public Departure4 Departure { get; set; }
        /// <remarks/>
        public Arrival4 Arrival { get; set; }
        /// <remarks/>
        public MarketingCarrierFlightType3 MarketingCarrier { get; set; }
        /// <remarks/>
        public ListOfFlightSegmentTypeOperatingCarrier3 OperatingCarrier { get; set; }
        /// <remarks/>
        public Equipment4 Equipment { get; set; }
        /// <remarks/>
        public ClassOfService4 ClassOfService { get; set; }
        /// <remarks/>
        public FlightDetailType3 FlightDetail { get; set; }
        /// <remarks/>
        public OnTimePerformance4 OnTimePerformance { get; set; }
        /// <remarks/>
        public ListOfFlightSegmentTypeSettlement3 Settlement { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string SegmentKey { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectInd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectIndSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ElectronicTicketInd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElectronicTicketIndSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessInd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecureFlight { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecureFlightSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfFlightSegmentTypeOperatingCarrier3 : OperatingCarrierFlightType3
    {
        /// <remarks/>
        public Disclosures3 Disclosures { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfFlightSegmentTypeSettlement3
    {
        /// <remarks/>
        public string Method { get; set; }
        /// <remarks/>
        public CurrencyAmountOptType3 InterlineSettlementValue { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfDisclosureType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfDisclosureType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class ListOfDisclosureType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
        public ListOfDisclosureTypeDisclosures3[] Disclosures { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfDisclosureTypeDisclosures3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType3[] Description { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfContentSourceType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfContentSourceType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class ListOfContentSourceType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentSource")]
        public ListOfContentSourceTypeContentSource3[] ContentSource { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfContentSourceTypeContentSource3
    {
        /// <remarks/>
        public string NodePath { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID3))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID3))]
        public object Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfContentSourceTypeContentSourceOtherID3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfClassOfServiceType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class ListOfClassOfServiceType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceClass")]
        public ListOfClassOfServiceTypeServiceClass3[] ServiceClass { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfClassOfServiceTypeServiceClass3
    {
        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string MarketingName { get; set; }

        /// <remarks/>
        public COS_AssocType3 Associations { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_AssocType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("COS_AssocType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class COS_AssocType3 : COS_OtherAssocType3
    {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_OtherAssocType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("COS_OtherAssocType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(COS_AssocType3))]
    public class COS_OtherAssocType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public COS_OtherAssocTypeOtherAssociation3[] OtherAssociation { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class COS_OtherAssocTypeOtherAssociation3
    {
        /// <remarks/>
        public string Type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ReferenceValue { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfBagDisclosureType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class ListOfBagDisclosureType3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagDisclosure")]
        public ListOfBagDisclosureTypeBagDisclosure3[] BagDisclosure { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public class ListOfBagDisclosureTypeBagDisclosure3
    {
        /// <remarks/>
        public string BagRule { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description3[] Descriptions { get; set; }

        /// <remarks/>
        public BaggageDeterminingCarrierType3 BaggageDeterminingCarrier { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CheckInTFC_ApplicableInd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInTFC_ApplicableIndSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataListType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("DataListType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class DataListType4
    {
        /// <remarks/>
        public BagDisclosureList3 BagDisclosureList { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable=false)]
        public DataListTypeBaggageAllowance3[] BaggageAllowanceList { get; set; }

        /// <remarks/>
        public ClassOfServiceList3 ClassOfServiceList { get; set; }

        /// <remarks/>
        public ContentSourceList3 ContentSourceList { get; set; }

        /// <remarks/>
        public DataListTypeDescriptionList3 DescriptionList { get; set; }

        /// <remarks/>
        public DisclosureList3 DisclosureList { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable=false)]
        public FareListFareGroup3[] FareList { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable=false)]
        public ListOfFlightSegmentType3[] FlightSegmentList { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable=false)]
        public DataListTypeFlight3[] FlightList { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable=false)]
        public OriginDestination3[] OriginDestinationList { get; set; }

        /// <remarks/>
        public InstructionsList3 InstructionsList { get; set; }

        /// <remarks/>
        public MediaList3 MediaList { get; set; }

        /// <remarks/>
        public PenaltyList3 PenaltyList { get; set; }

        /// <remarks/>
        public PriceClassList3 PriceClassList { get; set; }

        /// <remarks/>
        public ServiceBundleList3 ServiceBundleList { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceDetailType3[] ServiceList { get; set; }

        /// <remarks/>
        public TermsList3 TermsList { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureList", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class BagDisclosureList3 : ListOfBagDisclosureType3
    {
    }
}
