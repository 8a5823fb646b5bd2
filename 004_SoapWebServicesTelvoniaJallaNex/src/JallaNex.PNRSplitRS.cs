namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("UserRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class UserRemark2 {
        
        public string ElementNumber;
        
        public string UserNumber;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UserRemarkInhibitPrint2 InhibitPrint;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("HistoricalRemark", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class HistoricalRemark2 {
        
        public string ElementNumber;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRViewRSTourCode1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingLine", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class AccountingLine2 {
        
        public string ElementNumber;
        
        public TravelerElementNumber23 TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber11[] SegmentElementNumber;
        
        public string LinkCode;
        
        public string VendorText;
        
        public string ChargeCode;
        
        public string ReceiptNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OriginalReceiptNumber;
        
        public Commission5 Commission;
        
        public BaseAmount2 BaseAmount;
        
        public TaxAmount2 TaxAmount;
        
        public string TaxSurcharge;
        
        public string TotalAmount;
        
        public FareApplication2 FareApplication;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareApplicationSpecified;
        
        public Payment2 Payment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfDocuments;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        public AccountingLine2() {
            this.Type = "OTH";
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseAmount", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class BaseAmount2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BaseAmountType2 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxAmount", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class TaxAmount2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxAmountType2 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("Payment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class Payment2 {
        
        public CreditCardInformation4 CreditCardInformation;
        
        public TravelerElementNumber23 TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentType4 Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCardInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class CreditCardInformation4 {
        
        public string CCCode;
        
        public string CCNumber;
        
        public string CardholderLastName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRViewRSAccountingInfo1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AccountNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CompanyNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CostCenter;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingInstructions", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class TicketingInstructions2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SecondaryAction")]
        public SecondaryAction2[] SecondaryAction;
        
        public PricingInstruction2 PricingInstruction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecondaryAction", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class SecondaryAction2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public SecondaryActionCode2 Code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingInstruction", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PricingInstruction2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingInstructionType2 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("History", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class History5 {
        
        [System.Xml.Serialization.XmlElementAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public HistoryText1[] Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class HistoryText1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Category;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActionedBy;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRViewRSEndorsement1 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber11[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PNRViewRSEndorsementFareNumberRef1 FareNumberRef;
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRViewRSEndorsementFareNumberRef1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class PNRViewRSValidatingCarrier1 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber11[] SegmentElementNumber;
        
        public string AirlineCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PendingNotification", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PendingNotification1 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string QueueNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("Air", typeof(PendingNotificationAir1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Message", typeof(PendingNotificationMessage1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("NameChange", typeof(PendingNotificationNameChange1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("PNRSplit", typeof(PendingNotificationPNRSplit1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SpecialServiceRequest", typeof(PendingNotificationSpecialServiceRequest2), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisplayDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DisplayTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationAir1 {
        
        [System.Xml.Serialization.XmlElementAttribute("AscFlight", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationAirAscFlight1[] AscFlight;
        
        [System.Xml.Serialization.XmlElementAttribute("AirlineAction", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationAirAirlineAction1[] AirlineAction;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationAirAscFlight1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public Departure58 Departure;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public Arrival58 Arrival;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public Carrier15 Carrier;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationAirAscFlightActionCode1 ActionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public NumberInParty1 NumberInParty;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationAirAscFlightREAType1 REAType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightData;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationAirAscFlightActionCode1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationAirAscFlightREAType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Context;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationAirAirlineAction1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public Departure58 Departure;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public Arrival58 Arrival;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public Carrier15 Carrier;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationAirAirlineActionActionCode1 ActionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public NumberInParty1 NumberInParty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightData;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationAirAirlineActionActionCode1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationMessage1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object PlacementReason;
        
        [System.Xml.Serialization.XmlElementAttribute("PlacementComment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] PlacementComment;
        
        [System.Xml.Serialization.XmlElementAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] Text;
        
        [System.Xml.Serialization.XmlElementAttribute("Queue", typeof(PendingNotificationMessageQueue1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("Service", typeof(PendingNotificationMessageService1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("TBD", typeof(object), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationMessageQueue1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS", DataType="integer")]
        public string QueueNumber;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS", DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string Time;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationMessageService1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object ServiceLocation;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS", DataType="date")]
        public System.DateTime ServiceDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceDateSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Description;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object DescriptionVariable;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public ServicePrice15 ServicePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PendingNotificationMessageServiceMethod1 Method;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PendingNotificationMessageServiceStatus1 Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PendingNotificationMessageServiceType1 Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationNameChange1 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationNameChangeTravelerName1[] TravelerName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationNameChangeTravelerName1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public NativeGivenName1 NativeGivenName;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public NativeSurname1 NativeSurname;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameData;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationPNRSplit1 {
        
        [System.Xml.Serialization.XmlElementAttribute("NewPNR", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationPNRSplitNewPNR1[] NewPNR;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationPNRSplitNewPNR1 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerName", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PendingNotificationPNRSplitNewPNRTravelerName1[] TravelerName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordLocator;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class PendingNotificationPNRSplitNewPNRTravelerName1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string Surname;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public string GivenName;
        
        [System.Xml.Serialization.XmlElementAttribute("NativeGivenName", Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public NativeGivenName1[] NativeGivenName;
        
        [System.Xml.Serialization.XmlElementAttribute("NativeSurname", Namespace="http://eltatra.com/flx/PNRSplitRS")]
        public NativeSurname1[] NativeSurname;
    }
}
