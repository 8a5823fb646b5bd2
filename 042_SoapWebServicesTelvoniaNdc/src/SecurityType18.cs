using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = false)]
    public class Security18:SecurityType18
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurityType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class SecurityType18
    {
        public string DutyCode { get; set; }

        public string IATA { get; set; }

        public SecurityTypePseudoCityCode18 PseudoCityCode { get; set; }

        public string LNIATA { get; set; }

        public string ERSP { get; set; }

        public string Department { get; set; }

        public string DepartmentCode { get; set; }

        public SecurityTypeAirlineSpecificCodes18 AirlineSpecificCodes { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineSpecificCodesSpecified { get; set; }
    }
}
