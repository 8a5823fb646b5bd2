namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ServicesGroupServiceBaggageMinDimensions {
        
        public ServicesGroupServiceBaggageMinDimensionsLength Length;
        
        public decimal Height;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified;
        
        public decimal Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ServicesGroupServiceBaggageMinDimensionsLength {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ServicesGroupServiceWebLink {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ServicesGroupServiceWebLinkType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class RulesCategory196 {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] RuleText;
        
        public RulesCategoryTimeLimit49 TimeLimit;
        
        public string Allowed;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FOP", IsNullable=false)]
        public RulesCategoryFOP49[] Payment;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TF", IsNullable=false)]
        public RulesCategoryTF49[] TimeAndFees;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class RulesCategoryTimeLimit49 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Minutes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeStamp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TimeZone;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class RulesCategoryFOP49 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Num;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Excl;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class RulesCategoryTF49 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Window;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Days;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Hours;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Appl;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Curr;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ServicesGroupServiceBundle {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
