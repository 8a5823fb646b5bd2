namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using SimpleSOAPClient.Models;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoBalanceDetailsPaymentDetailsPayments12 {
        
        public Amount9 Amount;
        
        public string PaymentReference;
        
        public string AuthorizationStatus;
        
        public PaymentInfoBalanceDetailsPaymentDetailsPaymentsPaymentType12 PaymentType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoBalanceDetailsPaymentDetailsPaymentsPaymentType12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CCCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoServiceDetails12 {
        
        public TravelerElementNumber9 TravelerElementNumber;
        
        public PaymentInfoServiceDetailsSegmentElementNumber11 SegmentElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PaymentInfoServiceDetailsFlightReferences12[] FlightReferences;
        
        public PaymentInfoServiceDetailsServiceElementNumber11 ServiceElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences")]
        public PaymentInfoServiceDetailsServiceReferences12[] ServiceReferences;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoServiceDetailsSegmentElementNumber11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoServiceDetailsFlightReferences12 {
        
        public string AirlineCode;
        
        public FlightNumber87 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime BookingTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoServiceDetailsServiceElementNumber11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoServiceDetailsServiceReferences12 {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PaymentInfoServiceDetailsServiceReferencesFlightReferences11[] FlightReferences;
        
        public string ServiceLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;
        
        public string Description;
        
        public string DescriptionVariable;
        
        public ServicePrice21 ServicePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoServiceDetailsServiceReferencesFlightReferences11 {
        
        public string AirlineCode;
        
        public FlightNumber87 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentInfoCommission12 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentInfoCommissionType12 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfo9 {
        
        public DocumentNumber14 DocumentNumber;
        
        public PNRIdentificationEMDInfoServiceElementNumber9 ServiceElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences")]
        public PNRIdentificationEMDInfoServiceReferences9[] ServiceReferences;
        
        public TravelerElementNumber9 TravelerElementNumber;
        
        public PNRIdentificationEMDInfoCommission9 Commission;
        
        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public PNRIdentificationEMDInfoAssociation9[] Association;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoServiceElementNumber9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoServiceReferences9 {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationEMDInfoServiceReferencesFlightReferences9[] FlightReferences;
        
        public object ServiceLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;
        
        public object Description;
        
        public object DescriptionVariable;
        
        public ServicePrice21 ServicePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrxRefKey;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoServiceReferencesFlightReferences9 {
        
        public string AirlineCode;
        
        public FlightNumber87 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PymtRef;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoCommission9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRIdentificationEMDInfoCommissionType9 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationEMDInfoAssociation9 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDCoupon;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupInfo", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GroupInfo12 {
        
        public object GroupName;
        
        public object GroupApproval;
        
        [System.Xml.Serialization.XmlElementAttribute("GroupFareDetails")]
        public GroupInfoGroupFareDetails12[] GroupFareDetails;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string GroupSize;
        
        public GroupInfoNameTimeLimit12 NameTimeLimit;
        
        public GroupInfoDepositTimeLimit12 DepositTimeLimit;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string OriginalGroupSize;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GroupInfoGroupFareDetails12 {
        
        public FareBasisCode17 FareBasisCode;
        
        public Amount9 Amount;
        
        public CurrencyCode87 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute("PTC")]
        public object[] PTC;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareBasisCode17 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriceClass;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GroupInfoDepositTimeLimit12 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(Amount9))]
        [System.Xml.Serialization.XmlElementAttribute("CurrencyCode", typeof(CurrencyCode87))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(string))]
        public object[] Items;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationDOCRequest11 {
        
        public PNRIdentificationDOCRequestPendingRequest11 PendingRequest;
        
        public string TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences")]
        public PNRIdentificationDOCRequestFlightReferences11[] FlightReferences;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationDOCRequestPendingRequest11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PNRIdentificationDOCRequestFlightReferences11 {
        
        public string AirlineCode;
        
        public FlightNumber87 FlightNumber;
        
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string DepartureCode;
        
        public string ArrivalCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BookingDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Traveler", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Traveler17 {
        
        public ElementNumber12 ElementNumber;
        
        public TravelerName21 TravelerName;
        
        public Infant17 Infant;
        
        public TravelerAccountInfo10 AccountInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignificantElement;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerName", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelerName21 {
        
        public string Surname;
        
        public string GivenName;
        
        public string Initial;
        
        public string Title;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfBirthSpecified;
        
        public Gender89 Gender;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        public TravelerNameNativeGivenName9 NativeGivenName;
        
        public string NativeSurname;
        
        public string NameRef;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Infant", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Infant17 {
        
        public ElementNumber12 ElementNumber;
        
        public string Surname;
        
        public string GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateOfBirth;
        
        public Gender89 Gender;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelerAccountInfo10 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoiceNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerNameReference;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotal9 {
        
        public CurrencyCode87 CurrencyCode;
        
        public EMDImageEMDTotalBaseTotal9 BaseTotal;
        
        public EMDImageEMDTotalTaxTotal9 TaxTotal;
        
        public EMDImageEMDTotalCommission9 Commission;
        
        public EMDImageEMDTotalFeeGroup9 FeeGroup;
        
        public string FeeCalculation;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDImageEMDTotalTaxTotal9 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDImageEMDTotalTaxTotalTax9[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
}
