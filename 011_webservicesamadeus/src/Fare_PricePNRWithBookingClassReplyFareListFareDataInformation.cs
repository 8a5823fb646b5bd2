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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A", AnonymousType=true)]
    public class Fare_PricePNRWithBookingClassReplyFareListFareDataInformation : IFareDataInformation {
        
        public Fare_PricePNRWithBookingClassReplyFareListFareDataInformationFareDataMainInformation fareDataMainInformation;
        
        [System.Xml.Serialization.XmlElementAttribute("fareDataSupInformation")]
        public Fare_PricePNRWithBookingClassReplyFareListFareDataInformationFareDataSupInformation[] fareDataSupInformation;

        IFareDataInformationItem IFareDataInformation.fareDataMainInformation => this.fareDataMainInformation;

        IFareDataInformationItem[] IFareDataInformation.fareDataSupInformation => this.fareDataSupInformation?.OfType<IFareDataInformationItem>().ToArray();
    }
}
