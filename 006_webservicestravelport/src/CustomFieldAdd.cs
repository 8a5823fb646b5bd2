using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CustomFieldAdd : typeEditableCustomField
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CustomFieldDelete : typeCustomFieldAndGroupDeleteRef
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = false, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class typeCustomFieldAndGroupDeleteRef
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string ID;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CustomFieldGroupAdd : typeCommonEditableGroup
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CustomFieldGroupDelete : typeCustomFieldAndGroupDeleteRef
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CustomFieldGroupUpdate : typeCommonEditableGroup
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CustomFieldUpdate : typeEditableCustomField
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DefaultTemplate
    {
        [System.Xml.Serialization.XmlAttribute()]
        public typeHierarchyOverrideType ProfileType;

        [System.Xml.Serialization.XmlAttribute()]
        public int TemplateID;

        [System.Xml.Serialization.XmlAttribute()]
        public int TemplateVersion;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class EndpointAdd : typeEditableEndpoint
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string PurposeTypeCode;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class EndpointRemove : typeEditableEndpoint
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class Field : typeCustomField
    {
        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string ProfileID;

        [System.Xml.Serialization.XmlAttribute()]
        public typeProfileType3 ProfileType;

        [System.Xml.Serialization.XmlAttribute()]
        public bool IsUsed;
    }

    [System.Xml.Serialization.XmlType(AnonymousType = false, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class typeCustomField
    {
        [System.Xml.Serialization.XmlElementAttribute("AlphaNumericRestriction", typeof(AlphaNumericRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("DecimalRestriction", typeof(DecimalRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("FreeformTextRestriction", typeof(FreeformTextRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageRestriction", typeof(PercentageRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("TextRestriction", typeof(TextRestriction))]
        [System.Xml.Serialization.XmlElementAttribute("WholeNumberRestriction", typeof(WholeNumberRestriction))]
        public object Item;

        [System.Xml.Serialization.XmlAttribute()]
        public string ID;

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

        public typeCustomField()
        {
            this.Encrypted = false;
            this.Masked = typeMasked.NotMasked;
            this.Protected = false;
            this.Inheritable = false;
        }
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class AlphaNumericRestriction : typeStringRestriction
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class DecimalRestriction : typeFloatRestriction
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FreeformTextRestriction : typeStringRestriction
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PercentageRestriction : typeFloatRestriction
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class TextRestriction : typeStringRestriction
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class WholeNumberRestriction : typeIntegerRestriction
    {
    }

    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FieldData : typeKeyTaggedElement
    {
        [System.Xml.Serialization.XmlAttribute()]
        public string Value;

        [System.Xml.Serialization.XmlAttribute()]
        public string FieldID;

        [System.Xml.Serialization.XmlAttribute()]
        public string Name;

        [System.Xml.Serialization.XmlAttribute(DataType = "integer")]
        public string OwnerID;
    }
}
