namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://opentravel.org/common/v02")]
    [System.Xml.Serialization.XmlRootAttribute("PointOfSaleSubGrp", Namespace="http://opentravel.org/common/v02", IsNullable=false)]
    public partial class PointOfSaleSubGrp : TransactionInitiator {

    }
}
