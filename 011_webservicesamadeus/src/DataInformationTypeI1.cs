namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DataInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DataInformationTypeI", Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class DataInformationTypeI1 : IDataInformation
    {
        public string indicator;

        string IDataInformation.indicator { get { return this.indicator; } }
    }
}
