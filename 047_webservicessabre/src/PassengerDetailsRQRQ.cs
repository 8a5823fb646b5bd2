namespace webservices.sabre
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQSpecialReqDetailsSpecialServiceRQSpecialServiceInfoSecureFlightVendorPrefsAirline
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool Hosted;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HostedSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQSpecialReqDetailsSpecialServiceRQSpecialServiceInfoService
    {

        /// <remarks/>
        public PassengerDetailsRQSpecialReqDetailsSpecialServiceRQSpecialServiceInfoServicePersonName PersonName;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        public PassengerDetailsRQSpecialReqDetailsSpecialServiceRQSpecialServiceInfoServiceVendorPrefs VendorPrefs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string SegmentNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string SSR_Code;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQSpecialReqDetailsSpecialServiceRQSpecialServiceInfoServiceVendorPrefsAirline
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool Hosted;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HostedSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQAgencyInfoAddress
    {

        /// <remarks/>
        public string AddressLine;

        /// <remarks/>
        public string CityName;

        /// <remarks/>
        public string CountryCode;

        /// <remarks/>
        public string PostalCode;

        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQAgencyInfoAddressStateCountyProv StateCountyProv;

        /// <remarks/>
        public string StreetNmbr;

        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQAgencyInfoAddressVendorPrefs VendorPrefs;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQAgencyInfoTicketing
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string PseudoCityCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string QueueNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string QueueName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ShortText;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketTimeLimit;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string TicketType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfo
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("ContactNumber", IsNullable = false)]
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoContactNumber[] ContactNumbers;

        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoCorporate Corporate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoCustLoyalty[] CustLoyalty;

        /// <remarks/>
        public string CustomerIdentifier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Email")]
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoEmail[] Email;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PersonName")]
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonName[] PersonName;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoContactNumber
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string InsertAfter;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string LocationCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string NameNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Phone;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string PhoneUseType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoCustLoyalty
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string MembershipID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string NameNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ProgramID;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string SegmentNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string TravelingCarrierCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoEmail
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Address;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string LanguageOverride;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string NameNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string ShortText;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoEmailType Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonName
    {

        /// <remarks/>
        public string GivenName;

        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfo GroupInfo;

        /// <remarks/>
        public string Surname;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool Infant;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InfantSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string NameNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string NameReference;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string PassengerType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfo
    {

        /// <remarks/>
        public PassengerDetailsRQTravelItineraryAddInfoRQCustomerInfoPersonNameGroupInfoVendorPrefs VendorPrefs;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string NumSeatsRemaining;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    [System.Xml.Serialization.XmlRootAttribute("PriceQuoteInfo", Namespace = "http://services.sabre.com/sp/pd/v3_5", IsNullable = false)]
    public partial class PriceQuoteInfo2
    {

        /// <remarks/>
        public PriceQuoteInfoReservation1 Reservation;

        /// <remarks/>
        public PriceQuoteInfoSummary1 Summary;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomDetails", typeof(PriceQuoteInfoCustomDetails1))]
        [System.Xml.Serialization.XmlElementAttribute("Details", typeof(PriceQuoteInfoDetails1))]
        public object[] Items;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("Value", IsNullable = false)]
        public KeyValueValue1[] MiscellaneousData;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoReservation1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public System.DateTime createDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string updateToken;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string activePqCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string deletedOrHistoricalPqCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string activePqrCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string deletedOrHistoricalPqrCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string otherStatusPqCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string otherStatusPqrCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool retainedReissueExists;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retainedReissueExistsSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool ticketedReissueExists;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ticketedReissueExistsSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummary1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NameAssociation")]
        public PriceQuoteInfoSummaryNameAssociation1[] NameAssociation;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("PriceQuote", typeof(PriceQuoteInfoSummaryNoNameAssociationPriceQuote2), IsNullable = false)]
        public PriceQuoteInfoSummaryNoNameAssociationPriceQuote2[] NoNameAssociation;

        /// <remarks/>
        public PriceQuoteInfoSummarySummaryByPassengerType1 SummaryByPassengerType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummaryNameAssociation1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
        public PriceQuoteInfoSummaryNameAssociationPriceQuote2[] PriceQuote;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string nameNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string nameId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string firstName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string lastName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string manNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummaryNameAssociationPriceQuote2
    {

        /// <remarks/>
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicators1 Indicators;

        /// <remarks/>
        public PriceQuoteInfoSummaryNameAssociationPriceQuotePassenger1 Passenger;

        /// <remarks/>
        public string ItineraryType;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteFee1[] Fee;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDesignator")]
        public string[] TicketDesignator;

        /// <remarks/>
        public CodeValidatingCarrier1 ValidatingCarrier;

        /// <remarks/>
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteAmounts1 Amounts;

        /// <remarks/>
        public System.DateTime LocalCreateDateTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalCreateDateTimeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MessageInfo")]
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteMessageInfo1[] MessageInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("Value", IsNullable = false)]
        public KeyValueValue1[] MiscellaneousData;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteType type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string number;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string status;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string pricingType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string pricingStatus;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string reissueType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool latestPQFlag;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool latestPQFlagSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool viewershipRestricted;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool viewershipRestrictedSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool lowCostCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowCostCarrierSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool incompletePQR;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool incompletePQRSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool createdByOrder;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdByOrderSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string pqOwner;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicators1
    {

        /// <remarks/>
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicatorsManualPricing1 ManualPricing;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ViewershipCategory")]
        public string[] ViewershipCategory;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool segmentSelect;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentSelectSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool ticketed;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ticketedSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool @override;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool deleted;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletedSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool itineraryChange;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itineraryChangeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool isExpired;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isExpiredSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool exchange;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exchangeSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool reissue;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reissueSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string reissueMethod;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool married;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marriedSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummaryNameAssociationPriceQuoteIndicatorsManualPricing1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public bool verifyFareCalculation;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verifyFareCalculationSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummaryNameAssociationPriceQuotePassenger1
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string requestedType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string pricedType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int passengerTypeCount;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passengerTypeCountSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public int passengerTypeCountAtPricing;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passengerTypeCountAtPricingSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceQuoteInfoSummaryNameAssociationPriceQuoteFee1
    {

        /// <remarks/>
        public PriceQuoteInfoSummaryNameAssociationPriceQuoteFeeAmount1 Amount;

        /// <remarks/>
        public string Waiver;

        /// <remarks/>
        public string BankIdentificationNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute()]
        public string code;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string itemId;
    }
}
