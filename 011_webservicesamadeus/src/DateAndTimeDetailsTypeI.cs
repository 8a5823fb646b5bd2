namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/FMPTBQ_24_6_1A")]
    public partial class DateAndTimeDetailsTypeI
    {

        /// <remarks/>
        public string date;
    }
}
