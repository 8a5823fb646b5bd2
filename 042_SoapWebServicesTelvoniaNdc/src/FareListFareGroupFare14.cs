using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class FareListFareGroupFare14 : IFareListFareGroupFare
    {

        private string fareCodeField;

        private FareDetail14 fareDetailField;

        public string FareCode
        {
            get
            {
                return this.fareCodeField;
            }
            set
            {
                this.fareCodeField = value;
            }
        }

        public FareDetail14 FareDetail
        {
            get
            {
                return this.fareDetailField;
            }
            set
            {
                this.fareDetailField = value;
            }
        }
    }

}
