using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class ServiceFilterNoticeTypeResults26
    {
        /// <remarks />
        [XmlArrayItem("AppliedFilter", IsNullable=false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter13[] AppliedFilters;

        /// <remarks />
        [XmlAttribute]
        public bool SrvcFilterAppliedInd;

        /// <remarks />
        [XmlIgnore]
        public bool SrvcFilterAppliedIndSpecified;
    }
}
