using System;
using System.Xml.Serialization;
namespace webservices.travelport {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFeeInfo", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeFeeInfo3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfoRef")]
        public typeFeeInfoTaxInfoRef3[] TaxInfoRef;
        
        public IncludedInBase1 IncludedInBase;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaseAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FeeToken;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus3 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeFeeInfoTaxInfoRef3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedInBase", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class IncludedInBase1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeTaxInfo", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeTaxInfo3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TaxDetail")]
        public TaxDetail3[] TaxDetail;
        
        public IncludedInBase1 IncludedInBase;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CarrierDefinedCategory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightDetailsRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CouponRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginAirport;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationAirport;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxExempted;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxExemptedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetail", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class TaxDetail3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginAirport;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationAirport;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareInfoRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Auxdata", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Auxdata3 {
        
        [System.Xml.Serialization.XmlElementAttribute("Entry")]
        public AuxdataEntry3[] Entry;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Carrier3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Provider", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Provider3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("City", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class City3 : Location3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("CityOrAirport", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class CityOrAirport3 : Location3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PreferCity;
        
        public CityOrAirport3() {
            this.PreferCity = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("CoordinateLocation", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class CoordinateLocation3 : Location3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float latitude;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float longitude;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("RailLocation", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class RailLocation3 : Location3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Credentials", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Credentials3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class CreditCard4 : typeCreditCardType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("CustomizedNameData", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class CustomizedNameData3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("DebitCard", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class DebitCard3 : typePaymentCard3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssueNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("SupplierLocator", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class SupplierLocator3 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef")]
        public typeGeneralReference3[] SegmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SupplierLocatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="dateTime")]
        public System.DateTime CreateDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeGeneralReference", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeGeneralReference3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardAuth", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class CreditCardAuth3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuthResultCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AVSResultCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Message;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FormOfPaymentRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class FormOfPayment4 {
        
        [System.Xml.Serialization.XmlElementAttribute("AgencyPayment", typeof(AgencyPayment3))]
        [System.Xml.Serialization.XmlElementAttribute("AgentVoucher", typeof(AgentVoucher3))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(Certificate3))]
        [System.Xml.Serialization.XmlElementAttribute("Check", typeof(Check3))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard4))]
        [System.Xml.Serialization.XmlElementAttribute("DebitCard", typeof(DebitCard3))]
        [System.Xml.Serialization.XmlElementAttribute("DirectPayment", typeof(DirectPayment3))]
        [System.Xml.Serialization.XmlElementAttribute("EnettVan", typeof(EnettVan3))]
        [System.Xml.Serialization.XmlElementAttribute("MiscFormOfPayment", typeof(MiscFormOfPayment3))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentAdvice", typeof(PaymentAdvice3))]
        [System.Xml.Serialization.XmlElementAttribute("Requisition", typeof(Requisition3))]
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("UnitedNations", typeof(UnitedNations3))]
        public object Item;
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public typeFormOfPaymentPNRReference3[] ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef")]
        public typeGeneralReference3[] SegmentRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FulfillmentType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FulfillmentLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeFulfillmentIDType3 FulfillmentIDType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FulfillmentIDTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FulfillmentIDNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsAgentType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgentText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReuseFOP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Reusable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProfileKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus3 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
        
        public FormOfPayment4() {
            this.IsAgentType = false;
            this.Reusable = false;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("EnettVan", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class EnettVan3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MinPercentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string MaxPercentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string ExpiryDays;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool MultiUse;
        
        public EnettVan3() {
            this.MultiUse = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFormOfPaymentPNRReference", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeFormOfPaymentPNRReference3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ProviderReservationLevel;
        
        public typeFormOfPaymentPNRReference3() {
            this.ProviderReservationLevel = true;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPaymentRef", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class FormOfPaymentRef3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Distance", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Distance3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(DistanceUnits3.MI)]
        public DistanceUnits3 Units;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Direction;
        
        public Distance3() {
            this.Units = DistanceUnits3.MI;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Email", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Email3 {
        
        [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfoRef")]
        public ProviderReservationInfoRef3[] ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EmailID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus3 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MealRequest", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class MealRequest3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Name", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class Name3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Prefix;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string First;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Middle;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Last;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Suffix;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelerProfileId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("ProviderARNKSegment", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public class ProviderARNKSegment3 {
        
        public ProviderARNKSegmentPreviousSegment3 PreviousSegment;
        
        public ProviderARNKSegmentNextSegment3 NextSegment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class ProviderARNKSegmentPreviousSegment3 {
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentRef", typeof(typeSegmentRef4))]
        [System.Xml.Serialization.XmlElementAttribute("HotelReservationRef", typeof(typeNonAirReservationRef4))]
        [System.Xml.Serialization.XmlElementAttribute("PassiveSegmentRef", typeof(typeSegmentRef4))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleReservationRef", typeof(typeNonAirReservationRef4))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType25 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeSegmentRef", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeSegmentRef4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeNonAirReservationRef", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class typeNonAirReservationRef4 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocatorCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    public class ProviderARNKSegmentNextSegment3 {
        
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentRef", typeof(typeSegmentRef4))]
        [System.Xml.Serialization.XmlElementAttribute("HotelReservationRef", typeof(typeNonAirReservationRef4))]
        [System.Xml.Serialization.XmlElementAttribute("PassiveSegmentRef", typeof(typeSegmentRef4))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleReservationRef", typeof(typeNonAirReservationRef4))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType26 ItemElementName;
    }
}
