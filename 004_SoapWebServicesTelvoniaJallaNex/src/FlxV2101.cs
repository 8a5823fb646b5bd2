using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/ProfileDeleteRS")] 
    [XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/ProfileDeleteRS", IsNullable = true)] 
    public class CartItemsBaseType62 {
        
        [XmlElementAttribute("CartItem")] 
        public CartItemsBaseTypeCartItem62[] CartItem;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteRS")] 
    public class CartItemsBaseTypeCartItem62 {
        
        public CartItemRefBaseType62 CartItemRef;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/ProfileDeleteRS")] 
    [XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/ProfileDeleteRS", IsNullable = true)] 
    public class Children62 {
        
        [XmlElementAttribute("Child")] 
        public ChildrenChild62[] Child;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteRS")] 
    public class ChildrenChild62 {
        
        public int Age;
        
        public ChildrenChildExtraBed62 ExtraBed;

        [XmlIgnoreAttribute()] 
        public bool ExtraBedSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/ProfileDeleteRS")] 
    [XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/ProfileDeleteRS", IsNullable = true)] 
    public class CommissionType67 {
        
        [XmlAttributeAttribute()] 
        public CommissionTypeType62 Type;
        
        [XmlAttributeAttribute()] 
        public string CommissionSource;
        
        [XmlTextAttribute()] 
        public decimal Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class FlxTransaction40 {
        
        public string Context;
        
        public ProfileDeleteAssociationRQ ProfileDeleteAssociationRQ;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class ProfileDeleteAssociationRQ {
        
        [XmlElementAttribute("ProfileIndex")] 
        public ProfileIndex9[] ProfileIndex;
        
        public string ReceivedFrom;

        [XmlAttributeAttribute()] 
        public string Version;

        [XmlAttributeAttribute()] 
        public System.DateTime TimeStamp;

        [XmlIgnoreAttribute()] 
        public bool TimeStampSpecified;

        [XmlAttributeAttribute()] 
        public string TransactionIdentifier;

        [XmlAttributeAttribute()] 
        public string PrimaryLangID;

        [XmlAttributeAttribute()] 
        public string AltLangID;

        [XmlAttributeAttribute()] 
        public string TargetSystem;

        [XmlAttributeAttribute()] 
        public string TargetSystemName;

        [XmlAttributeAttribute()] 
        public string ApplicationID;

        [XmlAttributeAttribute()] 
        public string CorrelationID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute("ProfileIndex", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class ProfileIndex9 {
        
        [XmlAttributeAttribute()] 
        public string Type;
        
        [XmlTextAttribute()] 
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class FlxTransactionResponse32 {
        
        public string Context;
        
        public ProfileDeleteAssociationRS ProfileDeleteAssociationRS;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute(Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class ProfileDeleteAssociationRS {
        
        public InfoGroup70 InfoGroup;
        
        public string Status;

        [XmlAttributeAttribute()] 
        public string Version;

        [XmlAttributeAttribute()] 
        public System.DateTime TimeStamp;

        [XmlIgnoreAttribute()] 
        public bool TimeStampSpecified;

        [XmlAttributeAttribute()] 
        public string TransactionIdentifier;

        [XmlAttributeAttribute()] 
        public string PrimaryLangID;

        [XmlAttributeAttribute()] 
        public string AltLangID;

        [XmlAttributeAttribute()] 
        public string TargetSystem;

        [XmlAttributeAttribute()] 
        public string TargetSystemName;

        [XmlAttributeAttribute()] 
        public string ApplicationID;

        [XmlAttributeAttribute()] 
        public string CorrelationID;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class InfoGroup70 {
        
        [XmlElementAttribute("ForInfo")] 
        public ForInfo73[] ForInfo;
        
        [XmlElementAttribute("Error")] 
        public Error71[] Error;
        
        [XmlElementAttribute("MarketingData")] 
        public MarketingData64[] MarketingData;
        
        public InfoGroupBackOffice126 BackOffice;
        
        public InfoGroupFeeGroup63 FeeGroup;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class ForInfo73 {
        
        public string Code;
        
        [XmlElementAttribute("Text")] 
        public string[] Text;
        
        public PaymentProcessingSummary74 PaymentProcessingSummary;

        [XmlAttributeAttribute()] 
        public string Source;

        [XmlAttributeAttribute()] 
        public string SourceRef;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class PaymentProcessingSummary74 : PaymentProcessingSummaryType64 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class Error71 {
        
        public string Code;
        
        [XmlElementAttribute("Text")] 
        public string[] Text;
        
        public CustomRequest126 CustomRequest;
        
        public PaymentProcessingSummary74 PaymentProcessingSummary;

        [XmlAttributeAttribute()] 
        public string ErrorType;

        [XmlAttributeAttribute()] 
        public string Source;

        [XmlAttributeAttribute()] 
        public string SourceRef;

        [XmlAttributeAttribute()] 
        public string SegmentIDRef;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class CustomRequest126 {
        
        public string DialogTitle;
        
        [XmlArrayItemAttribute("Text", IsNullable = false)] 
        public CustomRequestText63[] Instructions;
        
        [XmlElementAttribute("Control")] 
        public Control63[] Control;
        
        [XmlElementAttribute("Button")] 
        public CustomRequestButton63[] Button;
        
        public MessageStructure63 OrigMsg;
        
        public MessageStructure63 Reference;
        
        public string CancelRefKey;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class CustomRequestText63 {
        
        [XmlAttributeAttribute()] 
        public string Type;
        
        [XmlTextAttribute()] 
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class Control63 {
        
        [XmlElementAttribute("Value")] 
        public string[] Value;

        [XmlAttributeAttribute()] 
        public string Type;

        [XmlAttributeAttribute()] 
        public string GUILabel;

        [XmlAttributeAttribute()] 
        public string PNRLabel;

        [XmlAttributeAttribute()] 
        public string MouseOverText;

        [XmlAttributeAttribute()] 
        public string Mandatory;

        [XmlAttributeAttribute()] 
        public string Width;

        [XmlAttributeAttribute()] 
        public string SameLine;

        [XmlAttributeAttribute()] 
        public string Pattern;

        [XmlAttributeAttribute()] 
        public string MinChar;

        [XmlAttributeAttribute()] 
        public string MaxChar;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class CustomRequestButton63 {
        
        [XmlAttributeAttribute()] 
        public string ButtonLabel;

        [XmlAttributeAttribute()] 
        public string Validate;

        [XmlAttributeAttribute()] 
        public string MouseOverText;

        [XmlAttributeAttribute()] 
        public string Width;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = true)] 
    public class MessageStructure63 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    [XmlRootAttribute("MarketingData", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable = false)] 
    public class MarketingData64 {
        
        public MarketingDataMediaContent192 MediaContent;
        
        [XmlArrayItemAttribute("Text", typeof(string), IsNullable = false)] 
        public string[] Message;

        [XmlAttributeAttribute()] 
        public string Source;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class MarketingDataMediaContent192 {
        
        [XmlArrayItemAttribute("Image", IsNullable = false)] 
        public MarketingDataMediaContentImage128[] Images;
        
        [XmlArrayItemAttribute("Link", IsNullable = false)] 
        public MarketingDataMediaContentLink64[] MediaLinks;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class MarketingDataMediaContentImage128 {
        
        public MarketingDataMediaContentImageHeight64 Height;
        
        public MarketingDataMediaContentImageWidth64 Width;
        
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
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class MarketingDataMediaContentImageHeight64 {
        
        [XmlAttributeAttribute()] 
        public string Unit;
        
        [XmlTextAttribute()] 
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class MarketingDataMediaContentImageWidth64 {
        
        [XmlAttributeAttribute()] 
        public string Unit;
        
        [XmlTextAttribute()] 
        public int Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class MarketingDataMediaContentLink64 {
        
        [XmlAttributeAttribute()] 
        public string LinkID;

        [XmlAttributeAttribute()] 
        public string Caption;

        [XmlAttributeAttribute()] 
        public string Type;
        
        [XmlTextAttribute(DataType="anyURI")] 
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class InfoGroupBackOffice126 {
        
        [XmlArrayItemAttribute("Service", IsNullable = false)] 
        public InfoGroupBackOfficeService63[] Services;
        
        public string MerchTxnRef;
        
        public string ReceiptNo;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class InfoGroupBackOfficeService63 {
        
        [XmlElementAttribute("SegmentIDRef")] 
        public SegmentIDRef164[] SegmentIDRef;

        [XmlAttributeAttribute()] 
        public InfoGroupBackOfficeServiceType63 Type;

        [XmlIgnoreAttribute()] 
        public bool TypeSpecified;

        [XmlAttributeAttribute()] 
        public string Text;

        [XmlAttributeAttribute()] 
        public InfoGroupBackOfficeServiceOffer63 Offer;

        [XmlIgnoreAttribute()] 
        public bool OfferSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class InfoGroupFeeGroup63 {
        
        public CurrencyCode64 CurrencyCode;
        
        [XmlElementAttribute("Fee")] 
        public InfoGroupFeeGroupFee63[] Fee;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class InfoGroupFeeGroupFee63 {
        
        [XmlElementAttribute(DataType="integer")] 
        public string Amount;
        
        public string Description;
        
        public InfoGroupFeeGroupFeeTaxes63 Taxes;
        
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
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class InfoGroupFeeGroupFeeTaxes63 {
        
        [XmlElementAttribute("Tax")] 
        public InfoGroupFeeGroupFeeTaxesTax63[] Tax;
        
        [XmlAttributeAttribute(DataType="integer")] 
        public string Amount;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")] 
    public class InfoGroupFeeGroupFeeTaxesTax63 {
        
        public string Designator;
        
        public string Description;

        [XmlAttributeAttribute(DataType="integer")] 
        public string Amount;

        [XmlAttributeAttribute()] 
        public InfoGroupFeeGroupFeeTaxesTaxRefundable63 Refundable;

        [XmlIgnoreAttribute()] 
        public bool RefundableSpecified;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute("SecurePayment", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class SecurePayment63 : SecurePaymentType63 {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute("AltTicketingDate", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class AltTicketingDate63 {
        
        [XmlElementAttribute(DataType="date")] 
        public System.DateTime Date;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class Arrival63 {
        public string AirportCode;
        
        [XmlElementAttribute(DataType="date")] 
        public System.DateTime Date;
        
        [XmlIgnoreAttribute()] 
        public bool DateSpecified;
        
        public string Time;
        
        [XmlElementAttribute(DataType="integer")] 
        public string ChangeOfDay;
        
        public string Terminal;
        
        public string AirportName;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    [XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRQ", IsNullable = false)] 
    public class BankAccount63 : BankAccountType63 {
        
        public BankAccountElectronicPaymentSystem63 ElectronicPaymentSystem;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    public class BankAccountElectronicPaymentSystem63 {
        
        public string CustomerType;
        
        public string DocumentType;
        
        public string DocumentNumber;
        
        public string BankName;
        
        [XmlElementAttribute("URL")] 
        public BankAccountElectronicPaymentSystemURL63[] URL;
        
        public BankAccountElectronicPaymentSystemDeviceID63 DeviceID;
        
        public BankAccountElectronicPaymentSystemIPAddress63 IPAddress;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")] 
    [SerializableAttribute()] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")] 
    public class BankAccountElectronicPaymentSystemURL63 {
        
        public string Description;

        [XmlElementAttribute(DataType="anyURI")] 
        public string LinkURL;
        
        [XmlAttributeAttribute()] 
        public string Status;
    }
}
