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
    [XmlTypeAttribute(TypeName="CodesetType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class CodesetType4
    {
        
        public string Code;
        
        public string Definition;
        
        public string TableName;
        
        [XmlElementAttribute(DataType="anyURI")]
        public string Link;
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
