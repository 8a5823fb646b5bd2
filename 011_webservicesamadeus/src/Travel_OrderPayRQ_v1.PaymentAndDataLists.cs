namespace webservices.amadeus {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCardType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class PaymentCardType7 {
        
        /// <remarks/>
        public string CardNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MaskedCardID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TokenizedCardID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SeriesCode;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public ProperNameType1 CardIssuerName;
        
        /// <remarks/>
        public string CardTypeText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CreditCardVendorCode;

        /// <remarks/>
        public string EffectiveDate;

        /// <remarks/>
        public string ExpirationDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ReconciliationID;
        
        /// <remarks/>
        public PostalAddressType5 CardholderContactInfo;
        
        /// <remarks/>
        public SurchargeType4 Surcharge;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class SurchargeType4 {
        
        /// <remarks/>
        public AmountType7 TotalAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "VoucherType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("VoucherType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class VoucherType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VoucherID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EffectiveDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpirationDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;
        
        /// <remarks/>
        public AmountType7 RemainingAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class OfferAssociationType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OfferRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OwnerCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ResponseRefID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class SecurePaymentAuthenticationVersionType2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
        public string[] CardEnrollmentVersionText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
        public string[] SupportedVersionText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion2Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class SecurePaymentVersion2Type2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationMerchantName;
        
        /// <remarks/>
        public string AuthenticationTokenValue;        
        /// <remarks/>
        public string AuthenticationValue;
        
        /// <remarks/>
        public CardNumberCollectionCodeType2 CardNumberCollectionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberCollectionCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DirectoryServerTrxID;
        
        /// <remarks/>
        public string ElectronicCommerceInd;
        
        /// <remarks/>
        public PayerAuthenticationExemptionCodeType2 PayerAuthenticationExemptionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationExemptionCodeSpecified;
        
        /// <remarks/>
        public PayerAuthenticationFailureToCompleteCodeType2 PayerAuthenticationFailureToCompleteCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayerAuthenticationFailureToCompleteCodeSpecified;
        
        /// <remarks/>
        public PaymentTrxChannelCodeType2 PaymentTrxChannelCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTrxChannelCodeSpecified;
        
        /// <remarks/>
        public string ProgramProtocolText;
        
        /// <remarks/>
        public string TrxStatusReasonText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrxStatusText")]
        public string[] TrxStatusText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentVersion1Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion1Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class SecurePaymentVersion1Type2 {
        
        /// <remarks/>
        public string PayerAuthenticationResponseText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion1Type2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AuthenticationTrxID;
        
        /// <remarks/>
        public string MerchantDataText;
        
        /// <remarks/>
        public string PayerAuthenticationRequestText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RedirectionURI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string TerminationURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class SecurePaymentAuthenticationInstructionsVersion2Type2 {
        
        /// <remarks/>
        public decimal AcquirerBankIdentificationNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        
        /// <remarks/>
        public bool ChallengeMandateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string RequestorURI;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingRefType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingRefType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BookingRefType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BookingID;
        
        /// <remarks/>
        public BookingRefTypeCodeType1 TypeCode;
        
        /// <remarks/>
        public BookingEntityType4 BookingEntity;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingRefTypeCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingRefTypeCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BookingRefTypeCodeType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "token")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingEntityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BookingEntityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BookingEntityType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Carrier", typeof(CarrierType5))]
        [System.Xml.Serialization.XmlElementAttribute("Org", typeof(OrgType5))]
        public object Item;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrgType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrgType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class OrgType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string OrgID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class OrderType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OwnerCode;
        
        /// <remarks/>
        public OwnerTypeCodeType4 OwnerTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string WebAddressURI;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemType1[] OrderItem;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class OrderItemType1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OwnerCode;
        
        /// <remarks/>
        public OwnerTypeCodeType4 OwnerTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DataListsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DataListsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class DataListsType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable = false)]
        public BaggageAllowanceType5[] BaggageAllowanceList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosure", IsNullable = false)]
        public BaggageDisclosureType4[] BaggageDisclosureList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfo", IsNullable = false)]
        public ContactInfoType6[] ContactInfoList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ContentSource", IsNullable = false)]
        public ListOfContentSourceTypeContentSource6[] ContentSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable = false)]
        public FareListFareGroup6[] FareList;
        
        /// <remarks/>
        public InstructionsList6 InstructionsList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Media", IsNullable = false)]
        public MediaType4[] MediaList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OriginDest", IsNullable = false)]
        public OriginDestType4[] OriginDestList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxJourney", IsNullable = false)]
        public PaxJourneyType4[] PaxJourneyList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Pax", IsNullable = false)]
        public PaxType4[] PaxList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaxSegment", IsNullable = false)]
        public PaxSegmentType4[] PaxSegmentList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable = false)]
        public PriceClassType4[] PriceClassList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatProfile", IsNullable = false)]
        public SeatProfileType4[] SeatProfileList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable = false)]
        public ServiceDefinitionType4[] ServiceDefinitionList;
        
        /// <remarks/>
        public ListOfOfferTermsType6 TermsList;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BaggageAllowanceType5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BaggageAllowanceID;
        
        /// <remarks/>
        public BaggageTypeCodeType4 TypeCode;
        
        /// <remarks/>
        public string ApplicableBagText;
        
        /// <remarks/>
        public string ApplicablePartyText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WeightAllowance")]
        public WeightAllowanceType4[] WeightAllowance;
        
        /// <remarks/>
        public BDC_Type4 BDC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DimensionAllowance")]
        public DimensionAllowanceType4[] DimensionAllowance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceAllowance")]
        public PieceAllowanceType4[] PieceAllowance;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WeightAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("WeightAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class WeightAllowanceType4 {
        
        /// <remarks/>
        public MeasureType6 MaximumWeightMeasure;
        
        /// <remarks/>
        public string ApplicableBagText;
        
        /// <remarks/>
        public string ApplicablePartyText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class MeasureType6 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string UnitCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BDC_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BDC_Type", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BDC_Type4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierDesigCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CarrierName;
        
        /// <remarks/>
        public BagRuleCodeType4 BagRuleCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BagRuleCodeSpecified;
        
        /// <remarks/>
        public string BDCAnalysisResultCode;
        
        /// <remarks/>
        public string BDCReasonText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DimensionAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DimensionAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class DimensionAllowanceType4 {
        
        /// <remarks/>
        public string BaggageDimensionCategory;
        
        /// <remarks/>
        public MeasureType6 MaxMeasure;
        
        /// <remarks/>
        public MeasureType6 MinMeasure;
        
        /// <remarks/>
        public string ApplicableBagText;
        
        /// <remarks/>
        public string ApplicablePartyText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PieceAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PieceAllowanceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class PieceAllowanceType4 {
        
        /// <remarks/>
        public string ApplicablePartyText;
        
        /// <remarks/>
        public decimal TotalQty;
        
        /// <remarks/>
        public string TypeText;
        
        /// <remarks/>
        public string ApplicableBagText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public string[] Desc;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceDimensionAllowance")]
        public DimensionAllowanceType4[] PieceDimensionAllowance;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PieceWeightAllowance")]
        public WeightAllowanceType4[] PieceWeightAllowance;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BaggageDisclosureType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string BaggageDisclosureID;
        
        /// <remarks/>
        public BaggageDisclosureRuleTypeCodeType4 RuleTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CommercialAgreementID;
        
        /// <remarks/>
        public bool DeferralInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;
        
        /// <remarks/>
        public bool FixedPrePaidInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified;
        
        /// <remarks/>
        public bool CheckInChargesInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckInChargesIndSpecified;
        
        /// <remarks/>
        public BDC_Type4 BDC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Desc")]
        public DescType4[] Desc;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DescType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DescType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class DescType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string DescID;
        
        /// <remarks/>
        public string DescText;
        
        /// <remarks/>
        public string MarkupStyleText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Media")]
        public MediaType4[] Media;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class MediaType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MediaID;
        
        /// <remarks/>
        public BinaryObjectType3 BinaryObject;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DescText")]
        public string[] DescText;
        
        /// <remarks/>
        public MeasureType6 FileSizeMeasure;
        
        /// <remarks/>
        public MeasureType6 HeightMeasure;
        
        /// <remarks/>
        public MeasureType6 WidthMeasure;
        
        /// <remarks/>
        public string HintText;
        
        /// <remarks/>
        public string RenderingInstructionsText;
        
        /// <remarks/>
        public string RenderingMethodText;
        
        /// <remarks/>
        public string RenderingOutputFormatText;
        
        /// <remarks/>
        public string RenderingOverviewText;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BinaryObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BinaryObjectType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class BinaryObjectType3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string CharacterSetCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string MIMECode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string EncodingCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string FileName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "anyURI")]
        public string UniformResourceID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "base64Binary")]
        public byte[] Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OriginDestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OriginDestType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable = true)]
    public class OriginDestType4 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OriginDestID;
        
        /// <remarks/>
        public IATA_LocationCodeType1 OriginCode;
        
        /// <remarks/>
        public IATA_LocationCodeType1 DestCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaxJourneyRefID", DataType = "token")]
        public string[] PaxJourneyRefID;
    }
}
