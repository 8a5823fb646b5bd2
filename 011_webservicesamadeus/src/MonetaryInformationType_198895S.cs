namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using System.ComponentModel;



    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A", IsNullable=true)]
    public class MonetaryInformationType_198895S : IFareDataInformation {
        
        public MonetaryInformationDetailsType_262582C fareDataMainInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("fareDataSupInformation")]
        public MonetaryInformationDetailsType_262582C[] fareDataSupInformation;

        IFareDataInformationItem IFareDataInformation.fareDataMainInformation => this.fareDataMainInformation;

        IFareDataInformationItem[] IFareDataInformation.fareDataSupInformation => this.fareDataSupInformation?.OfType<IFareDataInformationItem>().ToArray();
    }
}
