namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NameAssociationTag", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class NameAssociationTag2
    {
        public string LastName;

        public string FirstName;

        public string Prefix;

        public int ReferenceId;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReferenceIdSpecified;

        public string Id;

        public string NameRefNumber;
    }
}
