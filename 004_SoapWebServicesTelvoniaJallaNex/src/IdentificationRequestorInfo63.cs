using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class IdentificationRequestorInfo63
    {
        public IdentificationRequestorInfoUserInfo63 UserInfo;

        public IdentificationRequestorInfoAccountInfo63 AccountInfo;

        public IdentificationRequestorInfoSourceInfo63 SourceInfo;

        [XmlAttributeAttribute()]
        public string RequestorID;

        [XmlAttributeAttribute()]
        public string RequestorIATA;

        [XmlAttributeAttribute()]
        public string RequestorTIDS;

        [XmlAttributeAttribute()]
        public string ReportingAgency;

        [XmlAttributeAttribute()]
        public string DocStock;

        [XmlAttributeAttribute()]
        public string RequestorName;

        [XmlAttributeAttribute()]
        public string RequestorPW;

        [XmlAttributeAttribute()]
        public string RequestorType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class IdentificationRequestorInfoUserInfo63
    {
        [XmlAttributeAttribute()]
        public string UserID;

        [XmlAttributeAttribute()]
        public string UserRole;

        [XmlAttributeAttribute()]
        public string UserPW;

        [XmlAttributeAttribute()]
        public string DutyCode;

        [XmlAttributeAttribute()]
        public string SignOn;

        [XmlAttributeAttribute()]
        public string LNIATA;

        [XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode;

        [XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "integer")]
        public string Department;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class IdentificationRequestorInfoAccountInfoAccountUserInfo63
    {
        [XmlAttributeAttribute()]
        public string AccountUserID;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class IdentificationAggregatorInfo63
    {
        public IdentificationAggregatorInfoSourceInfo63 SourceInfo;

        [XmlAttributeAttribute()]
        public string AggregatorID;

        [XmlAttributeAttribute()]
        public string AggregatorPW;

        [XmlAttributeAttribute()]
        public string AggregatorType;        
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [XmlRootAttribute("InfoGroup", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)]
    public class InfoGroup71
    {
        [XmlElementAttribute("ForInfo")]
        public ForInfo74[] ForInfo;
        [XmlElementAttribute("Error")]
        public Error72[] Error;
        [XmlElementAttribute("MarketingData")]
        public MarketingData65[] MarketingData;

        public InfoGroupBackOffice128 BackOffice;

        public InfoGroupFeeGroup64 FeeGroup;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [XmlRootAttribute("MarketingData", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)]
    public class MarketingData65
    {
        public MarketingDataMediaContent195 MediaContent;

        [XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)]
        public string[] Message;

        [XmlAttributeAttribute()]
        public string Source;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class MarketingDataMediaContent195
    {
        [XmlArrayItemAttribute("Image", IsNullable = false)]
        public MarketingDataMediaContentImage130[] Images;
        [XmlArrayItemAttribute("Link", IsNullable = false)]
        public MarketingDataMediaContentLink65[] MediaLinks;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class MarketingDataMediaContentImage130
    {
        public MarketingDataMediaContentImageHeight65 Height;

        public MarketingDataMediaContentImageWidth65 Width;

        public string ImageData;

        [XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] ImageText;

        [XmlAttributeAttribute()]
        public string ImageID;

        [XmlAttributeAttribute()]
        public string Caption;

        [XmlAttributeAttribute()]
        public string Symbology;

        [XmlAttributeAttribute()]
        public string Encoding;

        [XmlAttributeAttribute()]
        public string Format;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class MarketingDataMediaContentImageHeight65
    {
        [XmlAttributeAttribute()]
        public string Unit;

        [XmlTextAttribute()]
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class MarketingDataMediaContentImageWidth65
    {
        [XmlAttributeAttribute()]
        public string Unit;

        [XmlTextAttribute()]
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class MarketingDataMediaContentLink65
    {
        [XmlAttributeAttribute()]
        public string LinkID;

        [XmlAttributeAttribute()]
        public string Caption;

        [XmlAttributeAttribute()]
        public string Type;

        [XmlTextAttribute(DataType = "anyURI")]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class InfoGroupBackOffice128
    {
        [XmlArrayItemAttribute("Service", IsNullable = false)]
        public InfoGroupBackOfficeService64[] Services;

        public string MerchTxnRef;

        public string ReceiptNo;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class InfoGroupBackOfficeService64
    {
        [XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef163[] SegmentIDRef;

        [XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceType64 Type;

        [XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [XmlAttributeAttribute()]
        public string Text;

        [XmlAttributeAttribute()]
        public InfoGroupBackOfficeServiceOffer64 Offer;

        [XmlIgnoreAttribute()]
        public bool OfferSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class InfoGroupFeeGroupFee64
    {
        [XmlElementAttribute(DataType = "integer")]
        public string Amount;

        public string Description;

        public InfoGroupFeeGroupFeeTaxes64 Taxes;

        public string TravelerElementNumber;

        [XmlAttributeAttribute()]
        public string ServiceCode;

        [XmlAttributeAttribute()]
        public string SubCode;

        [XmlAttributeAttribute()]
        public string Refundable;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class InfoGroupFeeGroupFeeTaxes64
    {
        [XmlElementAttribute("Tax")]
        public InfoGroupFeeGroupFeeTaxesTax64[] Tax;

        [XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class InfoGroupFeeGroupFeeTaxesTax64
    {
        public string Designator;

        public string Description;

        [XmlAttributeAttribute(DataType = "integer")]
        public string Amount;

        [XmlAttributeAttribute()]
        public InfoGroupFeeGroupFeeTaxesTaxRefundable64 Refundable;

        [XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [XmlRootAttribute("OperatingCarrierDisclosure", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)]
    public class OperatingCarrierDisclosure63
    {
        public string AirlineCode;

        public string AirlineName;

        public FlightNumber63 FlightNumber;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [XmlRootAttribute("POIDistance", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)]
    public class POIDistance63
    {
        [XmlAttributeAttribute()]
        public POIDistancePOIType63 POIType;

        [XmlAttributeAttribute()]
        public string POIName;

        [XmlTextAttribute()]
        public decimal Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [XmlRootAttribute("Redemption", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)]
    public class Redemption65
    {
        [XmlElementAttribute("Redeem")]
        public RedemptionRedeem63[] Redeem;

        [XmlAttributeAttribute()]
        public RedemptionRequired63 Required;

        [XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeem63
    {
        [XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef65[] TravelerIDRef;

        [XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemSegmentIDRef63[] SegmentIDRef;

        [XmlElementAttribute("CurrencyConversion")]
        public RedemptionRedeemCurrencyConversion63[] CurrencyConversion;

        [XmlElementAttribute("RequiredAmount")]
        public RedemptionRedeemRequiredAmount63[] RequiredAmount;

        public RedemptionRedeemRedemptionAmountCalc63 RedemptionAmountCalc;

        [XmlElementAttribute("Offer")]
        public RedemptionRedeemOffer126[] Offer;

        public RedemptionRedeemSlider63 Slider;

        [XmlAttributeAttribute()]
        public string OfferID;

        [XmlAttributeAttribute()]
        public string Program;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    [XmlRootAttribute("TravelerIDRef", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)]
    public class TravelerIDRef65
    {
        [XmlAttributeAttribute()]
        public string RefType;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemSegmentIDRef63
    {
        [XmlAttributeAttribute()]
        public string ONPoint;

        [XmlAttributeAttribute()]
        public string OFFPoint;

        [XmlAttributeAttribute()]
        public string RefType;

        [XmlAttributeAttribute()]
        public string ClassOfService;

        [XmlAttributeAttribute()]
        public RedemptionRedeemSegmentIDRefCabin63 Cabin;

        [XmlIgnoreAttribute()]
        public bool CabinSpecified;

        [XmlAttributeAttribute()]
        public string FlightOperator;

        [XmlAttributeAttribute()]
        public string FareBasisCode;

        [XmlAttributeAttribute()]
        public string TicketDesignator;

        [XmlAttributeAttribute()]
        public string BrandCode;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemCurrencyConversion63
    {
        [XmlAttributeAttribute()]
        public string From;

        [XmlAttributeAttribute()]
        public string To;

        [XmlAttributeAttribute()]
        public decimal Rate;

        [XmlIgnoreAttribute()]
        public bool RateSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemRequiredAmount63
    {
        [XmlAttributeAttribute()]
        public RedemptionRedeemRequiredAmountUnit63 Unit;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemRedemptionAmountCalc63
    {
        [XmlElementAttribute("SegmentIDRef")]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRef63[] SegmentIDRef;

        public RedemptionRedeemRedemptionAmountCalcOperation126 Operation;

        public string Description;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemRedemptionAmountCalcSegmentIDRef63
    {
        [XmlAttributeAttribute()]
        public string ONPoint;

        [XmlAttributeAttribute()]
        public string OFFPoint;

        [XmlAttributeAttribute()]
        public string RefType;

        [XmlAttributeAttribute()]
        public string ClassOfService;

        [XmlAttributeAttribute()]
        public RedemptionRedeemRedemptionAmountCalcSegmentIDRefCabin63 Cabin;

        [XmlIgnoreAttribute()]
        public bool CabinSpecified;

        [XmlAttributeAttribute()]
        public string FlightOperator;

        [XmlAttributeAttribute()]
        public string FareBasisCode;

        [XmlAttributeAttribute()]
        public string TicketDesignator;

        [XmlAttributeAttribute()]
        public string BrandCode;

        [XmlTextAttribute()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemRedemptionAmountCalcOperation126
    {
        public RedemptionRedeemRedemptionAmountCalcOperationAdjustment63 Adjustment;

        public string Designator;

        public string Reason;

        [XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails;

        [XmlAttributeAttribute()]
        public string SequenceNumber;

        [XmlAttributeAttribute()]
        public string DocumentNumber;

        [XmlAttributeAttribute()]
        public string Type;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemRedemptionAmountCalcOperationAdjustment63
    {
        [XmlAttributeAttribute()]
        public string Input;

        [XmlAttributeAttribute()]
        public string Result;

        [XmlAttributeAttribute()]
        public decimal Percentage;

        [XmlIgnoreAttribute()]
        public bool PercentageSpecified;

        [XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
    public class RedemptionRedeemOffer126
    {
        public string OfferCodeID;

        public object Description;

        [XmlArrayItemAttribute("Units", IsNullable = false)]
        public RedemptionRedeemOfferUnits63[] UnitControl;
    }
}
