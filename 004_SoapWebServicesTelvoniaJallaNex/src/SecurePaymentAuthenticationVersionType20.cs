using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentAuthenticationVersionType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class SecurePaymentAuthenticationVersionType20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CardEnrollmentVersionText")]
    public string[] CardEnrollmentVersionText;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SupportedVersionText")]
    public string[] SupportedVersionText;
}
