/*
 * Maps one fare qualifier as an airline ID, a company index, then either an Account or a Contract
 * element, plus a refs attribute.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="FareQualifierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class FareQualifierType5 {
        
        public AirlineID5 AirlineID;
        
        public FareQualifierTypeCompanyIndex5 CompanyIndex;
        
        /// <summary>
        /// Holds exactly one of two choices, chosen by runtime type. A FareQualifierTypeAccount5 is
        /// written as Account and a FareQualifierTypeContract5 as Contract; any other type makes
        /// serialization throw.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Account", typeof(FareQualifierTypeAccount5))]
        [global::System.Xml.Serialization.XmlElementAttribute("Contract", typeof(FareQualifierTypeContract5))]
        public object Item;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
