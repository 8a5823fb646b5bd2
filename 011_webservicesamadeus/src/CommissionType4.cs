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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=true)]
    public class CommissionType4
    {
        
        public AmountType6 Amount;
        
        public decimal Percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommissionCode;
        
        [System.Xml.Serialization.XmlElementAttribute("RemarkText")]
        public string[] RemarkText;
    }
}
