namespace SoapWebServices.Telvonia.JallaNex
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(TypeName = "Children", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
    [System.Xml.Serialization.XmlRootAttribute("Children", Namespace = "http://eltatra.com/flx/FlightInformationRS", IsNullable = true)]
    public class Children33
    {
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild33[] Child;
    }
}
