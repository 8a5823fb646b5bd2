using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = false)]
    public class FlxTransaction10
    {

        private string contextField;

        private ServiceListRQ serviceListRQField;

        public string Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
            }
        }

        public ServiceListRQ ServiceListRQ
        {
            get
            {
                return this.serviceListRQField;
            }
            set
            {
                this.serviceListRQField = value;
            }
        }
    }
}
