namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountProgramQualifier", Namespace = "http://eltatra.com/flx/OrderListRQ", IsNullable = false)]
    public class DiscountProgramQualifier11 : DiscountProgramType11 {
    }
}
