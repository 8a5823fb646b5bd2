namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;

    #pragma warning disable 1591

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="PaymentCard3Type")]
        [XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class PaymentCard3Type53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="integer")]
            public string IssuerIdentificationNumber;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string Last4DigitsText;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public SecurePaymentVersion2Type53 SecurePaymentVersion2;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public SecureProgramType53 SecureProgram;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public bool SellerOwnCardInd;
        
            [XmlIgnoreAttribute()]
            public bool SellerOwnCardIndSpecified;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string CardBrandText;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="SecurePaymentVersion2Type")]
        [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2Type", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class SecurePaymentVersion2Type53 {
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
            public string AuthenticationMerchantName;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string AuthenticationTokenValue;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string AuthenticationValue;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public CardNumberCollectionCodeType53 CardNumberCollectionCode;
        
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool CardNumberCollectionCodeSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="token")]
            public string DirectoryServerTrxID;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string ElectronicCommerceInd;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public PayerAuthenticationExemptionCodeType53 PayerAuthenticationExemptionCode;
        
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool PayerAuthenticationExemptionCodeSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public PayerAuthenticationFailureToCompleteCodeType53 PayerAuthenticationFailureToCompleteCode;
        
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool PayerAuthenticationFailureToCompleteCodeSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public PaymentTrxChannelCodeType53 PaymentTrxChannelCode;
        
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool PaymentTrxChannelCodeSpecified;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string ProgramProtocolText;
            
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string TrxStatusReasonText;
            
            [System.Xml.Serialization.XmlElementAttribute("TrxStatusText", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public string[] TrxStatusText;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="SecureProgramType")]
        [XmlRootAttribute("SecureProgramType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class SecureProgramType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string EnrollmentStatusText;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string SecurePaymentProgramName;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="PaymentProcessingSummaryType")]
        [XmlRootAttribute("PaymentProcessingSummaryType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class PaymentProcessingSummaryType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public AmountType53 Amount;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public MerchantAccountType53 MerchantAccount;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public OrderAssociationType53 OrderAssociation;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string PaymentID;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public PaymentMethodType63 PaymentMethod;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string PaymentRefID;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public PaymentStatusCodeType53 PaymentStatusCode;
        
            [XmlIgnoreAttribute()]
            public bool PaymentStatusCodeSpecified;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string TypeCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public bool VerificationInd;
        
            [XmlIgnoreAttribute()]
            public bool VerificationIndSpecified;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="MerchantAccountType")]
        [XmlRootAttribute("MerchantAccountType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class MerchantAccountType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public CarrierType53 Carrier;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public CountryType53 Country;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string MerchantCategoryCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string MerchantID;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string MerchantName;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string MerchantRiskText;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="CarrierType")]
        [XmlRootAttribute("CarrierType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class CarrierType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string AirlineDesigCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public bool DuplicateDesigInd;
        
            [XmlIgnoreAttribute()]
            public bool DuplicateDesigIndSpecified;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string Name;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="CountryType")]
        [XmlRootAttribute("CountryType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class CountryType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string CountryCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string CountryName;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="OrderAssociationType")]
        [XmlRootAttribute("OrderAssociationType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class OrderAssociationType53 {
            
            [XmlElementAttribute("OrderItemRefID", Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string[] OrderItemRefID;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string OrderRefID;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="PaymentMethodType")]
        [XmlRootAttribute("PaymentMethodType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class PaymentMethodType63 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public PaymentCardType53 PaymentCard;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="PaymentCardType")]
        [XmlRootAttribute("PaymentCardType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class PaymentCardType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string CardHolderName;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string CardNumber;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string ExpirationDate;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public SecurePaymentAuthenticationInstructionsVersion1Type53 SecurePaymentAuthenticationInstructionsVersion1;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public SecurePaymentAuthenticationInstructionsVersion2Type53 SecurePaymentAuthenticationInstructionsVersion2;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public SecureProgramType53 SecureProgram;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public bool VerificationInd;
        
            [XmlIgnoreAttribute()]
            public bool VerificationIndSpecified;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="SecurePaymentAuthenticationInstructionsVersion1Type")]
        [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion1Type", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class SecurePaymentAuthenticationInstructionsVersion1Type53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string AuthenticationTrxID;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string MerchantDataText;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string PayerAuthenticationRequestText;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="anyURI")]
            public string RedirectionURI;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="anyURI")]
            public string TerminationURI;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="SecurePaymentAuthenticationInstructionsVersion2Type")]
        [XmlRootAttribute("SecurePaymentAuthenticationInstructionsVersion2Type", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class SecurePaymentAuthenticationInstructionsVersion2Type53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public decimal AcquirerBankIdentificationNumber;
            
            [XmlIgnoreAttribute()]
            public bool AcquirerBankIdentificationNumberSpecified;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public bool ChallengeMandateInd;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="anyURI")]
            public string RequestorURI;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="PaymentSupportedMethodsType")]
        [XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class PaymentSupportedMethodsType53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public PaymentCard2Type53 PaymentCard;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string PaymentCardMetadataRefKey;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string PaymentCardRefKey;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string TypeCode;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRDeleteRQ", TypeName="PaymentCard2Type")]
        [XmlRootAttribute("PaymentCard2Type", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
        public class PaymentCard2Type53 {
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string CardBrandCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string CardIssuingCountryCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified, DataType="token")]
            public string CardProductTypeCode;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public string CardTypeText;
            
            [XmlElementAttribute("SecurePaymentAuthenticationVersion", Form=XmlSchemaForm.Unqualified)]
            public SecurePaymentAuthenticationVersionType53[] SecurePaymentAuthenticationVersion;
            
            [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
            public bool VerificationInd;
        
            [XmlIgnoreAttribute()]
            public bool VerificationIndSpecified;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        [XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class Payment_Type {
            
            [XmlElementAttribute("CreditCardInformation", typeof(Payment_TypeCreditCardInformation))]
            [XmlElementAttribute("Other", typeof(Payment_TypeOther))]
            public object Item;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        public class Payment_TypeCreditCardInformation : CreditCardInformationType1 {
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", TypeName="CreditCardInformationType")]
        [XmlRootAttribute("CreditCardInformationType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class CreditCardInformationType1 {
            
            public string CCCode;
            
            public string CCNumber;
            
            public CCExpiration1 CCExpiration;
            
            public TravelerIDRef TravelerIDRef;
            
            public string CardholderFirstName;
            
            public string CardholderLastName;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        [XmlRootAttribute("CCExpiration", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
        public class CCExpiration1 {
            
            [XmlElementAttribute(DataType="integer")]
            public string Month;
            
            [XmlElementAttribute(DataType="integer")]
            public string Year;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        [XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
        public class TravelerIDRef {
            
            [XmlAttributeAttribute()]
            public string RefType;
            
            [XmlTextAttribute()]
            public string Value;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        [XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class DocumentIssueType {
            
            public string Airline;
            
            public DocumentIssueTypeTicketNumber TicketNumber;
            
            public string CheckDigit;
            
            [XmlElementAttribute("Coupon")]
            public int[] Coupon;
            
            public string LastConjunctionDigits;
            
            public string LasConjuctionCheckDigit;
            
            [XmlElementAttribute("ConjunctionCoupon")]
            public string[] ConjunctionCoupon;
            
            [XmlElementAttribute("CityCode", typeof(string))]
            [XmlElementAttribute("IATACode", typeof(string))]
            [XmlChoiceIdentifierAttribute("ItemElementName")]
            public string Item;
            
            [XmlIgnoreAttribute()]
            public ItemChoiceType1 ItemElementName;
            
            [XmlElementAttribute(DataType="date")]
            public System.DateTime DateOfIssue;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        public class DocumentIssueTypeTicketNumber {
            
            [XmlAttributeAttribute()]
            public DocumentIssueTypeTicketNumberType Type;
            
            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", TypeName="SourceStdAttributes")]
        [XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class SourceStdAttributes53 {
            
            [XmlAttributeAttribute()]
            public string Source;
            
            [XmlAttributeAttribute()]
            public string Version;
            
            [XmlAttributeAttribute()]
            public System.DateTime TimeStamp;
        
            [XmlIgnoreAttribute()]
            public bool TimeStampSpecified;
            
            [XmlAttributeAttribute()]
            public string TransactionIdentifier;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", TypeName="SegmentIDRef")]
        [XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class SegmentIDRef62 {
            
            [XmlAttributeAttribute()]
            public string OFFPoint;
            
            [XmlAttributeAttribute()]
            public string ONPoint;
            
            [XmlAttributeAttribute()]
            public string RefType;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", TypeName="RequestForCarLocation")]
        [XmlRootAttribute("RequestForCarLocation", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class RequestForCarLocation52 {
            
            public string CityCode;
            
            public string Category;
            
            public string Number;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [XmlIncludeAttribute(typeof(Media52))]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", TypeName="MediaType")]
        [XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=true)]
        public class MediaType52 {
            
            public string Url;
            
            public MediaTypeWidth52 Width;
            
            public MediaTypeHeight52 Height;
            
            public MediaTypeType52 Type;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
        public class MediaTypeWidth52 {
            
            [XmlAttributeAttribute()]
            public MediaSizeUnitType52 Unit;
            
            [XmlTextAttribute()]
            public int Value;
        }

#pragma warning restore 1591
}
