namespace SoapWebServices.Telvonia.JallaNex
{
    using System;    
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Serialization;
    #pragma warning disable

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ReferenceDefinitionsDeleteOtherRefInfo13 {
        
        /// <remarks/>
        public TravelerIDRef16 TravelerIDRef;
        
        /// <remarks/>
        public SegmentIDRef113 SegmentIDRef;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoServiceIDRef13 ServiceIDRef;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FOPOther")]
        public ReferenceDefinitionsDeleteOtherRefInfoFOPOther13[] FOPOther;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public string Email;
        
        /// <remarks/>
        public string TelephoneNumber;
        
        /// <remarks/>
        public string Text;
        
        /// <remarks/>
        public string SSRCode;
        
        /// <remarks/>
        public string ZENBEVIACode;
        
        /// <remarks/>
        public string ServiceTrxRefKey;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktDateSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TktTime;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TktTimeSpecified;
        
        /// <remarks/>
        public string Address;
        
        /// <remarks/>
        public string CLIDNumber;
        
        /// <remarks/>
        public string CLIDStatus;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyCode13 CLIDCompanyCode;
        
        /// <remarks/>
        public ReferenceDefinitionsDeleteOtherRefInfoCLIDCompanyName13 CLIDCompanyName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AssociationID;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ReservationsDateTime13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType164[] ItemsElementName;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Rules13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory52[] Category;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class RulesCategory52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        /// <remarks/>
        public RulesCategoryTimeLimit13 TimeLimit;
        
        /// <remarks/>
        public string Allowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP13[] Payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF13[] TimeAndFees;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class RulesCategoryTimeLimit13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class RulesCategoryFOP13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Num;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Excl;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class RulesCategoryTF13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Window;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Days;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hours;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Appl;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class S513 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class S713 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string seq;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_first;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string excess_last;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SaleInfo13 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public CountryCode30 CountryCode;
        
        /// <remarks/>
        public SaleInfoCurrencyCode13 CurrencyCode;
        
        /// <remarks/>
        public Identification13 Identification;

        /// <remarks/>
        public string Channel;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentVersion213 : SecurePaymentVersion2Type13 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Security13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HomeIATA;
        
        /// <remarks/>
        public string PseudoCityCode;
        
        /// <remarks/>
        public string HomeAgencyCode;
        
        /// <remarks/>
        public string LNIATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ERSP;
        
        /// <remarks/>
        public string Department;
        
        /// <remarks/>
        public string DepartmentCode;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SourceStdAttributes123 : SourceStdAttributes13 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TIVA13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Currency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=true)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BasicEndorsement13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
}

namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=true)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CartItemsBaseType13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem13[] CartItem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=true)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Children13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild13[] Child;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ", IsNullable=true)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CommissionType15 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType13 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}


namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePayment", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePayment14 : SecurePaymentType14 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltTicketingDate", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AltTicketingDate14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Arrival14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BankAccount14 : BankAccountType14 {
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystem14 ElectronicPaymentSystem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BankAccountElectronicPaymentSystem14 {
        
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
        public BankAccountElectronicPaymentSystemURL14[] URL;
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystemDeviceID14 DeviceID;
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystemIPAddress14 IPAddress;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BankAccountElectronicPaymentSystemURL14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BankAccountElectronicPaymentSystemDeviceID14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BankAccountElectronicPaymentSystemIPAddress14 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CartItemData14 {
        
        /// <remarks/>
        public CartItemDataFormat14 Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified;
        
        /// <remarks/>
        public CartItemDataEncryption14 Encryption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionSpecified;
        
        /// <remarks/>
        public System.Xml.XmlElement Data;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CartItemRef14 : CartItemRefType14 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CartItems14 : CartItemsType14 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=true)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CartItemsType14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsTypeCartItem14[] CartItem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CartStatus14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Items;
        
        /// <remarks/>
        public System.DateTime Expiry;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CurrencyConversionRS")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/CurrencyConversionRS", IsNullable=false)]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Certificates14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateType14[] Certificate;
    }
}
