/*
 * Defines more XmlSerializer mappings for the same namespace: cart item references, a car
 * location, car or hotel supplemental information, a basic credit card, surcharges, base fare
 * amounts with filed currency, a bank account and a secure payment container. Two base classes,
 * CartItemRefBaseType17 and SurchargeTypeBasic17, carry XmlInclude for their subclasses, so a
 * field or root typed as the base can hold the subclass and round-trip it through an xsi:type
 * attribute. FiledCurrencyCode17 and CurrencyCode17 add no members and reuse CurrencyCodeType17's
 * attributes and text under their own element names. Amounts are strings typed as xs:integer, and
 * choice and optional members follow the serializer's Item and Specified conventions.
 */
namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// XmlInclude registers CartItemRefType17 with the serializer; without it, serializing a
    /// CartItemRefType17 through a field or root of this base type fails because the derived type
    /// is not expected.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CartItemRefType17))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class CartItemRefBaseType17
    {
        /// <summary>
        /// DataType ID types the element as xs:ID, while the field itself stays a plain string that
        /// this class never checks.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "ID")]
        public string ID;
    }

    /// <summary>
    /// Inherited fields are written first, so ID precedes Name, Hierarchy and Source; when written
    /// through a base-typed field or root, the element also carries xsi:type CartItemRefType.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CartItemRefType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class CartItemRefType17 : CartItemRefBaseType17
    {
        public string Name;
        public string Hierarchy;
        public string Source;
    }

    /// <summary>
    /// Three optional string child elements in fixed order; a null one is simply left out.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CarLocation", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class CarLocation17
    {
        public string CityCode;
        public string Category;
        public string Number;
    }

    /// <summary>
    /// Collects booking details as child elements in declaration order, with three nested classes
    /// holding the payment guarantee, frequent guest and frequent flyer data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class CarHotelSupplementalInformationType17
    {
        public string BookingSource;
        /// <summary>
        /// CorporateRateOverride is an xs:integer kept as a string, so it is not range-limited or
        /// parsed here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CorporateRateOverride;
        public string CorporateDiscountNumber;
        public CarHotelSupplementalInformationTypePaymentGuarantee17 PaymentGuarantee;
        public CarHotelSupplementalInformationTypeFrequentGuest17 FrequentGuest;
        public CarHotelSupplementalInformationTypeFrequentFlyer17 FrequentFlyer;
        public string AdditionalInformation;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee17
    {
        /// <summary>
        /// A choice between two elements. The serializer picks the element name from the runtime
        /// type of Item: a CreditCard object is written as CreditCard and a string as Other. On
        /// read, the element name decides which type is created, and assigning any other type makes
        /// serialization fail.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard17))]
        [global::System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        /// <summary>
        /// DefaultValue and the initializer both use G, so the Type attribute is left out whenever
        /// it equals G, and an absent attribute reads back as G; changing only one of the two would
        /// make an omitted attribute round-trip to a different value.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType17.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType17 Type = CarHotelSupplementalInformationTypePaymentGuaranteeType17.G;
    }

    /// <summary>
    /// Card code, number and expiration are child elements in that order; CCNumber is a plain
    /// string with no format check in this class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class BasicCreditCardType17
    {
        public string CCCode;
        public string CCNumber;
        public BasicCreditCardTypeCCExpiration17 CCExpiration;
    }

    /// <summary>
    /// XmlInclude lets a field or root typed SurchargeTypeBasic17 carry a SurchargeType17, written
    /// with xsi:type; SurchargesType17 below declares its array directly as SurchargeType17
    /// instead.
    /// </summary>
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeType17))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("SurchargeTypeBasic", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class SurchargeTypeBasic17
    {
        /// <summary>
        /// Designator, Description, FiledCurrencyCode and FiledAmount are child elements in this
        /// order, while Amount sits on the same element as an attribute.
        /// </summary>
        public string Designator;
        public string Description;
        public FiledCurrencyCode17 FiledCurrencyCode;
        public FiledAmount17 FiledAmount;
        /// <summary>
        /// Holding the xs:integer as a string keeps large values exactly as received; nothing in
        /// this class parses or range-checks it.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    /// <summary>
    /// Adds no members, so a FiledCurrencyCode element carries exactly CurrencyCodeType17's
    /// attributes and text. The XmlRoot name applies only when it is serialized as a document root;
    /// as a field, the field name sets the element name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("FiledCurrencyCode", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = false)]
    public class FiledCurrencyCode17 : CurrencyCodeType17
    {
    }

    /// <summary>
    /// The currency code itself is the element text in Value, with NumberOfDecimals, Rate, ROE and
    /// Table as attributes on the same element.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "CurrencyCodeType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CurrencyCodeType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class CurrencyCodeType17
    {
        /// <summary>
        /// Only NumberOfDecimals is typed xs:integer; Rate, ROE and Table are free-form strings.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string NumberOfDecimals;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Rate;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Table;
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// The whole content of the FiledAmount element is one xs:integer text value, kept as a string.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("FiledAmount", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = false)]
    public class FiledAmount17
    {
        [global::System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    /// <summary>
    /// Adds Segment, ONPoint and OFFPoint attributes, which appear on the same element as the
    /// inherited Amount attribute, after the inherited child elements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargeType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("SurchargeType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class SurchargeType17 : SurchargeTypeBasic17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Segment;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
    }

    /// <summary>
    /// A total Amount attribute plus any number of Surcharge entries; the class does not compute
    /// Amount from the entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "SurchargesType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SurchargesType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class SurchargesType17
    {
        /// <summary>
        /// Each entry is written as a flat Surcharge sibling element with no wrapper, and a null or
        /// empty array writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public SurchargeType17[] Surcharge;
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    /// <summary>
    /// FiledIn and Surcharges are nested child elements and the fare Amount is an attribute: an
    /// element with Amount 15000 and a FiledIn child reads into Amount = the string 15000 and a
    /// populated FiledIn.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaseFareType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class BaseFareType17
    {
        public FiledIn17 FiledIn;
        public SurchargesType17 Surcharges;
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Amount;
    }

    /// <summary>
    /// Groups currency code, amount and NUC amount in that fixed order; each is a nested class, so
    /// each can carry its own attribute next to its value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("FiledIn", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = false)]
    public class FiledIn17
    {
        public CurrencyCode17 CurrencyCode;
        public FiledInAmount17 Amount;
        public FiledInNUCAmount17 NUCAmount;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("CurrencyCode", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = false)]
    public class CurrencyCode17 : CurrencyCodeType17
    {
    }

    /// <summary>
    /// A BulkMask attribute next to the xs:integer text of the amount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FiledInAmount17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        [global::System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    /// <summary>
    /// ROE is a free string attribute next to the NUCAmount text; no conversion between Amount and
    /// NUCAmount happens here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FiledInNUCAmount17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ROE;
        [global::System.Xml.Serialization.XmlTextAttribute(DataType = "integer")]
        public string Value;
    }

    /// <summary>
    /// Name, BankID, AccountType, AccountNumber, Amount and CurrencyCode are child elements in that
    /// order; RefType and ChecksAcceptedInd are attributes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class BankAccountType17
    {
        public BankAccountTypeName17 Name;
        public BankAccountTypeBankID17 BankID;
        public string AccountType;
        public BankAccountTypeAccountNumber17 AccountNumber;
        public BankAccountTypeAmount17 Amount;
        public CurrencyCode17 CurrencyCode;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        /// <summary>
        /// ChecksAcceptedInd is written only when ChecksAcceptedIndSpecified is true, and reading
        /// sets that flag when the attribute is present; leaving the flag false drops the attribute
        /// even if the bool is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        /// <summary>
        /// XmlIgnore keeps this flag off the wire; the serializer pairs it with ChecksAcceptedInd
        /// by the Specified name suffix, so renaming either one breaks the pairing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }

    /// <summary>
    /// Four independent repeating lists, each written as flat sibling elements; because the fields
    /// are written one list after another, entries of one kind are grouped together on output.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class SecurePaymentType17
    {
        [global::System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType17[] PaymentMethodCriteria;
        [global::System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType17[] PaymentProcessingDetails;
        [global::System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType17[] PaymentProcessingSummary;
        [global::System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType17[] PaymentSupportedMethods;
    }
}
