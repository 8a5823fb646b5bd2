using System;

namespace SoapWebServices.Telvonia.Ndc21 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
    public class PriceGroup {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PriceClass")]
        public PriceClass[] PriceClass;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = false)]
    public class TravelerIDRef {
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_EasyPayEncryptedDataType", Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_EasyPayEncryptedDataType", Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
    public class IATA_EasyPayEncryptedDataType1 {
        /// <remarks/>
        public decimal EncryptedAccountNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptedAccountNumberSpecified;

        /// <remarks/>
        public string KeyNameText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IATA_EasyPayType", Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("IATA_EasyPayType", Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
    public class IATA_EasyPayType1 {
        /// <remarks/>
        public string AccountNumber;

        /// <remarks/>
        public string ExpirationDate;

        /// <remarks/>
        public IATA_EasyPayEncryptedDataType1 IATA_EasyPayEncryptedData;

        /// <remarks/>
        public SettlementDataType SettlementData;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
    public class SettlementDataType {
        /// <remarks/>
        public AmountType1 NetClearanceAmount;

        /// <remarks/>
        public AmountType1 ORA_NetPayable;

        /// <remarks/>
        public AmountType1 ORA_NetReceivable;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime RemittanceDate;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemittanceDateSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MerchantAccountType", Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("MerchantAccountType", Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
    public class MerchantAccountType1 {
        /// <remarks/>
        public CarrierType1 Carrier;

        /// <remarks/>
        public CountryType1 Country;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantCategoryCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string MerchantName;

        /// <remarks/>
        public string MerchantRiskText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferAssociationType", Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("OfferAssociationType", Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
    public class OfferAssociationType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OfferItemRefID", DataType = "token")]
        public string[] OfferItemRefID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OfferRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderAssociationType", Namespace = "http://ndc.eltatra.com/aug")]
    [System.Xml.Serialization.XmlRootAttribute("OrderAssociationType", Namespace = "http://ndc.eltatra.com/aug", IsNullable = true)]
    public class OrderAssociationType1 {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemRefID", DataType = "token")]
        public string[] OrderItemRefID;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string OrderRefID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/IATA_OfferPriceRQ", IsNullable = false)]
    public class IATA_OfferPriceRQ {
        /// <remarks/>
        public AugmentationPointType AugmentationPoint;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DistributionChainLink", Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = false)]
        public DistributionChainLinkType[] DistributionChain;

        /// <remarks/>
        public IATA_PayloadStandardAttributesType PayloadAttributes;

        /// <remarks/>
        public POS_Type POS;

        /// <remarks/>
        public OfferPriceRequestType Request;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace = "http://eltatra.com/flx/IATA_OfferPriceRQ", IsNullable = false)]
    public class FlxTransaction1 {
        /// <remarks/>
        public string Context;

        /// <remarks/>
        public IATA_OfferPriceRQ IATA_OfferPriceRQ;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/IATA_OfferPriceRS", IsNullable = false)]
    public class IATA_OfferPriceRS {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType))]
        [System.Xml.Serialization.XmlElementAttribute("Response", typeof(OfferPriceResponseType))]
        public object[] Items;

        /// <remarks/>
        public AugmentationPointType AugmentationPoint;

        /// <remarks/>
        public IATA_PayloadStandardAttributesType PayloadAttributes;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace = "http://eltatra.com/flx/IATA_OfferPriceRS", IsNullable = false)]
    public class FlxTransactionResponse1 {
        /// <remarks/>
        public string Context;

        /// <remarks/>
        public IATA_OfferPriceRS IATA_OfferPriceRS;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/IATA_OrderChangeRQ", IsNullable = false)]
    public class IATA_OrderChangeRQ {
        /// <remarks/>
        public AugmentationPointType AugmentationPoint;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DistributionChainLink", Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = false)]
        public DistributionChainLinkType[] DistributionChain;

        /// <remarks/>
        public IATA_PayloadStandardAttributesType PayloadAttributes;

        /// <remarks/>
        public POS_Type POS;

        /// <remarks/>
        public OrderChangeRequestType Request;

        /// <remarks/>
        public DigitalSignatureType Signature;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace = "http://eltatra.com/flx/IATA_OrderChangeRQ", IsNullable = false)]
    public class FlxTransaction2 {
        /// <remarks/>
        public string Context;

        /// <remarks/>
        public IATA_OrderChangeRQ IATA_OrderChangeRQ;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/IATA_OrderViewRS", IsNullable = false)]
    public class IATA_OrderViewRS {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Error", typeof(ErrorType))]
        [System.Xml.Serialization.XmlElementAttribute("Response", typeof(OrderViewResponseType))]
        public object[] Items;

        /// <remarks/>
        public AugmentationPointType AugmentationPoint;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DistributionChainLink", Namespace = "http://www.iata.org/IATA/2015/EASD/00/IATA_OffersAndOrdersCommonTypes", IsNullable = false)]
        public DistributionChainLinkType[] DistributionChain;

        /// <remarks/>
        public IATA_PayloadStandardAttributesType PayloadAttributes;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentFunctions")]
        public PaymentFunctionsOrderType[] PaymentFunctions;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/IATA_OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace = "http://eltatra.com/flx/IATA_OrderViewRS", IsNullable = false)]
    public class FlxTransactionResponse2 {
        /// <remarks/>
        public string Context;

        /// <remarks/>
        public IATA_OrderViewRS IATA_OrderViewRS;
    }

}
