using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class SubcodeDefinitionType 
{
	[XmlAttribute]
	public string ExtendedSubcodeKey;

	[XmlAttribute]
	public string CommercialName;

	[XmlAttribute]
	public string AncillaryFeeGroupCode;

	[XmlAttribute]
	public string AncillaryServiceSubgroupCode;

	[XmlAttribute]
	public string AncillarySubgroupTextDescription;


	[XmlAttribute]
	public string Description1Code;

	[XmlAttribute]
	public string Description1Text;
	

	[XmlAttribute]
	public string Description2Code;

	[XmlAttribute]
	public string Description2Text;
	

    [XmlAttribute]
    public short MinimumWeight;

    [XmlIgnore]
    public bool MinimumWeightSpecified;

    [XmlAttribute]
    public WeightUnitType MinimumWeightUnits;

    [XmlIgnore]
    public bool MinimumWeightUnitsSpecified;

    [XmlAttribute]
    public short MinimumWeightInAltUnits;

    [XmlIgnore]
    public bool MinimumWeightInAltUnitsSpecified;

    [XmlAttribute]
    public WeightUnitType MinimumWeightInAltUnitsUnits;

    [XmlIgnore]
    public bool MinimumWeightInAltUnitsUnitsSpecified;

    [XmlAttribute]
    public short MaximumWeight;

    [XmlIgnore]
    public bool MaximumWeightSpecified;

    [XmlAttribute]
    public WeightUnitType MaximumWeightUnits;

    [XmlIgnore]
    public bool MaximumWeightUnitsSpecified;

    [XmlAttribute]
    public short MaximumWeightInAltUnits;

    [XmlIgnore]
    public bool MaximumWeightInAltUnitsSpecified;

    [XmlAttribute]
    public WeightUnitType MaximumWeightInAltUnitsUnits;

    [XmlIgnore]
    public bool MaximumWeightInAltUnitsUnitsSpecified;

    [XmlAttribute]
    public short MinimumSize;

    [XmlIgnore]
    public bool MinimumSizeSpecified;

    [XmlAttribute]
    public LengthUnitType MinimumSizeUnits;

    [XmlIgnore]
    public bool MinimumSizeUnitsSpecified;

    [XmlAttribute]
    public short MinimumSizeInAltUnits;

    [XmlIgnore]
    public bool MinimumSizeInAltUnitsSpecified;

    [XmlAttribute]
    public LengthUnitType MinimumSizeInAltUnitsUnits;

    [XmlIgnore]
    public bool MinimumSizeInAltUnitsUnitsSpecified;

    [XmlAttribute]
    public short MaximumSize;

    [XmlIgnore]
    public bool MaximumSizeSpecified;

    [XmlAttribute]
    public LengthUnitType MaximumSizeUnits;

    [XmlIgnore]
    public bool MaximumSizeUnitsSpecified;

    [XmlAttribute]
    public short MaximumSizeInAltUnits;

    [XmlIgnore]
    public bool MaximumSizeInAltUnitsSpecified;

    [XmlAttribute]
    public LengthUnitType MaximumSizeInAltUnitsUnits;

    [XmlIgnore]
    public bool MaximumSizeInAltUnitsUnitsSpecified;

    [XmlAttribute]
    public string ReasonForIssuanceCode;

    [XmlAttribute]
    public string SpecialServiceRequestCode;

    [XmlAttribute]
    public ElectronicMiscellaneousDocumentType ElectronicMiscellaneousDocumentType;

    [XmlIgnore]
    public bool ElectronicMiscellaneousDocumentTypeSpecified;

    [XmlAttribute]
    public string BookingMethod;
}
