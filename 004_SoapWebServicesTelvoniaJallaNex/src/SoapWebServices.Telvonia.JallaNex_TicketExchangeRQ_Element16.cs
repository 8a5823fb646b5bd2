using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="BookingInstructions")]
    public class BookingInstructions19 {
        #region Public Fields
        [XmlElement("SSRCode")]
        public string[] SSRCode;
        
        [XmlElement("ZENBEVIAText")]
        public object[] ZENBEVIAText;
        
        public object Method;
        
        public BookingInstructionsUpgradeMethod18 UpgradeMethod;
        
        [XmlElement("Text")]
        public string[] Text;
        
        public BookingInstructionsUserInput17 UserInput;
        
        public Equipment22 Equipment;
        #endregion
        
        #region Constructors
        public BookingInstructions19() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class BookingInstructionsUpgradeMethod18 {
        #region Public Fields
        [XmlAttribute]
        public string NewClass;
        
        [XmlText()]
        public string Value;
        #endregion
        
        #region Constructors
        public BookingInstructionsUpgradeMethod18() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class BookingInstructionsUserInput17 {
        #region Public Fields
        [XmlElement("UserText")]
        public BookingInstructionsUserInputUserText17[] UserText;
        
        public BookingInstructionsUserInputUserChoices17 UserChoices;
        #endregion
        
        #region Constructors
        public BookingInstructionsUserInput17() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class BookingInstructionsUserInputUserText17 {
        #region Public Fields
        [XmlAttribute]
        public string InputID;
        
        [XmlAttribute]
        public string UserInstruction;
        
        [XmlAttribute]
        public BookingInstructionsUserInputUserTextRequired16 Required;
        
        [XmlIgnore()]
        public bool RequiredSpecified;
        
        [XmlText()]
        public string Value;
        #endregion
        
        #region Constructors
        public BookingInstructionsUserInputUserText17() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class BookingInstructionsUserInputUserChoices17 {
        #region Public Fields
        public SelectedFlight14 SelectedFlight;
        
        [XmlAttribute]
        public string UserInstruction;
        
        [XmlAttribute]
        public BookingInstructionsUserInputUserChoicesRequired14 Required;
        
        [XmlIgnore()]
        public bool RequiredSpecified;
        #endregion
        
        #region Constructors
        public BookingInstructionsUserInputUserChoices17() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="SelectedFlight")]
    public class SelectedFlight14 {
        #region Public Fields
        [XmlElement("Segment")]
        public SelectedFlightSegment14[] Segment;
        
        [XmlAttribute]
        public string DepartureCode;
        
        [XmlAttribute]
        public string ArrivalCode;
        #endregion
        
        #region Constructors
        public SelectedFlight14() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    public class SelectedFlightSegment14 {
        #region Public Fields
        public Departure90 Departure;
        
        public Arrival90 Arrival;
        
        public Carrier25 Carrier;
        
        public OperatingCarrier22 OperatingCarrier;
        
        public OperatingCarrierDisclosure88 OperatingCarrierDisclosure;
        
        public string ClassOfService;
        #endregion
        
        #region Constructors
        public SelectedFlightSegment14() {
        }
        #endregion
    }
    
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [XmlType(Namespace="http://eltatra.com/flx/TicketExchangeRQ", AnonymousType=true)]
    [XmlRoot(Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false, ElementName="Carrier")]
    public class Carrier25 : TicketingCarrierType10 {
        #region Constructors
        public Carrier25() {
        }
        #endregion
    }
}
