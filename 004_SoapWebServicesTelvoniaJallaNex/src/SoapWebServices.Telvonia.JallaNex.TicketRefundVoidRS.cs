using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;


namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoCommission15 {
        
        [XmlAttributeAttribute()]
        public PNRIdentificationEMDInfoCommissionType15 Type;

        [XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoAssociation15 {
        
        [XmlAttributeAttribute()]
        public string TicketNumber;

        [XmlAttributeAttribute()]
        public string TicketCoupon;

        [XmlAttributeAttribute()]
        public string DocumentNumber;

        [XmlAttributeAttribute()]
        public string EMDCoupon;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRoot("GroupInfo", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class GroupInfo18 {
        
        public object GroupName;

        public object GroupApproval;

        [XmlElementAttribute("GroupFareDetails")]
        public GroupInfoGroupFareDetails18[] GroupFareDetails;

        [XmlElementAttribute(DataType="integer")]
        public string GroupSize;

        public GroupInfoNameTimeLimit18 NameTimeLimit;

        public GroupInfoDepositTimeLimit18 DepositTimeLimit;

        [XmlElementAttribute(DataType="integer")]
        public string OriginalGroupSize;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class GroupInfoGroupFareDetails18 {
        
        public FareBasisCode23 FareBasisCode;

        public Amount15 Amount;

        public CurrencyCode97 CurrencyCode;

        [XmlElementAttribute("PTC")]
        public object[] PTC;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRoot("FareBasisCode", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class FareBasisCode23 {
        
        [XmlAttributeAttribute()]
        public string PriceClass;

        [XmlAttributeAttribute()]
        public string Code;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class GroupInfoDepositTimeLimit18 {
        
        [XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        [XmlElementAttribute("Amount", typeof(Amount15))]
        [XmlElementAttribute("CurrencyCode", typeof(CurrencyCode97))]
        [XmlElementAttribute("Percentage", typeof(string))]
        public object[] Items;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class PNRIdentificationDOCRequest17 {
        
        public PNRIdentificationDOCRequestPendingRequest17 PendingRequest;

        public string TravelerElementNumber;

        [XmlElementAttribute("FlightReferences")]
        public PNRIdentificationDOCRequestFlightReferences17[] FlightReferences;

        [XmlAttributeAttribute()]
        public string Source;

        [XmlAttributeAttribute()]
        public string SourceRef;

        [XmlAttributeAttribute()]
        public string TransactionIdentifier;

        [XmlAttributeAttribute()]
        public string DocType;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class PNRIdentificationDOCRequestPendingRequest17 {
        
        [XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        [XmlIgnoreAttribute()]
        public bool TimeStampSpecified;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class PNRIdentificationDOCRequestFlightReferences17 {
        
        public string AirlineCode;

        public FlightNumber97 FlightNumber;

        public string ClassOfService;

        [XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        public string Time;

        public string DepartureCode;

        public string ArrivalCode;

        [XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;

        [XmlAttributeAttribute()]
        public string BookingTime;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRoot("Traveler", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class Traveler23 {
        
        public ElementNumber18 ElementNumber;

        public TravelerName27 TravelerName;

        public Infant23 Infant;

        public TravelerAccountInfo16 AccountInfo;

        [XmlAttributeAttribute()]
        public string Type;

        [XmlAttributeAttribute()]
        public string SignificantElement;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRoot("TravelerName", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class TravelerName27 {
        
        public string Surname;

        public string GivenName;

        public string Initial;

        public string Title;

        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        [XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;

        public Gender99 Gender;

        [XmlIgnoreAttribute()]
        public bool GenderSpecified;

        public TravelerNameNativeGivenName15 NativeGivenName;

        public string NativeSurname;

        public string NameRef;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRoot("Infant", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class Infant23 {
        
        public ElementNumber18 ElementNumber;

        public string Surname;

        public string GivenName;

        [XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        public Gender99 Gender;

        [XmlIgnoreAttribute()]
        public bool GenderSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class TravelerAccountInfo16 {
        
        [XmlAttributeAttribute()]
        public string AccountID;

        [XmlAttributeAttribute()]
        public string InvoiceNumber;

        [XmlAttributeAttribute()]
        public string CustomerNameReference;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotal15 {
        
        public CurrencyCode97 CurrencyCode;

        public EMDImageEMDTotalBaseTotal15 BaseTotal;

        public EMDImageEMDTotalTaxTotal15 TaxTotal;

        public EMDImageEMDTotalCommission15 Commission;

        public EMDImageEMDTotalFeeGroup15 FeeGroup;

        public string FeeCalculation;

        [XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotalTaxTotal15 {
        
        [XmlElementAttribute("Tax")]
        public EMDImageEMDTotalTaxTotalTax15[] Tax;

        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotalTaxTotalTax15 {
        
        public string Designator;

        public string Description;

        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [XmlAttributeAttribute()]
        public EMDImageEMDTotalTaxTotalTaxRefundable15 Refundable;

        [XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotalCommission15 {
        
        [XmlAttributeAttribute()]
        public string Type;

        [XmlAttributeAttribute()]
        public int NumberOfDecimals;

        [XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified;

        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotalFeeGroup15 {
        
        [XmlElementAttribute("Fee")]
        public EMDImageEMDTotalFeeGroupFee30[] Fee;

        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotalFeeGroupFee30 {
        
        [XmlElementAttribute(DataType="integer")]
        public string Amount;

        public string Description;

        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;

        [XmlAttributeAttribute()]
        public string ServiceCode;

        [XmlAttributeAttribute()]
        public string SubCode;

        [XmlAttributeAttribute()]
        public string Refundable;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundData15 {
        
        public EMDImageRefundDataCurrencyCode15 CurrencyCode;

        public EMDImageRefundDataPenalty15 Penalty;

        public EMDImageRefundDataTotalRefund15 TotalRefund;

        public EMDImageRefundDataTotalCredit15 TotalCredit;

        public string RefundAuthNumber;

        public WaiverCode18 WaiverCode;

        [XmlElementAttribute(DataType="date")]
        public System.DateTime RefundDate;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataCurrencyCode15 {
        
        [XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string NumberOfDecimals;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataPenalty15 {
        
        public object PenaltyAmount;

        [XmlElementAttribute("Tax")]
        public TaxType19[] Tax;

        public EMDImageRefundDataPenaltyPenaltyCommission15 PenaltyCommission;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataPenaltyPenaltyCommission15 {
        
        [XmlAttributeAttribute()]
        public EMDImageRefundDataPenaltyPenaltyCommissionType15 Type;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataTotalRefund15 {
        
        public EMDImageRefundDataTotalRefundBaseFare15 BaseFare;

        public EMDImageRefundDataTotalRefundTaxes15 Taxes;

        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [XmlAttributeAttribute(DataType="integer")]
        public string Refund;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataTotalRefundTaxes15 {
        
        [XmlElementAttribute("Tax")]
        public EMDImageRefundDataTotalRefundTaxesTax15[] Tax;

        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataTotalRefundTaxesTax15 : TaxType19 {
        
        [XmlAttributeAttribute()]
        public EMDImageRefundDataTotalRefundTaxesTaxRefundable15 Refundable;

        [XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageRefundDataTotalCredit15 {
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [XmlAttributeAttribute()]
        public string Refund;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [XmlRoot("WaiverCode", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class WaiverCode18 {
        
        [XmlAttributeAttribute()]
        public string Type;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageCouponReferenceVoucherImage30 {
        
        public TravelerElementNumber15 TravelerElementNumber;

        public SegmentElementNumber21 SegmentElementNumber;

        public string VoucherNumber;

        public EMDImageCouponReferenceVoucherImageImage15 Image;

        [XmlArrayItemAttribute("WebLink", IsNullable=false)]
        public EMDImageCouponReferenceVoucherImageWebLink15[] WebLinks;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageCouponReferenceVoucherImageImage15 {
        
        [XmlAttributeAttribute()]
        public string Encoding;

        [XmlAttributeAttribute()]
        public string Symbology;

        [XmlAttributeAttribute()]
        public string Format;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageCouponReferenceVoucherImageWebLink15 {
        
        [XmlAttributeAttribute()]
        public EMDImageCouponReferenceVoucherImageWebLinkType15 Type;

        [XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [XmlTextAttribute()]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class EMDImageIndividualID15 {
        
        public string ID;

        public TravelerElementNumber15 TravelerElementNumber;

        public ElementNumber18 ElementNumber;

        [XmlAttributeAttribute()]
        public string Type;
    }
}
