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
    [XmlRootAttribute("Directions", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class Directions9
    {
        private Direction9[] directionField;

        [XmlElement("Direction")]
        public Direction9[] Direction
        {
            get { return directionField; }
            set { directionField = value; }
        }
    }
}
