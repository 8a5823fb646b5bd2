using System;
using System.Xml.Serialization;
using webservices.sabre;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AssociationUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AssociationUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AssociationUpdatePNRB
    {

        [System.Xml.Serialization.XmlElementAttribute("Parent")]
        public AssociationParent[] Parent;

        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public AssociationChild[] Child;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssociationOperationType op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AssociationParent
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssociationParentType Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssociationParentReferenceType ReferenceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceTypeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class AssociationChild
    {

        [System.Xml.Serialization.XmlElementAttribute("RemarkType")]
        public RemarkTypePNRB Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TempReference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssociationChildReferenceType ReferenceType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssociationChildElementType Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }
}
