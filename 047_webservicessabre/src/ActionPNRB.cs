namespace webservices.sabre
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;

#if false // repeats: ActionPNRB stands again in _AddRemark-classes.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Action.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Action.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class ActionPNRB
    {
        public string RuleSet;

        public string Rule;

        public string TargetMethod;

        public string Target;

        public string ActionOwner;

        public string ActionPrimeHost;

        public XmlElement TripActionData;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string externalRecordId;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActionDue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionDueSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActionDone;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionDoneSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssociationMatrixUpdatePNRB))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AssociationMatrix.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AssociationMatrix.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AssociationMatrixPNRB
    {

        public string Name;

        public AssociationMatrixPNRBParent Parent;

        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public AssociationMatrixPNRBChild[] Child;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string elementId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class AssociationMatrixPNRBParent
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string newRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class AssociationMatrixPNRBChild
    {

        [System.Xml.Serialization.XmlElementAttribute("AssociationRule")]
        public AssociationMatrixPNRBChildAssociationRule[] AssociationRule;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @ref;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string newRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string key;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class AssociationMatrixPNRBChildAssociationRule
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AssociationMatrixUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AssociationMatrixUpdate.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AssociationMatrixUpdatePNRB : AssociationMatrixPNRB
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
