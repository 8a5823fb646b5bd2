namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class ProfileDataPNRElementsGeneralRemarkGroup1
    {
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark")]
        public GeneralRemark4[] GeneralRemark;

        [System.Xml.Serialization.XmlElementAttribute("HiddenRemark")]
        public HiddenRemark2[] HiddenRemark;

        [System.Xml.Serialization.XmlElementAttribute("CorporateRemark")]
        public CorporateRemark1[] CorporateRemark;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeneralRemark", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class GeneralRemark4
    {
        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomCategory;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HiddenRemark", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class HiddenRemark2
    {
        public string Text;

        [System.Xml.Serialization.XmlElementAttribute("PseudoCityCode")]
        public HiddenRemarkPseudoCityCode1[] PseudoCityCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    public class HiddenRemarkPseudoCityCode1
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Write;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateRemark", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class CorporateRemark1
    {
        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CorporateRemarkAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrintRemark", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class PrintRemark1
    {
        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrintCode;

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("WELNOREN", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = false)]
    public class WELNOREN1
    {
        public string WELNORENNumber;

        public string Text;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TravelerAction1 Action;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PriorityLinesTextProfSource1 ProfSource;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfSourceSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LineRef;

    }
}
