namespace webservices.amadeus
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFare", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class CorporateFare3 : KeyObjectBaseType3
    {
        /// <remarks/>
        public CorporateFareCompanyIndex3 CompanyIndex;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(CorporateFareAccount3))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(CorporateFareContract3))]
        public object Item;
    }
}
