/*
 * Two classes carry the same coded-attribute pair, a type code and its description, each for its
 * own XML namespace. Both expose the pair through IAttributeDetails, so callers can read either
 * one the same way. The XmlType TypeName keeps the schema name CodedAttributeInformationType for
 * both classes, while the numeric suffixes only tell the C# classes apart.
 */
namespace webservices.amadeus {
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="CodedAttributeInformationType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("CodedAttributeInformationType", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CodedAttributeInformationType8 : IAttributeDetails
    {
        
        public string attributeType;
        
        public string attributeDescription;

        /// <summary>
        /// Returns the field as deserialized, which is null when the element was absent. No
        /// trimming or validation happens here.
        /// </summary>
        string IAttributeDetails.attributeType => this.attributeType;

        string IAttributeDetails.attributeDescription => this.attributeDescription;
    }
    [
        System.Xml.Serialization.XmlTypeAttribute(TypeName="CodedAttributeInformationType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A"),
        System.Xml.Serialization.XmlRootAttribute("CodedAttributeInformationType", Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true),
        System.Diagnostics.DebuggerStepThroughAttribute(),
        System.ComponentModel.DesignerCategoryAttribute("code"),
        System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"),
        System.SerializableAttribute()
    ]
    public class CodedAttributeInformationType9 : IAttributeDetails
    {
        
        public string attributeType;
        
        public string attributeDescription;

        /// <summary>
        /// Mirrors CodedAttributeInformationType8, so a change to how attributes are exposed needs
        /// making in both classes.
        /// </summary>
        string IAttributeDetails.attributeType => this.attributeType;

        string IAttributeDetails.attributeDescription => this.attributeDescription;
    }
}
