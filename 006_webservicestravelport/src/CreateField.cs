using System.ComponentModel;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CreateField
    {
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericRestriction", typeof(typeStringRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("DecimalRestriction", typeof(typeFloatRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("FreeformTextRestriction", typeof(typeStringRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageRestriction", typeof(typeFloatRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("TextRestriction", typeof(typeStringRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("WholeNumberRestriction", typeof(typeIntegerRestriction))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType24 ItemElementName;

        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttribute()]
        public typeCustomFieldDataFormat Type;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Encrypted;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(typeMasked.NotMasked)]
        public typeMasked Masked;

        [System.Xml.Serialization.XmlAttribute()]
        public string DefaultValue;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Protected;

        [System.Xml.Serialization.XmlAttribute()]
        public int DisplayOrder;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOrderSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Inheritable;

        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string MinOccurs;

        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string MaxOccurs;

        public CreateField()
        {
            this.Encrypted = false;
            this.Masked = typeMasked.NotMasked;
            this.Protected = false;
            this.Inheritable = false;
        }
    }

    [System.Xml.Serialization.XmlType(AnonymousType = false, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class typeStringRestriction
    {
        [System.Xml.Serialization.XmlElementAttribute("Enumeration")]
        public string[] Enumeration;

        [System.Xml.Serialization.XmlAttribute()]
        public int MinLength;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinLengthSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public int MaxLength;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxLengthSpecified;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = false, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class typeFloatRestriction
    {
        [System.Xml.Serialization.XmlAttribute()]
        public float MinValue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinValueSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public float MaxValue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxValueSpecified;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = false, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class typeIntegerRestriction
    {
        [System.Xml.Serialization.XmlAttribute()]
        public int MinValue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinValueSpecified;

        [System.Xml.Serialization.XmlAttribute()]
        public int MaxValue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxValueSpecified;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CreateFieldGroup
    {
        [System.Xml.Serialization.XmlElementAttribute("CreateField")]
        public CreateField[] CreateField;

        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttribute()]
        public string Description;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Protected;

        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Inheritable;

        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string MinOccurs;

        [System.Xml.Serialization.XmlAttribute(DataType = "nonNegativeInteger")]
        public string MaxOccurs;

        public CreateFieldGroup()
        {
            this.Protected = false;
            this.Inheritable = false;
        }
    }
}
