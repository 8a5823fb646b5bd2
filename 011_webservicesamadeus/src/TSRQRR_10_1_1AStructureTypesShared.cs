/*
 * Maps the error or warning group of the same reply namespace onto classes for XmlSerializer.
 * ErrorGroupType22 pairs a coded error detail with a free-text description, and the nested classes
 * hold the individual values. Public fields become child elements in declaration order, and a null
 * field is left out when written. Every leaf value is a string, so codes and text pass through
 * without parsing.
 */
using System.Xml.Serialization;
using SimpleSOAPClient.Models;

namespace webservices.amadeus;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ErrorGroupType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("ErrorGroupType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class ErrorGroupType22 {
    /// <summary>
    /// Written before errorWarningDescription because of field order, so the coded detail always
    /// precedes the text.
    /// </summary>
    public ApplicationErrorInformationType22 errorOrWarningCodeDetails;
    public FreeTextInformationType24 errorWarningDescription;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ApplicationErrorInformationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("ApplicationErrorInformationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class ApplicationErrorInformationType22 {
    public ApplicationErrorDetailType22 errorDetails;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ApplicationErrorDetailType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("ApplicationErrorDetailType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class ApplicationErrorDetailType22 {
    /// <summary>
    /// The code, category and owner are all kept as strings, so a code such as "0001" keeps its
    /// leading zeros, and comparing codes is plain text comparison.
    /// </summary>
    public string errorCode;
    public string errorCategory;
    public string errorCodeOwner;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextInformationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("FreeTextInformationType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class FreeTextInformationType24 {
    public FreeTextDetailsType24 freeTextDetails;
    /// <summary>
    /// Each array item becomes its own freeText element, with no wrapper; a null or empty array
    /// writes none.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("freeText")]
    public string[] freeText;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="FreeTextDetailsType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A")]
[global::System.Xml.Serialization.XmlRootAttribute("FreeTextDetailsType", Namespace="http://xml.amadeus.com/TSRQRR_10_1_1A", IsNullable=true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
public class FreeTextDetailsType24 {
    /// <summary>
    /// Seven optional string qualifiers for the text. A null value omits its element, and each one
    /// present is written in the order shown.
    /// </summary>
    public string textSubjectQualifier;
    public string informationType;
    public string status;
    public string companyId;
    public string language;
    public string source;
    public string encoding;
}
