namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CategoryDescriptionType", Namespace="http://xml.amadeus.com/TMRCRR_11_1_1A")]
    public partial class CategoryDescriptionType4
    {
        /// <remarks/>
        public string number;
    }
}
