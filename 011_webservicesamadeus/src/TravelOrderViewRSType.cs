namespace webservices.amadeus {
    using System.Xml.Serialization;


    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AMA_TravelOrderViewRSErrors
	{
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public ErrorType8[] Error;

        /// <remarks />
        public System.Xml.XmlElement AugmentationPoint;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ErrorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class ErrorType8 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Code;
        
        /// <remarks />
        public string DescText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string LanguageCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OwnerName;
        
        /// <remarks />
        public string StatusText;
        
        /// <remarks />
        public string TagText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TypeCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ResponseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("ResponseType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class ResponseType3 {
        
        /// <remarks />
        public CommissionType7 Commission;
        
        /// <remarks />
        public DataListsType6 DataLists;
        
        /// <remarks />
        public OrdViewMetadataType20 Metadata;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Order")]
        public OrderType6[] Order;
        
        /// <remarks />
        public OrderViewProcessType10 OrderViewProcessing;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketDocInfo", IsNullable=false)]
        public ResponseTypeTicketDocInfo4[] TicketDocInfos;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Warning")]
        public WarningType8[] Warning;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CommissionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class CommissionType7 {
        
        /// <remarks />
        public AmountType11 Amount;
        
        /// <remarks />
        public decimal Percentage;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CommissionCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("RemarkText")]
        public string[] RemarkText;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AmountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class AmountType11 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string CurCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataListsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("DataListsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DataListsType6 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable = false)]
        public BaggageAllowanceType7[] BaggageAllowanceList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable = false)]
        public BaggageDisclosureType6[] BaggageDisclosureList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable = false)]
        public ContactInfoType10[] ContactInfoList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("ContentSource", IsNullable = false)]
        public ListOfContentSourceTypeContentSource10[] ContentSource;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable = false)]
        public FareListFareGroup10[] FareList;
        
        /// <remarks />
        public InstructionsList10 InstructionsList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("Media", IsNullable = false)]
        public MediaType7[] MediaList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable = false)]
        public OriginDestType7[] OriginDestList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable = false)]
        public PaxJourneyType7[] PaxJourneyList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable = false)]
        public PaxType8[] PaxList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable = false)]
        public PaxSegmentType7[] PaxSegmentList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable = false)]
        public PriceClassType7[] PriceClassList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable = false)]
        public SeatProfileType7[] SeatProfileList;
        
        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable = false)]
        public ServiceDefinitionType6[] ServiceDefinitionList;
        
        /// <remarks />
        public ListOfOfferTermsType10 TermsList;

        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("Disclosure", IsNullable = false)]
        public DisclosureType6[] DisclosureList;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class BaggageAllowanceType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BaggageAllowanceID;
        
        /// <remarks />
        public BaggageTypeCodeType7 TypeCode;
        
        /// <remarks />
        public string ApplicableBagText;
        
        /// <remarks />
        public string ApplicablePartyText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
        public WeightAllowanceType6[] WeightAllowance;
        
        /// <remarks />
        public BDC_Type7 BDC;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowanceType6[] DimensionAllowance;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowanceType6[] PieceAllowance;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WeightAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("WeightAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class WeightAllowanceType6 {
        
        /// <remarks />
        public MeasureType10 MaximumWeightMeasure;
        
        /// <remarks />
        public string ApplicableBagText;
        
        /// <remarks />
        public string ApplicablePartyText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class MeasureType10 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string UnitCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BDC_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class BDC_Type7 {
        
        /// <remarks />
        public string CarrierDesigCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierName;
        
        /// <remarks />
        public BagRuleCodeType7 BagRuleCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;
        
        /// <remarks />
        public string BDCAnalysisResultCode;

        /// <remarks />
        public string BDCReasonText;
    }

    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DimensionAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
	[System.Xml.Serialization.XmlRootAttribute("DimensionAllowanceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class DimensionAllowanceType6 {
        
        /// <remarks />
        public string BaggageDimensionCategory;
        
        /// <remarks />
        public MeasureType10 MaxMeasure;
        
        /// <remarks />
        public MeasureType10 MinMeasure;
        
        /// <remarks />
        public string ApplicableBagText;
        
        /// <remarks />
        public string ApplicablePartyText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
}
