using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class SecurePayment : SecurePaymentType {
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class AltTicketingDate {

        [XmlElement(DataType = "date")]
        public System.DateTime Date;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("Arrival", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Arrival1 {

        public string AirportCode;

        [XmlElement(DataType = "date")]
        public System.DateTime Date;

        [XmlIgnore()]
        public bool DateSpecified;

        public string Time;

        [XmlElement(DataType = "integer")]
        public string ChangeOfDay;

        public string Terminal;

        public string AirportName;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class BankAccount : BankAccountType {

        public BankAccountElectronicPaymentSystem ElectronicPaymentSystem;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class BankAccountElectronicPaymentSystem {

        public string CustomerType;

        public string DocumentType;

        public string DocumentNumber;

        public string BankName;

        [XmlElement("URL")]
        public BankAccountElectronicPaymentSystemURL[] URL;

        public BankAccountElectronicPaymentSystemDeviceID DeviceID;

        public BankAccountElectronicPaymentSystemIPAddress IPAddress;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class BankAccountElectronicPaymentSystemURL {

        public string Description;

        [XmlElement(DataType = "anyURI")]
        public string LinkURL;

        [XmlAttribute()]
        public string Status;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class BankAccountElectronicPaymentSystemDeviceID {

        [XmlAttribute()]
        public string TypeCode;

        [XmlAttribute()]
        public string DeviceCode;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class BankAccountElectronicPaymentSystemIPAddress {

        [XmlAttribute()]
        public string TypeCode;

        [XmlAttribute()]
        public string IPAddressCode;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class CartItemData {

        public CartItemDataFormat Format;

        [XmlIgnore()]
        public bool FormatSpecified;

        public CartItemDataEncryption Encryption;

        [XmlIgnore()]
        public bool EncryptionSpecified;

        public System.Xml.XmlElement Data;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class CartItemRef : CartItemRefType {
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class CartItems : CartItemsType {
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
    public class CartItemsType {

        [XmlElement("CartItem")]
        public CartItemsTypeCartItem[] CartItem;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class CartItemsTypeCartItem {

        public CartItemRefType CartItemRef;

        public CartItemData CartItemData;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class CartStatus {

        [XmlElement(DataType = "integer")]
        public string Items;

        public System.DateTime Expiry;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Certificates {

        [XmlElement("Certificate")]
        public CertificateType[] Certificate;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("Control", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Control1 {

        [XmlElement("Value")]
        public string[] Value;

        [XmlAttribute()]
        public string Type;

        [XmlAttribute()]
        public string GUILabel;

        [XmlAttribute()]
        public string PNRLabel;

        [XmlAttribute()]
        public string MouseOverText;

        [XmlAttribute()]
        public string Mandatory;

        [XmlAttribute()]
        public string Width;

        [XmlAttribute()]
        public string SameLine;

        [XmlAttribute()]
        public string Pattern;

        [XmlAttribute()]
        public string MinChar;

        [XmlAttribute()]
        public string MaxChar;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("CustomRequest", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class CustomRequest2 {

        public string DialogTitle;

        [XmlArrayItem("Text", IsNullable = false)]
        public CustomRequestText1[] Instructions;

        [XmlElement("Control")]
        public Control1[] Control;

        [XmlElement("Button")]
        public CustomRequestButton1[] Button;

        public MessageStructure1 OrigMsg;

        public MessageStructure1 Reference;

        public string CancelRefKey;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class CustomRequestText1 {

        [XmlAttribute()]
        public string Type;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class CustomRequestButton1 {

        [XmlAttribute()]
        public string ButtonLabel;

        [XmlAttribute()]
        public string Validate;

        [XmlAttribute()]
        public string MouseOverText;

        [XmlAttribute()]
        public string Width;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MessageStructure", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("MessageStructure", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = true)]
    public class MessageStructure1 {
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class CustomResponse {

        [XmlElement("Response")]
        public Response[] Response;

        public CustomResponseButton Button;

        public MessageStructure1 Reference;

        [XmlAttribute()]
        public string Source;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Response {

        [XmlElement("Value")]
        public string[] Value;

        [XmlAttribute()]
        public string PNRLabel;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    public class CustomResponseButton {

        [XmlAttribute()]
        public string PNRLabel;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("Departure", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Departure1 {

        public string AirportCode;

        [XmlElement(DataType = "date")]
        public System.DateTime Date;

        [XmlIgnore()]
        public bool DateSpecified;

        public string Time;

        public string Terminal;

        public string AirportName;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Derivation : DerivationType {
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("Diagnostics", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Diagnostics2 {

        [XmlAttribute(DataType = "integer")]
        public string ID;

        [XmlText()]
        public string Value;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("Error", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class Error1 {

        public string Code;

        [XmlElement("Text")]
        public string[] Text;

        public CustomRequest2 CustomRequest;

        public PaymentProcessingSummary18 PaymentProcessingSummary;

        [XmlAttribute()]
        public string ErrorType;

        [XmlAttribute()]
        public string Source;

        [XmlAttribute()]
        public string SourceRef;

        [XmlAttribute()]
        public string SegmentIDRef;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot("PaymentProcessingSummary", Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class PaymentProcessingSummary18 : PaymentProcessingSummaryType {
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ", IsNullable = false)]
    public class ForFeitAmounts {

        [XmlElement(DataType = "integer")]
        public string Amount;

        [XmlElement(DataType = "integer")]
        public string ForfeitFareAmount;

        [XmlElement(DataType = "integer")]
        public string ForfeitTaxAmount;

        [XmlElement(DataType = "integer")]
        public string ForfeitTotalAmount;

        [XmlAttribute(DataType = "integer")]
        public string NumberOfDecimals;

        [XmlAttribute()]
        public string AllowPenaltyInResidualFare;

        [XmlAttribute()]
        public string AllowPenaltyInResidualTaxes;

        [XmlAttribute()]
        public string AllowForfeitBSPExchange;

        [XmlAttribute()]
        public string AllowResidualTaxesInADCTaxes;

        [XmlAttribute()]
        public string AllowHigherTaxesInResidual;
    }
}
