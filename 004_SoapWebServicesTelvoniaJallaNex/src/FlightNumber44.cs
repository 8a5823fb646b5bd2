namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightNumber", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
    public class FlightNumber44 : FlightNumberWithSuffixType44 {
    }
}
