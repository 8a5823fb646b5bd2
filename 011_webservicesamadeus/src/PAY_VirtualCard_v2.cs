namespace webservices.amadeus
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2", IsNullable=false)]
    public class AMA_PAY_DeleteVirtualCardRQ {
        [System.Xml.Serialization.XmlArrayItemAttribute("Reference", IsNullable=false)]
        public AMA_PAY_DeleteVirtualCardRQReference[] References;
        
        [System.Xml.Serialization.XmlElementAttribute("Reason")]
        public AMA_PAY_DeleteVirtualCardRQReason[] Reason;
        
        public NotificationType Notification;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget1 Target;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNmbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNmbrSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode1 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    public class AMA_PAY_DeleteVirtualCardRQReason {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Label;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class NotificationType {
        
        [System.Xml.Serialization.XmlElementAttribute("To")]
        public NotificationTypeTO[] To;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public NotificationTypeComment[] Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string Language;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2", IsNullable=false)]
    public class AMA_PAY_DeleteVirtualCardRS {
        
        [System.Xml.Serialization.XmlElementAttribute("Failure", typeof(AMA_PAY_DeleteVirtualCardRSFailure))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(AMA_PAY_DeleteVirtualCardRSSuccess))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget1 Target;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNmbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNmbrSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode1 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2", IsNullable=false)]
    public class AMA_PAY_GenerateVirtualCardRQ {
        
        public AMA_PAY_GenerateVirtualCardRQVirtualCard VirtualCard;
        
        public NotificationType Notification;
        
        public AMA_PAY_GenerateVirtualCardRQReportingInfo ReportingInfo;
        
        public ReservationType Reservation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget1 Target;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNmbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNmbrSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode1 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    public class AMA_PAY_GenerateVirtualCardRQVirtualCard {
        
        public VirtualCardAccountType Account;
        
        public CardRestrictionsType Limitations;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnCVV;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnCVVSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string DecimalPlaces;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class VirtualCardAccountType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyId;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class CardRestrictionsType {
        
        public CardRestrictionsTypeAllowedTransactions AllowedTransactions;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrencyCode", IsNullable=false)]
        public string[] CurrencyList;
        
        [System.Xml.Serialization.XmlElementAttribute("Merchant")]
        public CardRestrictionsTypeMerchant[] Merchant;
        
        public CardRestrictionsTypeValidityPeriod ValidityPeriod;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class CardRestrictionsTypeValidityPeriod {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime StartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime EndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class ReportingInfoType {
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalInfo")]
        public ReportingInfoTypeAdditionalInfo[] AdditionalInfo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class ReportingInfoTypeAdditionalInfo {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class ReservationType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Traveler", IsNullable=false)]
        public TTR_ActorType[] Travelers;
        
        [System.Xml.Serialization.XmlElementAttribute("Transport")]
        public ReservationTypeTransport[] Transport;
        
        public ReservationTypeAccommodation Accommodation;
        
        public ReservationTypeActivity Activity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string ExternalID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime CreationDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationDateSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2", IsNullable=false)]
    public class AMA_PAY_GenerateVirtualCardRS {
        
        [System.Xml.Serialization.XmlElementAttribute("Failure", typeof(AMA_PAY_GenerateVirtualCardRSFailure))]
        [System.Xml.Serialization.XmlElementAttribute("Success", typeof(AMA_PAY_GenerateVirtualCardRSSuccess))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EchoToken;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTarget1 Target;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TargetSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNmbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNmbrSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ReplyTypeTransactionStatusCode1 TransactionStatusCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="language")]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetransmissionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetransmissionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_Types_v1")]
    public class VirtualCardDetailsType {
        
        public CardType Card;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Reference", IsNullable=false)]
        public VirtualCardDetailsTypeReference[] References;
        
        public string Provider;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Value", IsNullable=false)]
        public VirtualCardAmountType[] Values;
        
        public VirtualCardAccountType Account;
        
        public CardRestrictionsType Limitations;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdatedTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdatedTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreationTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreationUser;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreationOffice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardStatus;
    }
}
