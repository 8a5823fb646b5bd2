namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    [XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
    public partial class ReferenceData5 {
        public ReferenceDataAirport5 Airport;
    }
}
