namespace webservices.syrotec
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceFilterType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceFilterType", Namespace="http://xml.syrotec.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class ServiceFilterType7
    {
        public ServiceFilterTypeGroupCode7 GroupCode;

        [System.Xml.Serialization.XmlElementAttribute("SubGroupCode")]
        public ServiceFilterTypeSubGroupCode7[] SubGroupCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
