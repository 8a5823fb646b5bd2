namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataTypeInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DataTypeInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class DataTypeInformationTypeI1 : IDataTypeInformation
    {
        public string type;

        string IDataTypeInformation.type { get { return this.type; } }
    }
}
