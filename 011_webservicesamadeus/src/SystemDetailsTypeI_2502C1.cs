namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TKTRES_04_1_IA")]
    public partial class SystemDetailsTypeI_2502C1
    {

        /// <remarks/>
        public string locationId;

        /// <remarks/>
        public string companyId;
    }
}
