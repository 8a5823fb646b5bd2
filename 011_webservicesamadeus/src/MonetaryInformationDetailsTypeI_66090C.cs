namespace webservices.amadeus {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A", IsNullable=true)]
    public class MonetaryInformationDetailsTypeI_66090C: IFareDataInformationItem {
        
        public string fareDataQualifier;
        
        public string fareAmount;
        
        public string fareCurrency;
        
        public string fareLocation;

        #region Interface Members

        string IFareDataInformationItem.fareDataQualifier => fareDataQualifier;
        string IFareDataInformationItem.fareAmount => fareAmount;
        string IFareDataInformationItem.fareCurrency => fareCurrency;
        string IFareDataInformationItem.fareLocation => fareLocation;
        #endregion
    }
}
