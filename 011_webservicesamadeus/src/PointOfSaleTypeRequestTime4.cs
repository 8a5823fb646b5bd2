using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", AnonymousType=true)]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class PointOfSaleTypeRequestTime4
    {
        
        [XmlAttributeAttribute()]
        public string Zone;
        
        [XmlTextAttribute()]
        public System.DateTime Value;
    }
}
