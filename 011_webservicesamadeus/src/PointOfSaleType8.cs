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
    [XmlTypeAttribute(TypeName="PointOfSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class PointOfSaleType8
    {
        
        public PointOfSaleTypeLocation4 Location;
        
        public PointOfSaleTypeRequestTime4 RequestTime;
        
        public PointOfSaleTypeTouchPoint4 TouchPoint;
        
        [XmlAttributeAttribute(DataType="token")]
        public string id;
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [XmlAttributeAttribute()]
        public string AgentDutyCode;
    }
}
