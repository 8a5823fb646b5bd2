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
    [XmlType(TypeName = "ProfileOwnerType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [XmlRootAttribute("ProfileOwnerType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    public partial class ProfileOwnerType8
    {
        private string valueField;

        [XmlText]
        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }
}
