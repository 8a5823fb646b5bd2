using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("ServiceList", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class ServiceList9
    {
        private ServiceDetailType9[] serviceField;

        [XmlElement("Service")]
        public ServiceDetailType9[] Service
        {
            get { return serviceField; }
            set { serviceField = value; }
        }
    }
}
