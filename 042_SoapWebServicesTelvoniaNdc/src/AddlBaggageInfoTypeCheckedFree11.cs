using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRQ")]
    public class AddlBaggageInfoTypeCheckedFree11
    {

        private string maxBagDimField;

        private string maxBagWghtField;

        /// <remarks/>
        [XmlAttribute]
        public string MaxBagDim
        {
            get => maxBagDimField;
            set => maxBagDimField = value;
        }

        /// <remarks/>
        [XmlAttribute]
        public string MaxBagWght
        {
            get => maxBagWghtField;
            set => maxBagWghtField = value;
        }
    }
}
