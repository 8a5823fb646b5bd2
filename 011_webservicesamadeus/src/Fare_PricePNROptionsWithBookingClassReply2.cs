/*
 * Holds baggage-allowance XML elements for three namespaces and exposes them through
 * IBagAllowanceDetails and IBagAllowanceInformation. The anonymous-type class reads the weight as
 * a decimal with a separate presence flag, while the BaggageDetailsTypeI classes keep quantity and
 * weight as integer text in strings. The interface turns all three into strings, so callers see
 * one shape. Each ExcessBaggageTypeI wrapper holds one details object of its own namespace's class
 * and returns it as IBagAllowanceDetails.
 */
namespace webservices.amadeus {
    [
        System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A"),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class Fare_PricePNRWithBookingClassReplyFareListSegmentInformationBagAllowanceInformationBagAllowanceDetails : IBagAllowanceDetails
    {
        
        public string baggageQuantity;
        
        /// <summary>
        /// Holds zero when the element is missing, so read it only together with
        /// baggageWeightSpecified.
        /// </summary>
        public decimal baggageWeight;
        
        /// <summary>
        /// XmlSerializer sets this flag when the baggageWeight element is present. On serialization
        /// it writes that element only when the flag is true. XmlIgnore keeps the flag itself out
        /// of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baggageWeightSpecified;
        
        public string baggageType;
        
        public string measureUnit;

        string IBagAllowanceDetails.baggageQuantity => this.baggageQuantity;

        /// <summary>
        /// Formats the decimal with the invariant culture, so 23.50 becomes "23.50" whatever the
        /// thread culture is; a comma-decimal culture would otherwise give "23,50". When the
        /// element was absent this returns null rather than "0".
        /// </summary>
        string IBagAllowanceDetails.baggageWeight => this.baggageWeightSpecified ? baggageWeight.ToString(System.Globalization.CultureInfo.InvariantCulture) : null;

        string IBagAllowanceDetails.baggageType => this.baggageType;

        string IBagAllowanceDetails.measureUnit => this.measureUnit;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("BaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class BaggageDetailsTypeI1 : IBagAllowanceDetails
    {
        
        /// <summary>
        /// DataType integer maps the schema integer onto a string field, so the digits stay as text
        /// and values larger than any .NET integer type still fit.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string baggageQuantity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string baggageWeight;
        
        public string baggageType;
        
        public string measureUnit;

        string IBagAllowanceDetails.baggageQuantity => this.baggageQuantity;

        /// <summary>
        /// Passed through unchanged, unlike the anonymous-type class, which formats a decimal.
        /// Callers may get integer text from this class and fractional text from that one.
        /// </summary>
        string IBagAllowanceDetails.baggageWeight => this.baggageWeight;

        string IBagAllowanceDetails.baggageType => this.baggageType;

        string IBagAllowanceDetails.measureUnit => this.measureUnit;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("BaggageDetailsTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class BaggageDetailsTypeI2 : IBagAllowanceDetails
    {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string baggageQuantity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string baggageWeight;
        
        public string baggageType;
        
        public string measureUnit;

        string IBagAllowanceDetails.baggageQuantity => this.baggageQuantity;

        string IBagAllowanceDetails.baggageWeight => this.baggageWeight;

        string IBagAllowanceDetails.baggageType => this.baggageType;

        string IBagAllowanceDetails.measureUnit => this.measureUnit;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class ExcessBaggageTypeI1 : IBagAllowanceInformation
    {
        
        /// <summary>
        /// Typed to BaggageDetailsTypeI1, the details class for this same XML namespace. The
        /// interface member below returns it as IBagAllowanceDetails, or null when the element is
        /// absent.
        /// </summary>
        public BaggageDetailsTypeI1 bagAllowanceDetails;

        IBagAllowanceDetails IBagAllowanceInformation.bagAllowanceDetails => this.bagAllowanceDetails;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("ExcessBaggageTypeI", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class ExcessBaggageTypeI2 : IBagAllowanceInformation
    {
        
        /// <summary>
        /// Bound to BaggageDetailsTypeI2 as ExcessBaggageTypeI1 is bound to BaggageDetailsTypeI1.
        /// The field type fixes which class XmlSerializer builds for the nested element.
        /// </summary>
        public BaggageDetailsTypeI2 bagAllowanceDetails;

        IBagAllowanceDetails IBagAllowanceInformation.bagAllowanceDetails => this.bagAllowanceDetails;
    }
}
