namespace SoapWebServices.Telvonia.JallaNex {
    /// <summary>
    /// A name, or names, and address(es) of an organization that is bearing an 
    /// overall risk for a travel agency account and which has a business relationship 
    /// with one or more travel agencies or sales outlets.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MerchantAccountType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MerchantAccountType58 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CarrierType58 Carrier;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CountryType58 Country;
        /// <summary>
        /// Also known as 'Merchant Category Code (MCC)' is 4-digit UATP assigned code, 
        /// used to identify the individual merchant category of the Sponsoring Merchant 
        /// providing the goods or services.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MerchantCategoryCode;
        /// <summary>
        /// Identification of a Merchant, taken from the Carrier Coding Scheme as defined 
        /// by the Airlines. This identification provides unique identification of an 
        /// Airline within the BSP scheme.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MerchantID;
        /// <summary>
        /// The trade name of the Merchant that may be different from the corporate 
        /// name, and which is commonly used to identify it in the marketplace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string MerchantName;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MerchantRiskText;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarrierType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarrierType58 {
        /// <summary>
        /// Airline code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AirlineDesigCode;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DuplicateDesigInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        /// <summary>
        /// Airline name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string Name;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CountryType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CountryType58 {
        /// <summary>
        /// The code that identifies the country of the merchant.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string CountryCode;
        /// <summary>
        /// The name of the country of the merchant.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string CountryName;
    }

    /// <summary>
    /// Used to reference order level information from within each OrderItem
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderAssociationType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderAssociationType58 {
        /// <summary>
        /// Unique values identifying each order item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string[] OrderItemRefID;
        /// <summary>
        /// Unique values identifying the order. For this purpose, an order (i.e. the items 
        /// that are grouped under this OrderRefID) would be for a set of products that 
        /// are to be ordered, delivered, invoiced, and paid for together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string OrderRefID;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentMethodType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentMethodType68 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PaymentCardType58 PaymentCard;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentCardType58 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string CardHolderName;
        /// <summary>
        /// The Cardholder's account number that identifies the card issuer and the individual 
        /// cardholder.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CardNumber;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpirationDate;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecurePaymentAuthenticationInstructionsVersion1Type58 SecurePaymentAuthenticationInstructionsVersion1;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecurePaymentAuthenticationInstructionsVersion2Type58 SecurePaymentAuthenticationInstructionsVersion2;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecureProgramType58 SecureProgram;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VerificationInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAuthenticationInstructionsVersion1Type58 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string AuthenticationTrxID;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MerchantDataText;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PayerAuthenticationRequestText;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
        public string RedirectionURI;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
        public string TerminationURI;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SecurePaymentAuthenticationInstructionsVersion2Type58 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal AcquirerBankIdentificationNumber;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AcquirerBankIdentificationNumberSpecified;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ChallengeMandateInd;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
        public string RequestorURI;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentSupportedMethodsType58 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PaymentCard2Type58 PaymentCard;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string PaymentCardMetadataRefKey;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string PaymentCardRefKey;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string TypeCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PaymentCard2Type58 {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string CardBrandCode;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string CardIssuingCountryCode;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
        public string CardProductTypeCode;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CardTypeText;
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAuthenticationVersion", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecurePaymentAuthenticationVersionType58[] SecurePaymentAuthenticationVersion;
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VerificationInd;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationIndSpecified;
    }

    /// <summary>
    /// A collection of conversation and routing attributes
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SourceStdAttributes58 {
        /// <summary>
        /// Indicates the source information, how this request was created by this trusted 
        /// source with this certain version.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        /// <summary>
        /// Indicates the version number of the application sending the request.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        /// <summary>
        /// Timestamp preceded by the value 1 as a discriminator, received from the application 
        /// sending the request that can be used to sequence the responses.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SegmentIDRef67 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RequestForCarLocation57 {
        /// <summary>
        /// Optional. Code of the City.
        /// </summary>
        public string CityCode;
        /// <summary>
        /// Optional. Car Category that you want to request to the GDS.
        /// </summary>
        public string Category;
        /// <summary>
        /// Optional. Can be used if a number was selected.
        /// </summary>
        public string Number;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media57))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaType57 {
        /// <summary>
        /// Specifies media designated by a reference that works in a particular way, 
        /// i.e. a URL
        /// </summary>
        public string Url;
        /// <summary>
        /// Optional. Specifies dimensions offered by a media in horizontal direction.
        /// </summary>
        public MediaTypeWidth57 Width;
        /// <summary>
        /// Optional. Specifies the dimension offered by a media in the vertical direction
        /// </summary>
        public MediaTypeHeight57 Height;
        /// <summary>
        /// Optional. Specifies the IANA media types
        /// </summary>
        public MediaTypeType57 Type;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaTypeWidth57 {
        /// <summary>
        /// Optional. It specifies the unit system with which the application can interpret 
        /// dimensions, i.e. pixel, inches, centimeters etc.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType57 Unit;
        /// <summary>
        /// Specifies the width of media object in specified unit
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaTypeHeight57 {
        /// <summary>
        /// Optional. It specifies the unit system with which the application can interpret 
        /// dimensions, i.e. pixel, inches, centimeters etc.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType57 Unit;
        /// <summary>
        /// Height in specified unit
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    /// <summary>
    /// Describes the marketing media to the carrier. This entity will represent references 
    /// to URI resources which should provide more details about a certain item being 
    /// ancillary or product.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Media", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("Media", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Media57 : MediaType57 {
        [System.Xml.Serialization.XmlElementAttribute("Preview")]
        public MediaType57[] Preview;
        /// <summary>
        /// Description of this specific media-resource
        /// </summary>
        public string Description;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataType57 {
        public MarketingDataTypeMediaContent171 MediaContent;
        /// <summary>
        /// Promotional message from the Carrier for various products including flights, 
        /// etc. The promotional message will be listed in order of sequence of message 
        /// numbers.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        /// <summary>
        /// Data Source for the Legal and marketing consent message to communicate with 
        /// traveler signed-up for any subscriptions. Final object that will allow author 
        /// libraries to enhance the text based on a certain source.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    public class MarketingDataTypeMediaContent171 {
        [System.Xml.Serialization.XmlArrayItemAttribute("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage114[] Images;
        [System.Xml.Serialization.XmlArrayItemAttribute("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink57[] MediaLinks;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentImage114 {
        public MarketingDataTypeMediaContentImageHeight57 Height;
        public MarketingDataTypeMediaContentImageWidth57 Width;
        public string ImageData;
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentImageHeight57 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentImageWidth57 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketingDataTypeMediaContentLink57 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationType57 {
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Certificate", typeof(DerivationTypeCertificate57))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Discount", typeof(DerivationTypeDiscount57))]
        [System.Xml.Serialization.XmlElementAttribute("PromoCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TourCode", typeof(DerivationTypeTourCode57))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType73[] ItemsElementName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeCertificate57 {
        public string Number;
        /// <summary>
        /// Optional.
        /// </summary>
        public DerivationTypeCertificateProgramName57 ProgramName;
        /// <summary>
        /// The details of the individual or organization that may benefit from or who 
        /// may be associated with this promotional certificate.
        /// </summary>
        public DerivationTypeCertificateHolder57 Holder;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeCertificateProgramName57 {
        /// <summary>
        /// Optional. It is a subtype reference to further classify the promotion certificate. 
        /// Good to classify predefined types
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeCertificateHolder57 {
        /// <summary>
        /// Optional. One of the following is required:
        /// 1) OwnerID (of type airlineOwnerID) + FQTVNumber
        /// 2) IATA
        /// 3) CorpID
        /// 4) FQTVNumber
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        /// <summary>
        /// Optional. This is the "third party" identifier for the IATA queried. Only 
        /// present if on the agency profile.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        /// <summary>
        /// Optional. This is the FQTV number - specific accounts are identified by specific 
        /// owner codes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeDiscount57 {
        /// <summary>
        /// Optional. Carriers may identify promotional offers by values such as type, 
        /// promotional code, certificates, tour code or payment method, etc. for limitating 
        /// purposes or to force a lowest fare (filtering based on number of attributes).
        /// </summary>
        public string DiscountID;
        /// <summary>
        /// Optional. Used in conjunction with DiscountID above or in combination of other 
        /// promotional code, the certificate number, tour code or a payment method, etc.
        /// </summary>
        public string TicketDesignator;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeTourCode57 {
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// Provides details about a certificate or voucher that may be applied to the purchase 
    /// of a ticket, receipt or other product or service.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CertificateType", Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateType57 {
        /// <summary>
        /// Optional. The official number of the certificate
        /// </summary>
        public string Number;
        /// <summary>
        /// Optional. The carrier issuing this certificate
        /// </summary>
        public string IssuingAirline;
        /// <summary>
        /// Optional. Use to identify the promotion, program or event the certificate 
        /// has been made for.
        /// </summary>
        public CertificateTypeProgramName57 ProgramName;
        /// <summary>
        /// Optional. The name of the certificate
        /// </summary>
        public string CertificateName;
        /// <summary>
        /// Optional. Value(s) used in the calculation of price(s)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CreditsUsed;
        /// <summary>
        /// Optional. The party who has the right to use this certificate. The holder 
        /// element could be considered somewhat equivalent to a ContractHolder.
        /// </summary>
        public CertificateTypeHolder57 Holder;
        /// <summary>
        /// Optional. Enhanced certificate segment reference
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef157[] SegmentIDRef;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateTypeProgramName57 {
        /// <summary>
        /// Optional. It is a subtype reference to further classify the program or promotion 
        /// name. Good to identify predefined types
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        /// <summary>
        /// The name of the promotion, program or event.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateTypeHolder57 {
        /// <summary>
        /// Optional. One of the following is required if Text is omitted:
        /// 1) OwnerID (of type airlineOwnerID) + FQTVNumber
        /// 2) IATA
        /// 3) CorpID
        /// 4) FQTVNumber
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        /// <summary>
        /// Optional. This is the "third party" identifier for the IATA queried. Only 
        /// present if on the agency profile.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        /// <summary>
        /// Optional. This is the FQTV number - specific accounts are identified by specific 
        /// owner codes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        /// <summary>
        /// The name of the holder.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/PNRSplitRQ", IsNullable=false)]
    public class SegmentIDRef157 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
