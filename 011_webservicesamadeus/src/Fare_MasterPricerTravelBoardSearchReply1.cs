using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = false, ElementName = "Fare_MasterPricerTravelBoardSearchReply")]
    public class Fare_MasterPricerTravelBoardSearchReply1
    {
        [XmlArrayItem("status", IsNullable = false)]
        public StatusDetailsType_308329C1[] replyStatus;

        [XmlArrayItem("providerPerTransportation", IsNullable = false)]
        public ProviderPerTransportation1[] carbonEmissionBySourceDetails;

        public Fare_MasterPricerTravelBoardSearchReplyErrorMessage1 errorMessage;

        [XmlArrayItem("conversionRateDetail", IsNullable = false)]
        public ConversionRateDetailsTypeI_179848C1[] conversionRate;

        [XmlElement("solutionFamily")]
        public FareInformationType3[] solutionFamily;

        [XmlElement("familyInformation")]
        public FareFamilyType4[] familyInformation;

        public Fare_MasterPricerTravelBoardSearchReplyAmountInfoForAllPax1 amountInfoForAllPax;

        [XmlElement("amountInfoPerPax")]
        public Fare_MasterPricerTravelBoardSearchReplyAmountInfoPerPax1[] amountInfoPerPax;

        [XmlElement("feeDetails")]
        public Fare_MasterPricerTravelBoardSearchReplyFeeDetails1[] feeDetails;

        [XmlElement("bucketInfo")]
        public BucketInformationType3[] bucketInfo;

        [XmlElement("themeIdText")]
        public ThemeText[] themeIdText;

        [XmlElement("dictionary")]
        public Fare_MasterPricerTravelBoardSearchReplyDictionary1[] dictionary;

        [XmlElement("additionalInfo")]
        public Fare_MasterPricerTravelBoardSearchReplyAdditionalInfo1[] additionalInfo;

        [XmlElement("companyIdText")]
        public CompanyIdentificationTextType1[] companyIdText;

        [XmlElement("officeIdDetails")]
        public Fare_MasterPricerTravelBoardSearchReplyOfficeIdDetails1[] officeIdDetails;

        [XmlElement("programDetails")]
        public ProgramCodeType1[] programDetails;

        [XmlElement("milesAccrual")]
        public Fare_MasterPricerTravelBoardSearchReplyMilesAccrual1[] milesAccrual;

        [XmlElement("initialEMDInfo")]
        public Fare_MasterPricerTravelBoardSearchReplyInitialEMDInfo1[] initialEMDInfo;

        [XmlElement("emdRecommendation")]
        public Fare_MasterPricerTravelBoardSearchReplyEmdRecommendation1[] emdRecommendation;

        [XmlElement("flightIndex")]
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndex1[] flightIndex;

        [XmlElement("recommendation")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendation1[] recommendation;

        [XmlElement("otherSolutions")]
        public Fare_MasterPricerTravelBoardSearchReplyOtherSolutions1[] otherSolutions;

        [XmlElement("warningInfo")]
        public Fare_MasterPricerTravelBoardSearchReplyWarningInfo1[] warningInfo;

        [XmlElement("globalInformation")]
        public Fare_MasterPricerTravelBoardSearchReplyGlobalInformation1[] globalInformation;

        [XmlElement("serviceFeesGrp")]
        public Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrp1[] serviceFeesGrp;

        [XmlElement("multiDimensionRef")]
        public MultiDimensionalValueType1[] multiDimensionRef;

        [XmlElement("value")]
        public ValueSearchCriteriaType3[] value;

        public Fare_MasterPricerTravelBoardSearchReplyMnrGrp1 mnrGrp;

        [XmlElement("offersGroup")]
        public Fare_MasterPricerTravelBoardSearchReplyOffersGroup1[] offersGroup;

        [XmlElement("virtualInterlining")]
        public Fare_MasterPricerTravelBoardSearchReplyVirtualInterlining1[] virtualInterlining;

        public GroupAmenities1 amenitiesGroup;
    }
}
