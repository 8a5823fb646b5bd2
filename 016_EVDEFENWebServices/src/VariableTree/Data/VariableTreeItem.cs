/*
 * Adapts a CustomVariable into a folder-tree entry, copying its id, name, last save time and
 * descriptive fields; modifiedBy is always passed empty.
 */
using BrivoLio.Services.Folders.Data;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;

namespace EVDEFEN.Web.Services.VariableTree.Data;

public class VariableTreeItem : FolderTreeItem
{
	public VariableTreeItem(string id, string name, DateTime modified, string modifiedBy)
		: base(id, name, modified, modifiedBy)
	{
	}

	public string Author { get; set; }

	public DateTime Created { get; set; }

	public VariableScope Scope { get; set; }

	public VariableType Type { get; set; }

	public bool IsDisabled { get; set; }

	public string Source { get; set; }

	public string Description { get; set; }

	public static VariableTreeItem Create(CustomVariable variable)
	{
		// A variable without a Source gets an empty string rather than null.
		return new VariableTreeItem(variable.Id, variable.Name, variable.LastSave, string.Empty)
		{
			Author = variable.Author,
			Created = variable.Created,
			Scope = variable.Scope,
			Type = variable.Type,
			IsDisabled = variable.IsDisabled,
			Source = variable.Source?.Description ?? string.Empty,
			Description = variable.Description
		};
	}
}
