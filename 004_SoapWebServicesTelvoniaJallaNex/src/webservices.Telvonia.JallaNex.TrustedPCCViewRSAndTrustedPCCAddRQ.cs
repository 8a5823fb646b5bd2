namespace SoapWebServices.Telvonia.JallaNex {
    #pragma warning disable

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReservationsDateTime", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReservationsDateTime100 {
        [System.Xml.Serialization.XmlElementAttribute("Date", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Time", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TimeStamp", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType333[] ItemsElementName;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Rules", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Rules100 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Category")]
        public RulesCategory400[] Category;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategory400 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        /// <remarks/>
        public RulesCategoryTimeLimit100 TimeLimit;
        
        /// <remarks/>
        public string Allowed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP100[] Payment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF100[] TimeAndFees;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategoryTimeLimit100 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategoryFOP100 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RulesCategoryTF100 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S5", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class S5100 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string uid;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("S7", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class S7100 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaleInfo103 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public CountryCode100 CountryCode;
        
        /// <remarks/>
        public SaleInfoCurrencyCode101 CurrencyCode;
        
        /// <remarks/>
        public Identification101 Identification;
        
        /// <remarks/>
        public string Channel;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaleInfoCurrencyCode101 : CurrencyCodeType102 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SecurePaymentVersion2100 : SecurePaymentVersion2Type100 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Security100 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SourceStdAttributes", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SourceStdAttributes1111 : SourceStdAttributes101 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TIVA", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TIVA100 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Currency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BasicEndorsement100 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemsBaseType100 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem100[] CartItem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemsBaseTypeCartItem100 {
        
        /// <remarks/>
        public CartItemRefBaseType100 CartItemRef;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Children100 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild100[] Child;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChildrenChild100 {
        
        /// <remarks/>
        public int Age;
        
        /// <remarks/>
        public ChildrenChildExtraBed100 ExtraBed;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtraBedSpecified;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CommissionType105 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType100 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePayment", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SecurePayment101 : SecurePaymentType101 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltTicketingDate", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AltTicketingDate101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Arrival", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Arrival103 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccount", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccount101 : BankAccountType101 {
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystem101 ElectronicPaymentSystem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystem101 {
        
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
        public BankAccountElectronicPaymentSystemURL101[] URL;
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystemDeviceID101 DeviceID;
        
        /// <remarks/>
        public BankAccountElectronicPaymentSystemIPAddress101 IPAddress;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystemURL101 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystemDeviceID101 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountElectronicPaymentSystemIPAddress101 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemData", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemData101 {
        
        /// <remarks/>
        public CartItemDataFormat101 Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified;
        
        /// <remarks/>
        public CartItemDataEncryption101 Encryption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EncryptionSpecified;
        
        /// <remarks/>
        public System.Xml.XmlElement Data;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemRef", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemRef101 : CartItemRefType101 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItems", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItems101 : CartItemsType101 {
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsType", Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsType", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemsType101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsTypeCartItem101[] CartItem;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartItemsTypeCartItem101 {
        
        /// <remarks/>
        public CartItemRefType101 CartItemRef;
        
        /// <remarks/>
        public CartItemData101 CartItemData;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartStatus", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CartStatus101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Items;
        
        /// <remarks/>
        public System.DateTime Expiry;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Certificates101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateType103[] Certificate;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CountryCode101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CustomResponse", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomResponse101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Response")]
        public Response101[] Response;
        
        /// <remarks/>
        public CustomResponseButton101 Button;
        
        /// <remarks/>
        public MessageStructure100 Reference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Response", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Response101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Value")]
        public string[] Value;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomResponseButton101 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PNRLabel;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Departure103 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Derivation", Namespace="http://eltatra.com/flx/TrustedPCCViewRS", IsNullable=false)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Derivation103 : DerivationType103 {
    }
}
