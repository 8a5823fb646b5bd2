using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AmountType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class AmountType6
    {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string CurCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
