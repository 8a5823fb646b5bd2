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
    public partial class PointOfSaleTypeLocation4
    {
        
        public CountryCode4 CountryCode;
        
        public CityCode4 CityCode;
    }
}
