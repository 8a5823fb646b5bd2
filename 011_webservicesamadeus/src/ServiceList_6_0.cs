using System;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceDetailType6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    public class ServiceCoreType6 {
        
        public ServiceID6 ServiceID;
        
        public ServiceCoreTypeName6 Name;
        
        public ServiceEncodingType6 Encoding;
        
        public TimeLimits6 TimeLimits;
        
        public ServiceCoreTypeFeeMethod6 FeeMethod;
        
        public ServiceDescriptionType6 Descriptions;
        
        public ServiceCoreTypeSettlement6 Settlement;
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType6[] Price;
        
        public ServiceCoreTypeBookingInstructions6 BookingInstructions;
        
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public ServiceCoreTypeAssociations6[] Associations;
        
        public BaggageDeterminingCarrierType6 BaggageDeterminingCarrier;
        
        public string BDC_AnalysisResult;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDetailType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceDetailType6 : ServiceCoreType6 {
        
        public ServiceDetailTypeDetail6 Detail;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceList", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceList6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public ServiceDetailType6[] Service;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCombinations", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCombinations6 : ServiceCombinationType6 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCombinationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCombinationType6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Combination")]
        public ServiceCombinationTypeCombination6[] Combination;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCombinationTypeCombination6 {
        
        public string Rule;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceID", typeof(ServiceID6))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceReference", typeof(string), DataType="token")]
        public object[] Items;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCoupon", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCoupon6 : ServiceCouponType6 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCouponType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCouponType6 {
        
        public string InstantPurchase;
        
        public string FeeBasis;
        
        public ServiceCouponTypeCouponType6 CouponType;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFulfillment", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceFulfillment6 : ServiceFulfillmentType6 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFulfillmentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceFulfillmentType6 {
        
        public ServiceFulfillmentTypeOfferValidDates6 OfferValidDates;
        
        public FulfillmentPartnerType7 Provider;
        
        public ServiceFulfillmentTypeLocation6 Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AirportFulfillmentLocation", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AirportFulfillmentLocation6 : SrvcLocationAirportType6 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvcLocationAirportType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SrvcLocationAirportType6 {
        
        public AirportCode6 AirportCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherFulfillmentLocation", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class OtherFulfillmentLocation6 : SrvcLocationAddressType6 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SrvcLocationAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SrvcLocationAddressType6 {
        
        public Address6 Address;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceEncodingType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceEncodingType6 {
        
        public string RFIC;
        
        public string Type;
        
        public ServiceEncodingTypeCode6 Code;
        
        public ServiceEncodingTypeSubCode6 SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TimeLimits", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TimeLimits6 {
        
        public TimeLimitsPaymentTimeLimit6 PaymentTimeLimit;
        
        public PriceGuaranteeTimeLimit6 PriceGuaranteeTimeLimit;
        
        public DepositTimeLimit6 DepositTimeLimit;
        
        public TicketingTimeLimits6 TicketingTimeLimits;
        
        public NamingTimeLimit6 NamingTimeLimit;
        
        public BilateralTimeLimits6 BilateralTimeLimits;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDescriptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceDescriptionType6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ServiceDescriptionTypeDescription6[] Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServicePriceType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServicePriceType6 {
        
        public CurrencyAmountOptType6 Total;
        
        public ServicePriceTypeRefundableValue6 RefundableValue;
        
        public ServicePriceTypeDetails6 Details;
        
        public TaxDetailType6 Taxes;
        
        public FeeSurchargeType7 Fees;
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerReferences", DataType="token")]
        public string[] PassengerReferences;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServicePriceTypeRefundableValue6 {
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType6))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServicePriceTypeDetailsSubTotal6 {
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing6))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing6))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice6))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice6))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice6))]
        public object Item;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceCoreTypeBookingInstructions6 {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public string[] ZENBEVIAText;
        
        public string Method;
        
        public ServiceCoreTypeBookingInstructionsUpgradeMethod6 UpgradeMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public string Equipment;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceItemQuantityType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceItemQuantityType6 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MinimumQuantity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaximumQuantity;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceItemQuantityRules", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderPayRQ_v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceItemQuantityRules6 : ServiceItemQuantityType6 {
    }
}
