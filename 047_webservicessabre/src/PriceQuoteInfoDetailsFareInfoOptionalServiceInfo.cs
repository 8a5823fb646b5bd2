using System;
using System.Xml;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using WebLog;
using System.Xml.Schema;
using SimpleSOAPClient;

namespace webservices.sabre {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public class PriceQuoteInfoDetailsFareInfoOptionalServiceInfo {
        
        public PriceQuoteInfoDetailsFareInfoOptionalServiceInfoAmount Amount;
        
        public string Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string quantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
    }
}
