/*
 * Attribute set on export data classes to give their table engine text and their data name.
 */
namespace EVDEFEN.Analysis.DataExport.DataTypes;

public class ClickhouseObjectBindAttribute: Attribute
{
    public ClickhouseObjectBindAttribute(string engine)
    {
        this.Engine = engine;
    }

    public string Engine { get; set; }
    public string DataName { get; set; }
}
