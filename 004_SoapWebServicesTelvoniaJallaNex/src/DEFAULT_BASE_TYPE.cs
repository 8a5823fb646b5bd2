/*
 * Maps the XML elements and attributes of one message namespace onto plain classes for
 * XmlSerializer: an image with height, width, data and text lines, a link, and certificate data
 * with a program name, a holder and segment references. No class has methods; the serializer reads
 * and writes the public fields directly. Unattributed fields become child elements in declaration
 * order, XmlAttribute fields become attributes, and XmlText fields become the element's own
 * content. Classes nest by field type, so CertificateType17 owns one CertificateTypeProgramName17,
 * one CertificateTypeHolder17 and an array of SegmentIDRef117.
 */
namespace SoapWebServices.Telvonia.JallaNex
{
    /// <summary>
    /// Serializable, DebuggerStepThrough and DesignerCategory affect only runtime serialization,
    /// debugger stepping and designer tooling; the XML shape comes from XmlType, where
    /// AnonymousType = true maps the class to an inline schema type instead of a named one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    public class MarketingDataTypeMediaContentImage34
    {
        /// <summary>
        /// Height, Width and ImageData become child elements in this order, ahead of the ImageText
        /// wrapper; a null reference field writes no element at all.
        /// </summary>
        public MarketingDataTypeMediaContentImageHeight17 Height;
        public MarketingDataTypeMediaContentImageWidth17 Width;
        public string ImageData;
        /// <summary>
        /// Written as one ImageText wrapper element holding one Text child per array entry; a null
        /// array leaves the wrapper out, and on read the Text children are gathered back into the
        /// array.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] ImageText;
        /// <summary>
        /// ImageID, Caption, Symbology, Encoding and Format sit on the image element as attributes
        /// rather than children; a null string leaves its attribute out.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }

    /// <summary>
    /// Pairs a Unit attribute with an int as the element text: an element with Unit px and text 120
    /// reads back as Unit = px and Value = 120. The Width class below has the identical shape.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    public class MarketingDataTypeMediaContentImageHeight17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        /// <summary>
        /// As a value type, Value is always written, as 0 when never set, and incoming text that
        /// does not parse as an int makes deserialization fail.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    public class MarketingDataTypeMediaContentImageWidth17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Unit;
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    /// <summary>
    /// Only attributes, so a link serializes as an empty element carrying LinkID, Caption and Type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    public class MarketingDataTypeMediaContentLink17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <summary>
    /// A program name element whose Type attribute qualifies the text held in Value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeCertificateProgramName17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// Same four attributes as CertificateTypeHolder17 below but with no XmlText field, so any text
    /// inside this element maps to no field.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DerivationTypeCertificateHolder17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
    }

    /// <summary>
    /// Unlike the anonymous classes around it, this class has a named schema type and an XmlRoot,
    /// so it can also be serialized as a CertificateType document element; IsNullable = true writes
    /// a null root as an element marked xsi:nil.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.Xml.Serialization.XmlRootAttribute("CertificateType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = true)]
    public class CertificateType17
    {
        /// <summary>
        /// Number through Holder are written as child elements in declaration order, followed by
        /// the SegmentIDRef entries.
        /// </summary>
        public string Number;
        public string IssuingAirline;
        public CertificateTypeProgramName17 ProgramName;
        public string CertificateName;
        /// <summary>
        /// CreditsUsed holds an xs:integer as text, so no int or long range limits the value it can
        /// carry.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CreditsUsed;
        public CertificateTypeHolder17 Holder;
        /// <summary>
        /// Each entry becomes its own SegmentIDRef sibling element with no wrapper, and a null or
        /// empty array writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef117[] SegmentIDRef;
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateTypeProgramName17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// Combines the four identifier attributes with text content, so one Holder element carries
    /// both.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CertificateTypeHolder17
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerID;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorpID;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string FQTVNumber;
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <summary>
    /// ONPoint, OFFPoint and RefType are attributes that qualify the segment reference held as the
    /// element's text in Value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ", IsNullable = false)]
    public class SegmentIDRef117
    {
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
