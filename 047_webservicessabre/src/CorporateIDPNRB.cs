namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorporateIDHistoryType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorporateID.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateID.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class CorporateIDPNRB
    {
        public string Number;

        public string Name;

        public string PrimeHost;

        public string Prefix;
    }
}
