namespace SoapWebServices.Telvonia.Ndc
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentPaxInfoType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentPaxInfoType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class SecurePaymentPaxInfoType10
    {
        private SecurePaymentPaxInfoTypeCarrier9[] carriersField;

        private SecurePaymentPaxInfoTypeDateTime9[] dateTimesField;

        private ClassOfService10[] classesOfServiceField;

        private SecurePaymentPaxInfoTypeStopLocation9[] stopLocationsField;

        private FareBasisCode9[] fareBasisCodesField;

        private FlightNumber10[] flightNumbersField;

        private string passengerNameField;

        private SecurePaymentPaxInfoTypeResidenceCode9 residenceCodeField;

        private string passengerTktNbrField;

        private string agencyInfoField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Carrier", IsNullable = false)]
        public SecurePaymentPaxInfoTypeCarrier9[] Carriers
        {
            get
            {
                return this.carriersField;
            }
            set
            {
                this.carriersField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("DateTime", IsNullable = false)]
        public SecurePaymentPaxInfoTypeDateTime9[] DateTimes
        {
            get
            {
                return this.dateTimesField;
            }
            set
            {
                this.dateTimesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable = false)]
        public ClassOfService10[] ClassesOfService
        {
            get
            {
                return this.classesOfServiceField;
            }
            set
            {
                this.classesOfServiceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("StopLocation", IsNullable = false)]
        public SecurePaymentPaxInfoTypeStopLocation9[] StopLocations
        {
            get
            {
                return this.stopLocationsField;
            }
            set
            {
                this.stopLocationsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareBasisCode", IsNullable = false)]
        public FareBasisCode9[] FareBasisCodes
        {
            get
            {
                return this.fareBasisCodesField;
            }
            set
            {
                this.fareBasisCodesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightNumber", IsNullable = false)]
        public FlightNumber10[] FlightNumbers
        {
            get
            {
                return this.flightNumbersField;
            }
            set
            {
                this.flightNumbersField = value;
            }
        }

        /// <remarks/>
        public string PassengerName
        {
            get
            {
                return this.passengerNameField;
            }
            set
            {
                this.passengerNameField = value;
            }
        }

        /// <remarks/>
        public SecurePaymentPaxInfoTypeResidenceCode9 ResidenceCode
        {
            get
            {
                return this.residenceCodeField;
            }
            set
            {
                this.residenceCodeField = value;
            }
        }

        /// <remarks/>
        public string PassengerTktNbr
        {
            get
            {
                return this.passengerTktNbrField;
            }
            set
            {
                this.passengerTktNbrField = value;
            }
        }

        /// <remarks/>
        public string AgencyInfo
        {
            get
            {
                return this.agencyInfoField;
            }
            set
            {
                this.agencyInfoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class SecurePaymentPaxInfoTypeCarrier9 : AirlineID_Type9 {

        private string applicationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
    }
}
