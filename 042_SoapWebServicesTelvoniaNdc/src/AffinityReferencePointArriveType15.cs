using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(TypeName = "AffinityReferencePointArriveType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("AffinityReferencePointArriveType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class AffinityReferencePointArriveType15
    {

        private ReferencePointQueryType25 arrivalField;

        public ReferencePointQueryType25 Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }
    }
}
