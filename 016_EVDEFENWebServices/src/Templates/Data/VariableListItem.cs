/*
 * A list item that also records the group its variable belongs to.
 */
using BelbeRix;

namespace EVDEFEN.Web.Services.Templates.Data;

public class VariableListItem : ListItem
{
    public string Group { get; set; }
}
