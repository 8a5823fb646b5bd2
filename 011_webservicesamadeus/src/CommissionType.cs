using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class CommissionType
{
    public UniqueID_Type1 UniqueID;

    public CommissionTypeCommissionableAmount CommissionableAmount;

    public CommissionTypePrepaidAmount PrepaidAmount;

    public CommissionTypeFlatCommission FlatCommission;

    public CommissionTypeCommissionPayableAmount CommissionPayableAmount;

    public ParagraphType Comment;

    [XmlAttribute]
    public CommissionTypeStatusType StatusType;

    [XmlIgnore()]
    public bool StatusTypeSpecified;

    [XmlAttribute]
    public decimal Percent;

    [XmlIgnore()]
    public bool PercentSpecified;

    [XmlAttribute]
    public string CurrencyCode;

    [XmlAttribute(DataType = "nonNegativeInteger")]
    public string DecimalPlaces;

    [XmlAttribute]
    public string ReasonCode;

    [XmlAttribute]
    public string BillToID;

    [XmlAttribute]
    public string Frequency;

    [XmlAttribute(DataType = "positiveInteger")]
    public string MaxCommissionUnitApplies;

    [XmlAttribute]
    public decimal CapAmount;

    [XmlIgnore()]
    public bool CapAmountSpecified;
}
