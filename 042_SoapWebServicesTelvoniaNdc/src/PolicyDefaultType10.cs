using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PolicyDefaultType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("PolicyDefaultType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
public class PolicyDefaultType10
{

    private PolicyDefaultTypePolicy10[] policyField;

    [System.Xml.Serialization.XmlElementAttribute("Policy")]
    public PolicyDefaultTypePolicy10[] Policy
    {
        get
        {
            return this.policyField;
        }
        set
        {
            this.policyField = value;
        }
    }
}
