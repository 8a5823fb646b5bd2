using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices
{
    namespace Telvonia.JallaNex
    {
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThroughAttribute()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        [XmlRootAttribute("EMDExchangeInfo", Namespace="http://eltatra.com/flx/TicketEMDIssueRS", IsNullable=false)]
        public class EMDExchangeInfo17 {
            public EMDExchangeInfoOriginalEMD9 OriginalEMD;
            
            [XmlArrayItemAttribute("DocNumber", DataType="integer", IsNullable=false)]
            public string[] IssueInExchangeFor;
            
            public string PreviousExchanges;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDExchangeInfoOriginalEMD9 {
            [XmlElementAttribute("DocNumber")]
            public EMDExchangeInfoOriginalEMDDocNumber9[] DocNumber;
            
            [XmlElementAttribute(DataType="date")]
            public System.DateTime OriginalIssueDate;
            
            [XmlIgnoreAttribute()]
            public bool OriginalIssueDateSpecified;
            
            public string OriginalIssuePlace;
            
            public string IATA;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDExchangeInfoOriginalEMDDocNumber9 {
            [XmlElementAttribute("CouponNumber", DataType="integer")]
            public string[] CouponNumber;
            
            [XmlAttributeAttribute()]
            public string Number;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundData8 {
            public EMDImageRefundDataCurrencyCode8 CurrencyCode;
            
            public EMDImageRefundDataPenalty8 Penalty;
            
            public EMDImageRefundDataTotalRefund8 TotalRefund;
            
            public EMDImageRefundDataTotalCredit8 TotalCredit;
            
            public string RefundAuthNumber;
            
            public WaiverCode11 WaiverCode;
            
            [XmlElementAttribute(DataType="date")]
            public System.DateTime RefundDate;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataCurrencyCode8 {
            [XmlAttributeAttribute(DataType="nonNegativeInteger")]
            public string NumberOfDecimals;
            
            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataPenalty8 {
            public object PenaltyAmount;
            
            [XmlElementAttribute("Tax")]
            public TaxType12[] Tax;
            
            public EMDImageRefundDataPenaltyPenaltyCommission8 PenaltyCommission;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataPenaltyPenaltyCommission8 {
            [XmlAttributeAttribute()]
            public EMDImageRefundDataPenaltyPenaltyCommissionType8 Type;
            
            [XmlTextAttribute()]
            public string Value;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataTotalRefund8 {
            public EMDImageRefundDataTotalRefundBaseFare8 BaseFare;
            
            public EMDImageRefundDataTotalRefundTaxes8 Taxes;
            
            [XmlAttributeAttribute(DataType="integer")]
            public string Amount;
            
            [XmlAttributeAttribute(DataType="integer")]
            public string Refund;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataTotalRefundBaseFare8 {
            [XmlAttributeAttribute(DataType="integer")]
            public string Amount;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataTotalRefundTaxes8 {
            [XmlElementAttribute("Tax")]
            public EMDImageRefundDataTotalRefundTaxesTax8[] Tax;
            
            [XmlAttributeAttribute(DataType="integer")]
            public string Amount;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataTotalRefundTaxesTax8 : TaxType12 {
            [XmlAttributeAttribute()]
            public EMDImageRefundDataTotalRefundTaxesTaxRefundable8 Refundable;
            
            [XmlIgnoreAttribute()]
            public bool RefundableSpecified;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageRefundDataTotalCredit8 {
            [XmlAttributeAttribute(DataType="integer")]
            public string Amount;
            
            [XmlAttributeAttribute()]
            public string Refund;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageCouponReference8 {
            public EMDImageCouponReferenceVoucherImage16 VoucherImage;
            
            [XmlAttributeAttribute()]
            public string CouponNumber;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageCouponReferenceVoucherImage16 {
            public TravelerElementNumber8 TravelerElementNumber;
            
            public SegmentElementNumber14 SegmentElementNumber;
            
            public string VoucherNumber;
            
            public EMDImageCouponReferenceVoucherImageImage8 Image;
            
            [XmlArrayItemAttribute("WebLink", IsNullable=false)]
            public EMDImageCouponReferenceVoucherImageWebLink8[] WebLinks;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageCouponReferenceVoucherImageImage8 {
            [XmlAttributeAttribute()]
            public string Encoding;
            
            [XmlAttributeAttribute()]
            public string Symbology;
            
            [XmlAttributeAttribute()]
            public string Format;

            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageCouponReferenceVoucherImageWebLink8 {
            [XmlAttributeAttribute()]
            public EMDImageCouponReferenceVoucherImageWebLinkType8 Type;
            
            [XmlIgnoreAttribute()]
            public bool TypeSpecified;
            
            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
        public class EMDImageIndividualID8 {
            public string ID;
            
            public TravelerElementNumber8 TravelerElementNumber;
            
            public ElementNumber11 ElementNumber;
            
            [XmlAttributeAttribute()]
            public string Type;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("SecurePayment", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class SecurePayment85 : SecurePaymentType85 {
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("AltTicketingDate", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class AltTicketingDate85 {
            [XmlElementAttribute(DataType="date")]
            public System.DateTime Date;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class BankAccount85 : BankAccountType85 {
            public BankAccountElectronicPaymentSystem85 ElectronicPaymentSystem;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class BankAccountElectronicPaymentSystem85 {
            public string CustomerType;

            public string DocumentType;

            public string DocumentNumber;

            public string BankName;
            
            [XmlElementAttribute("URL")]
            public BankAccountElectronicPaymentSystemURL85[] URL;
            
            public BankAccountElectronicPaymentSystemDeviceID85 DeviceID;
            
            public BankAccountElectronicPaymentSystemIPAddress85 IPAddress;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class BankAccountElectronicPaymentSystemURL85 {
            public string Description;
            
            [XmlElementAttribute(DataType="anyURI")]
            public string LinkURL;
            
            [XmlAttributeAttribute()]
            public string Status;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class BankAccountElectronicPaymentSystemDeviceID85 {
            [XmlAttributeAttribute()]
            public string TypeCode;
            
            [XmlAttributeAttribute()]
            public string DeviceCode;
            
            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class BankAccountElectronicPaymentSystemIPAddress85 {
            [XmlAttributeAttribute()]
            public string TypeCode;
            
            [XmlAttributeAttribute()]
            public string IPAddressCode;
            
            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class CartItemData85 {
            public CartItemDataFormat85 Format;
            
            [XmlIgnoreAttribute()]
            public bool FormatSpecified;
            
            public CartItemDataEncryption85 Encryption;
            
            [XmlIgnoreAttribute()]
            public bool EncryptionSpecified;

            public XmlElement Data;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class CartItemRef85 : CartItemRefType85 {
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class CartItems85 : CartItemsType85 {
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=true)]
        public class CartItemsType85 {
            [XmlElementAttribute("CartItem")]
            public CartItemsTypeCartItem85[] CartItem;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class CartItemsTypeCartItem85 {
            public CartItemRefType85 CartItemRef;
            
            public CartItemData85 CartItemData;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class CartStatus85 {
            [XmlElementAttribute(DataType="integer")]
            public string Items;
            
            public System.DateTime Expiry;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class Certificates86 {
            [XmlElementAttribute("Certificate")]
            public CertificateType87[] Certificate;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("Control", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class Control86 {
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
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class CustomRequest172 {
            public string DialogTitle;
            
            [XmlArrayItemAttribute("Text", IsNullable=false)]
            public CustomRequestText86[] Instructions;
            
            [XmlElementAttribute("Control")]
            public Control86[] Control;
            
            [XmlElementAttribute("Button")]
            public CustomRequestButton86[] Button;
            
            public MessageStructure86 OrigMsg;
            
            public MessageStructure86 Reference;
            
            public string CancelRefKey;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class CustomRequestText86 {
            [XmlAttributeAttribute()]
            public string Type;
            
            [XmlTextAttribute()]
            public string Value;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class CustomRequestButton86 {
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
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(TypeName="MessageStructure", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("MessageStructure", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=true)]
        public class MessageStructure86 {
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class CustomResponse85 {
            [XmlElementAttribute("Response")]
            public Response85[] Response;
            
            public CustomResponseButton85 Button;
            
            public MessageStructure86 Reference;

            [XmlAttributeAttribute()]
            public string Source;
        }

        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class Response85 {
            [XmlElementAttribute("Value")]
            public string[] Value;
            
            [XmlAttributeAttribute()]
            public string PNRLabel;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        public class CustomResponseButton85 {
            [XmlAttributeAttribute()]
            public string PNRLabel;
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class Derivation87 : DerivationType87 {
        }
        
        [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
        [SerializableAttribute()]
        [DebuggerStepThrough()]
        [DesignerCategoryAttribute("code")]
        [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRQ")]
        [XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/TicketEMDIssueRQ", IsNullable=false)]
        public class Diagnostics87 {
            [XmlAttributeAttribute(DataType="integer")]
            public string ID;
            
            [XmlTextAttribute()]
            public string Value;
        }
    }
}
