using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class TravelerFOID_Type
    {

        private TravelerFOID_TypeFOID[] fOIDField;

        private string refsField;

        /// <remarks/>
        [XmlElement("FOID")]
        public TravelerFOID_TypeFOID[] FOID
        {
            get
            {
                return this.fOIDField;
            }
            set
            {
                this.fOIDField = value;
            }
        }

        /// <remarks/>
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
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class TravelerFOID_TypeFOID
    {

        private string typeField;

        private string idField;

        private string issuerField;

        /// <remarks/>
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        public string Issuer
        {
            get
            {
                return this.issuerField;
            }
            set
            {
                this.issuerField = value;
            }
        }
    }
}
