using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    public partial class FareListFareGroup14 : IFareListFareGroup
    {

        private FareListFareGroupFare14 fareField;

        private FareListFareGroupFareBasisCode14 fareBasisCodeField;

        private string refsField;

        private string listKeyField;

        public FareListFareGroupFare14 Fare
        {
            get
            {
                return this.fareField;
            }
            set
            {
                this.fareField = value;
            }
        }

        public FareListFareGroupFareBasisCode14 FareBasisCode
        {
            get
            {
                return this.fareBasisCodeField;
            }
            set
            {
                this.fareBasisCodeField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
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

        [XmlAttribute(DataType = "ID")]
        public string ListKey
        {
            get
            {
                return this.listKeyField;
            }
            set
            {
                this.listKeyField = value;
            }
        }
        IFareListFareGroupFare IFareListFareGroup.Fare => this.Fare;
    }

}
