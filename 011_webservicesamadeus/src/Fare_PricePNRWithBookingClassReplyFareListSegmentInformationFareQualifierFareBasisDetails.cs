namespace webservices.amadeus {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A", AnonymousType=true)]
    public class Fare_PricePNRWithBookingClassReplyFareListSegmentInformationFareQualifierFareBasisDetails : IFareBasisDetails {
        
        public string primaryCode;
        
        public string fareBasisCode;
        
        public string ticketDesignator;
        
        public string discTktDesignator;

        string IFareBasisDetails.primaryCode => this.primaryCode;

        string IFareBasisDetails.fareBasisCode => this.fareBasisCode;

        string IFareBasisDetails.ticketDesignator => this.ticketDesignator;

        string IFareBasisDetails.discTktDesignator => this.discTktDesignator;
    }
}
