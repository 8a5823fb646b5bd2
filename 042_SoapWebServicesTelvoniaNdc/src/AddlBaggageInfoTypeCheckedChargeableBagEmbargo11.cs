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
    public class AddlBaggageInfoTypeCheckedChargeableBagEmbargo11
    {

        private string infoField;

        /// <remarks/>
        [XmlAttribute]
        public string Info
        {
            get => infoField;
            set => infoField = value;
        }
    }
}
