namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailSupplierSenderType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailSupplierSenderType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class RetailSupplierSenderType12 : RetailerMsgPartyCoreType12 {
    }
}
