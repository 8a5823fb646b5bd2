/*
 * Plain holder for a display text, a value and a description.
 */
namespace BelbeRix;

public class ListItem
{
  public string Text { get; set; }
  public string Value { get; set; }
  public string Description { get; set; }
}
