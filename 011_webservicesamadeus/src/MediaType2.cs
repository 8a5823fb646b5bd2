/*
 * Describes a media object for the XML serializer: an ID, an optional binary payload,
 * descriptions, file size, height and width measures, and rendering hint and instruction texts. It
 * appears in the MediaList of DataListsType2 and inside DescType2.
 */
namespace webservices.amadeus;

using System;

[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
[global::System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1", IsNullable=true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
public class MediaType2 {
    [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string MediaID;

    public BinaryObjectType1 BinaryObject;

    [global::System.Xml.Serialization.XmlElementAttribute("DescText")]
    public string[] DescText;

    /// <summary>
    /// Size, height and width each use MeasureType4, so their units come from the UnitCode
    /// attribute rather than from this type.
    /// </summary>
    public MeasureType4 FileSizeMeasure;

    public MeasureType4 HeightMeasure;

    public MeasureType4 WidthMeasure;

    public string HintText;

    public string RenderingInstructionsText;

    public string RenderingMethodText;

    public string RenderingOutputFormatText;

    public string RenderingOverviewText;
}
