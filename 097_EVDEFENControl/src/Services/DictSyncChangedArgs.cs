/*
 * Holds an immutable DictName and ClientName, both fixed at construction.
 */
namespace EVDEFEN.Control.Services;

public class DictSyncChangedArgs(string dictName, string clientName)
{
	public string DictName { get; } = dictName;

	public string ClientName { get; } = clientName;
}
