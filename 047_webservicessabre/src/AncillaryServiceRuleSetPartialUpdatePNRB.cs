namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AncillaryServiceRuleSetPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AncillaryServiceRuleSetPartialUpdate.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class AncillaryServiceRuleSetPartialUpdatePNRB {
        
        public AncillaryServiceRuleSetPartialUpdatePNRBRuleSet RuleSet;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class AncillaryServiceRuleSetPartialUpdatePNRBRuleSet {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RuleId;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
