namespace SoapWebServices.Telvonia.Ndc21
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class TransactionControl : SimpleSOAPClient.Models.SoapHeader {
        public TransactionControlTC tc;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class app {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string language;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class iden {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string u;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string p;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pseudocity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agt;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agtpwd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string agy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmulateTo;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class agent {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string user;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class provider {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string session;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reset;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string group;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vendor;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class script {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string engine;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/tc")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/tc", IsNullable=false)]
    public partial class Transaction {
        public TransactionTC tc;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/IATA_AirShoppingRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/IATA_AirShoppingRQ", IsNullable=false)]
    public partial class IATA_AirShoppingRQ {
        public AugmentationPointType AugmentationPoint;
        [System.Xml.Serialization.XmlArrayItemAttribute("DistributionChainLink", typeof(DistributionChainLinkType), Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=false)]
        public DistributionChainLinkType[] DistributionChain;
        public IATA_PayloadStandardAttributesType PayloadAttributes;
        public POS_Type POS;
        public AirShoppingRequestType Request;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class AugmentationPointType {
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        [System.Xml.Serialization.XmlElementAttribute("AugPoint")]
        public AugmentationPointTypeAugPoint[] AugPoint;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    public partial class AugmentationPointTypeAugPoint {
        
        public AugmentationPointTypeAugPointAssociation Association;
        [System.Xml.Serialization.XmlElementAttribute("ATPCO", typeof(ATPCO), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("AccountedOrderVersionNumber", typeof(string), Namespace="http://ndc.eltatra.com/aug", DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Amex", typeof(Amex), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("AoaPriceDifferential", typeof(AoaPriceDifferential), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CCApprovalCode", typeof(CCApprovalCode), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CarrierFee", typeof(CarrierFee), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ClassOfService", typeof(ClassOfService), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Combinability", typeof(Combinability), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Commission", typeof(Commission), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CompanyIndexText", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("CustomParams", typeof(CustomParams), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Diagnostics", typeof(Diagnostics), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPenalty", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DisplayFareComponentPrice", typeof(object), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("EquivID", typeof(EquivID), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FareCodePriceIndicator", typeof(FareCodePriceIndicator), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("FullCalendarOffer", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyAccrual", typeof(LoyaltyAccrual), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfSegments", typeof(string), Namespace="http://ndc.eltatra.com/aug", DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("OCNContents", typeof(OCNContents), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OnTimePerformance", typeof(OnTimePerformance), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OriginalPriceCalendar", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("OtherServiceInformation", typeof(OtherServiceInformation), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Redemption", typeof(Redemption), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("SSRText", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceQualifier", typeof(ServiceQualifier), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("TrackID", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UATPReportingData", typeof(UATPReportingData), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UseDocument", typeof(UseDocument), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("UserInput", typeof(UserInput), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("Vouchers", typeof(Vouchers), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    public partial class AugmentationPointTypeAugPointAssociation {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string), Namespace="http://ndc.eltatra.com/aug")]
        [System.Xml.Serialization.XmlElementAttribute("DatedMarketingSegmentRef", typeof(AugmentationPointTypeAugPointAssociationDatedMarketingSegmentRef))]
        [System.Xml.Serialization.XmlElementAttribute("FareBasisCode", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("NotAssociated", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("OriginDestRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRef", typeof(PaxSegmentRefType))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PriceClassRefID", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OrderServiceDefinitionRefType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class PaxSegmentRefType {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PaxSegmentRefID;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderServiceDefinitionRefType {
        public OrderFlightAssociationsType OrderFlightAssociations;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ServiceDefinitionRefID;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class OrderFlightAssociationsType {
        
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLegRef", typeof(DatedOperatingLegRefType))]
        [System.Xml.Serialization.XmlElementAttribute("PaxSegmentRef", typeof(PaxSegmentRefType))]
        public object Item;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable=true)]
    public partial class DatedOperatingLegRefType {
        [System.Xml.Serialization.XmlElementAttribute("DatedOperatingLegRefID", DataType="token")]
        public string[] DatedOperatingLegRefID;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class ATPCO {
        public ATPCOGroup Group;
        public ATPCOSubGroup SubGroup;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class Amex {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceData;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://ndc.eltatra.com/aug", IsNullable=false)]
    public partial class AoaPriceDifferential:PriceDifferentialType1  {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceDifferentialType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("PriceDifferentialType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class PriceDifferentialType1 {
        public PriceDifferentialTypeDifferentialTypeCode DifferentialTypeCode;
        public PriceDifferentialTypeDiffPrice DiffPrice;
        public PriceDifferentialTypeNewPrice NewPrice;
        public PriceDifferentialTypeOldPrice OldPrice;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class FareDetailType1 {
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountCode;
        [System.Xml.Serialization.XmlElementAttribute("DifferentialFarePriceType")]
        public FareDetailTypeDifferentialFarePriceType[] DifferentialFarePriceType;
        public FareDetailTypeFareCalculationInfo FareCalculationInfo;
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareDetailTypeFareComponent[] FareComponent;
        public string FareIndCode;
        public string FareRefText;
        [System.Xml.Serialization.XmlElementAttribute("FareWaiver")]
        public FareDetailTypeFareWaiver[] FareWaiver;
        public string FiledFareInd;
        public string NetReportingCodeText;
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID")]
        public string[] PaxRefID;
        [System.Xml.Serialization.XmlElementAttribute("PenaltyRefID")]
        public string[] PenaltyRefID;
        public DifferentialPriceType1 Price;
        public string PricingSystemCodeText;
        public string StatisticalCodeText;
        public string TourCode;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DifferentialPriceType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("DifferentialPriceType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class DifferentialPriceType1 {
        public AmountType1 BaseAmount;
        public System.DateTime BaseAmountGuaranteeTimeLimitDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitDateTimeSpecified;
        [System.Xml.Serialization.XmlElementAttribute("CurConversion")]
        public CurConversionType1[] CurConversion;
        public DifferentialPriceTypeDiscount Discount;
        public AmountType1 DueByAirlineAmount;
        public AmountType1 DueToAirlineAmount;
        public AmountType1 EquivAmount;
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public DifferentialPriceTypeFee[] Fee;
        public AmountType1 LoyaltyUnitAmount;
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string LoyaltyUnitName;
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public DifferentialPriceTypeMarkup[] Markup;
        public bool MaskedInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaskedIndSpecified;
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public DifferentialPriceTypeSurcharge[] Surcharge;
        [System.Xml.Serialization.XmlElementAttribute("TaxSummary")]
        public TaxSummaryType1[] TaxSummary;
        public AmountType1 TotalAmount;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class AmountType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CurConversionType", Namespace="http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("CurConversionType", Namespace="http://ndc.eltatra.com/aug", IsNullable=true)]
    public partial class CurConversionType1 {
        public AmountType1 Amount;
        public CurConversionTypeConversionRate ConversionRate;
        public AmountType1 LocalAmount;
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ndc.eltatra.com/aug")]
    public partial class CurConversionTypeConversionRate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseCurCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal BaseMultiplierValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseMultiplierValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseUnitCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal MultiplierValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultiplierValueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitCode;
    }
}
