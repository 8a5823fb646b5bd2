using System;
using System.Xml.Serialization;
using webservices.sabre;
using System.ComponentModel;
using System.Diagnostics;

#pragma warning disable 1591

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Segments.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("Segments.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public partial class SegmentsPNRB
    {
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentBundledSell")]
        public AirSegmentBundledSellPNRB[] AirSegmentBundledSell;

        [System.Xml.Serialization.XmlElementAttribute("AirSegment")]
        public AirSegmentPNRB[] AirSegment;

        [System.Xml.Serialization.XmlElementAttribute("AirSegmentMultiLeg")]
        public AirSegmentMultiLegPNRB[] AirSegmentMultiLeg;

        [System.Xml.Serialization.XmlElementAttribute("AirSegmentOpen")]
        public AirSegmentOpenPNRB[] AirSegmentOpen;

        [System.Xml.Serialization.XmlElementAttribute("AirSegmentARNK")]
        public AirSegmentARNKPNRB[] AirSegmentARNK;

        [System.Xml.Serialization.XmlElementAttribute("AirSegmentSellFromBSGInventory")]
        public AirSegmentSellFromBSGInventoryPNRB[] AirSegmentSellFromBSGInventory;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool addARNKS;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addARNKSSpecified;
    }
}
