namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class MonetaryInformationDetailsType_262583C : IFareDataInformationItem {
        
        public string fareDataQualifier;
        
        public string fareAmount;
        
        public string fareCurrency;
        
        public string fareLocation;

        string IFareDataInformationItem.fareDataQualifier => this.fareDataQualifier;

        string IFareDataInformationItem.fareAmount => this.fareAmount;

        string IFareDataInformationItem.fareCurrency => this.fareCurrency;

        string IFareDataInformationItem.fareLocation => this.fareLocation;
    }
}
