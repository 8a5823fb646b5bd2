using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "SecurityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("SecurityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class SecurityType2
    {
        public string DutyCode;

        public string IATA;

        public SecurityTypePseudoCityCode2 PseudoCityCode;

        public string LNIATA;

        public string ERSP;

        public string Department;

        public string DepartmentCode;

        public SecurityTypeAirlineSpecificCodes2 AirlineSpecificCodes;

        [XmlIgnore]
        public bool AirlineSpecificCodesSpecified;
    }
}
