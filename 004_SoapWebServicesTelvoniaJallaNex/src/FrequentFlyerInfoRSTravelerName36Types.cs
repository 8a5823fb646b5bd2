using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    public partial class FrequentFlyerInfoRSTravelerName {
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string MiddleName;
        
        /// <remarks/>
        public string GivenName;
        
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePayment", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class SecurePayment36 : SecurePaymentType36 {
    }

    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("AltTicketingDate", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class AltTicketingDate36 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class Arrival36 {
        
        /// <remarks/>
        public string AirportCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ChangeOfDay;
        
        /// <remarks/>
        public string Terminal;
        
        /// <remarks/>
        public string AirportName;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccount36 : BankAccountType36 {

        /// <remarks/>
        public BankAccountElectronicPaymentSystem36 ElectronicPaymentSystem;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystem36 {
        
        /// <remarks/>
        public string CustomerType;
        
        /// <remarks/>
        public string DocumentType;
        
        /// <remarks/>
        public string DocumentNumber;
        
        /// <remarks/>
        public string BankName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("URL")]
        public BankAccountElectronicPaymentSystemURL36[] URL;
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystemDeviceID36 DeviceID;
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystemIPAddress36 IPAddress;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystemURL36 {
        
        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string LinkURL;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystemDeviceID36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystemIPAddress36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IPAddressCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class CartItemData36 {
        
        /// <remarks/>
        public CartItemDataFormat36 Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified;
        
        /// <remarks/>
        public CartItemDataEncryption36 Encryption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionSpecified;
        
        /// <remarks/>
        public System.Xml.XmlElement Data;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemRef36 : CartItemRefType36 {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class CartItems36 : CartItemsType36 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", AnonymousType=false, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    [System.SerializableAttribute()]
    public partial class CartItemsType36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsTypeCartItem36[] CartItem;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemsTypeCartItem36 {
        
        /// <remarks/>
        public CartItemRefType36 CartItemRef;
        
        /// <remarks/>
        public CartItemData36 CartItemData;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartStatus36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Items;
        
        /// <remarks/>
        public System.DateTime Expiry;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Certificates36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateType36[] Certificate;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class Control37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GUILabel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SameLine;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Pattern;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinChar;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxChar;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomRequest74 {
        
        /// <remarks/>
        public string DialogTitle;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText37[] Instructions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control37[] Control;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton37[] Button;
        
        /// <remarks/>
        public MessageStructure37 OrigMsg;
        
        /// <remarks/>
        public MessageStructure37 Reference;
        
        /// <remarks/>
        public string CancelRefKey;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomRequestText37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomRequestButton37 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ButtonLabel;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Validate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MouseOverText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Width;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    [System.SerializableAttribute()]
    public partial class MessageStructure37 {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomResponse36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public Response36[] Response;
        
        /// <remarks/>
        public CustomResponseButton36 Button;
        
        /// <remarks/>
        public MessageStructure37 Reference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    public partial class Response36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomResponseButton36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class Departure36 {
        
        /// <remarks/>
        public string AirportCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public string Terminal;
        
        /// <remarks/>
        public string AirportName;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class Derivation36 : DerivationType36 {
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class Diagnostics38 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Error38 {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        /// <remarks/>
        public CustomRequest74 CustomRequest;
        
        /// <remarks/>
        public PaymentProcessingSummary49 PaymentProcessingSummary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentIDRef;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentProcessingSummary49 : PaymentProcessingSummaryType36 {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightNumber36 : FlightNumberWithSuffixType38 {
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightNumberWithSuffixType", AnonymousType=false, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightNumberWithSuffixType38 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FlightNumberWithSuffixTypeSuffix38 Suffix;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuffixSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("ForFeitAmounts", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    public partial class ForFeitAmounts36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowForfeitBSPExchange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowHigherTaxesInResidual;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/FrequentFlyerInfoRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ForfeitAmounts36 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitFareAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTaxAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ForfeitTotalAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualFare;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowPenaltyInResidualTaxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowForfeitBSPExchange;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowResidualTaxesInADCTaxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AllowHigherTaxesInResidual;
    }
}
