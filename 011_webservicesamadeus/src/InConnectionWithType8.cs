using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InConnectionWithType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InConnectionWithType8 {
        
        public string InConnectionDocNbr;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InConnectonCpnNbr;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssociateInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssociateIndSpecified;
    }
}
