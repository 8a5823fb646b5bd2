namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class Remarks4
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public V172_RemarkTypeRemark10[] Remark;
    }
}
