/*
 * Maps part of a sales query report reply in the TSRQRR_10_1_1A XML namespace onto plain classes
 * that XmlSerializer reads and writes. Each class holds only public fields. Each field becomes a
 * child element named after the field, written in declaration order. Nested classes build the
 * element tree, from the report details down to currency, date, ticket, amount and transaction
 * values. Every leaf value is kept as a string, so dates, amounts and identifiers pass through as
 * text without parsing. The user and monetary classes are reused by more than one parent field, so
 * a change to either one reshapes every element that uses it.
 */
using System.Xml.Serialization;
using SimpleSOAPClient.Models;

namespace webservices.amadeus;

/// <summary>
/// Marked as an anonymous type with no XmlRoot, so it is written only as the inline content of a
/// parent element and never as a document root. A null single-valued field is left out of the
/// output, and an element missing on read leaves its field null.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class SalesReports_DisplayQueryReportReplyQueryReportDataDetails {
    /// <summary>
    /// Comes first because XmlSerializer emits fields in declaration order; moving a field here
    /// moves its element and can break a schema that expects a fixed sequence.
    /// </summary>
    public CurrenciesTypeU4 currencyInfo;
    /// <summary>
    /// XmlElement on an array writes one dateDetails element per item, side by side with no wrapper
    /// element. A null or empty array writes no element at all.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("dateDetails")]
    public StructuredDateTimeInformationType19[] dateDetails;
    /// <summary>
    /// Repeated flat in the same way as dateDetails, with one queryReportDataOfficeGroup element
    /// per array item and no enclosing element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("queryReportDataOfficeGroup")]
    public SalesReports_DisplayQueryReportReplyQueryReportDataDetailsQueryReportDataOfficeGroup[] queryReportDataOfficeGroup;
    /// <summary>
    /// Uses the same UserIdentificationType17 class as bookingAgent on the document data, so
    /// editing that class changes both elements.
    /// </summary>
    public UserIdentificationType17 agentDetails;
    public ActionDetailsTypeI9 actionDetails;
    public StructuredPeriodInformationType14 salesPeriodDetails;
}

/// <summary>
/// The XML type and root name is the schema name CurrenciesTypeU; the trailing 4 exists only on the
/// C# side. IsNullable=true on XmlRoot means a null instance serialized as the root is written as
/// an element marked xsi:nil instead of being dropped.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrenciesTypeU", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("CurrenciesTypeU", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class CurrenciesTypeU4 {
    public CurrencyDetailsTypeU11 currencyDetails;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="CurrencyDetailsTypeU", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("CurrencyDetailsTypeU", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class CurrencyDetailsTypeU11 {
    public string currencyQualifier;
    /// <summary>
    /// Plain string with no length or format check, so any text written here goes out unchanged.
    /// </summary>
    public string currencyIsoCode;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeInformationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeInformationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class StructuredDateTimeInformationType19 {
    public string businessSemantic;
    public StructuredDateTimeType21 dateTime;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StructuredDateTimeType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("StructuredDateTimeType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class StructuredDateTimeType21 {
    /// <summary>
    /// The date parts stay separate strings. A reply with month 13 therefore reads without error,
    /// and a caller building a DateTime must parse and range-check year, month and day itself.
    /// </summary>
    public string year;
    public string month;
    public string day;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AdditionalBusinessSourceInformationTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("AdditionalBusinessSourceInformationTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class AdditionalBusinessSourceInformationTypeI8 {
    /// <summary>
    /// Pairs a source-type element with an originator element, both optional; a null field simply
    /// omits that child.
    /// </summary>
    public SourceTypeDetailsTypeI8 sourceType;
    public OriginatorIdentificationDetailsTypeI20 originatorDetails;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="SourceTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("SourceTypeDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class SourceTypeDetailsTypeI8 {
    public string sourceQualifier1;
    public string sourceQualifier2;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class OriginatorIdentificationDetailsTypeI20 {
    /// <summary>
    /// DataType="integer" makes the XML type xsd:integer while the C# field stays a string. The
    /// digits stay text, so a value too large for long still fits, and a caller must parse it
    /// before doing any arithmetic.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string originatorId;
    public string inHouseIdentification1;
}

/// <summary>
/// Anonymous like the report details, so it appears only nested inside a parent element. Its fields
/// give the element order for one document entry, from sequence number through reservation data.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class SalesReports_DisplayQueryReportReplyQueryReportDataDetailsQueryReportDataOfficeGroupDocumentData {
    public ItemNumberTypeI5 sequenceIdentification;
    public TicketNumberTypeI12 documentNumber;
    public MonetaryInformationTypeI14 monetaryInformation;
    /// <summary>
    /// Shares UserIdentificationType17 with agentDetails on the report details.
    /// </summary>
    public UserIdentificationType17 bookingAgent;
    public TransactionInformationForTicketingType8 transactionDataDetails;
    public GeneralFopRepresentationType fopDetails;
    public TravellerInformationTypeI9 passengerName;
    /// <summary>
    /// XmlArrayItem, with no XmlElement, makes this a wrapped list: one reservationInformation
    /// element containing a reservation element per item. Items are declared not nullable, so no
    /// xsi:nil reservation element is written.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
    public ReservationControlInformationDetailsTypeI17[] reservationInformation;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemNumberTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("ItemNumberTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class ItemNumberTypeI5 {
    public ItemNumberIdentificationTypeI5 itemNumberDetails;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemNumberIdentificationTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("ItemNumberIdentificationTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class ItemNumberIdentificationTypeI5 {
    /// <summary>
    /// Both values are kept as text, so an item number such as "007" keeps its leading zeros.
    /// </summary>
    public string number;
    public string type;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketNumberTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("TicketNumberTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketNumberTypeI12 {
    public TicketNumberDetailsTypeI12 documentDetails;
    /// <summary>
    /// A sibling of documentDetails inside TicketNumberTypeI, written after it because of field
    /// order.
    /// </summary>
    public string status;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketNumberDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("TicketNumberDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketNumberDetailsTypeI12 {
    public string number;
    /// <summary>
    /// Typed as xsd:integer in the XML but held as a string, the same way as originatorId.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string numberOfBooklets;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("MonetaryInformationTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class MonetaryInformationTypeI14 {
    /// <summary>
    /// The first amount gets its own monetaryDetails element. Any further amounts of the same class
    /// follow as repeated otherMonetaryDetails elements with no wrapper, so a reader must check
    /// both fields to see every amount.
    /// </summary>
    public MonetaryInformationDetailsTypeI16 monetaryDetails;
    [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
    public MonetaryInformationDetailsTypeI16[] otherMonetaryDetails;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MonetaryInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("MonetaryInformationDetailsTypeI", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class MonetaryInformationDetailsTypeI16 {
    public string typeQualifier;
    /// <summary>
    /// Kept as text, so "125.50" round-trips exactly, with no rounding and no dependence on the
    /// current culture's decimal separator; parsing is up to the caller.
    /// </summary>
    public string amount;
    public string currency;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="UserIdentificationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("UserIdentificationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class UserIdentificationType17 {
    /// <summary>
    /// Nested element of a different class from OriginatorIdentificationDetailsTypeI20, which also
    /// carries an originatorId. This one holds only a plain string id, without the integer data
    /// type.
    /// </summary>
    public OriginatorIdentificationDetailsTypeI_85102C3 originIdentification;
    public string originator;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginatorIdentificationDetailsTypeI_85102C", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("OriginatorIdentificationDetailsTypeI_85102C", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class OriginatorIdentificationDetailsTypeI_85102C3 {
    public string originatorId;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TransactionInformationForTicketingType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("TransactionInformationForTicketingType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class TransactionInformationForTicketingType8 {
    public TransactionInformationsType8 transactionDetails;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TransactionInformationsType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("TransactionInformationsType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class TransactionInformationsType8 {
    /// <summary>
    /// All three transaction values are strings, passed through without any check against a list of
    /// codes.
    /// </summary>
    public string code;
    public string type;
    public string issueIndicator;
}

/// <summary>
/// XmlType and XmlRoot set no TypeName or element name, so the XML type name is the class name
/// GeneralFopRepresentationType itself, unlike the numbered classes above.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class GeneralFopRepresentationType {
    public FormOfPaymentTypeI14 fopDescription;
    /// <summary>
    /// Reuses MonetaryInformationTypeI14, so these amounts have the same single-plus-repeated shape
    /// as the document's monetaryInformation.
    /// </summary>
    public MonetaryInformationTypeI14 monetaryInfo;
}
