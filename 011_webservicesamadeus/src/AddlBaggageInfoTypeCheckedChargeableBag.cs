using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace webservices.amadeus
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddlBaggageInfoTypeCheckedChargeableBag {
        
        [System.Xml.Serialization.XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCheckedChargeableBagEmbargo[] Embargo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagDim;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagWght;
    }
}
