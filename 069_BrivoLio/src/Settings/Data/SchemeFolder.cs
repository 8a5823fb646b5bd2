/*
 * A serializable folder record with an ID, a parent ID, a name, closed and public flags, a list of
 * scheme names, and creation and owner details.
 */
namespace BrivoLio.Settings.Data;

[Serializable]
public class SchemeFolder
{
  /// <summary>
  /// Starts with an empty scheme list.
  /// </summary>
  public SchemeFolder() => Schemes = new List<string>();

  public int Id { get; set; }

  public int ParentId { get; set; }

  public string Name { get; set; }

  public bool IsClosed { get; set; }

  public bool IsPublic { get; set; }
  public List<string> Schemes { get; set; }

  public DateTime Created { get; set; }

  public string CreatedBy { get; set; }

  public string Owner { get; set; }
}
