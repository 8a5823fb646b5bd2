/*
 * Contract for turning recorded change values, property display names and keys into printable
 * strings.
 */
namespace BelbeRix.Similar;

public interface IChangesPrintHelper
{
	string GetValue(ChangeValue changeValue, string codedTypeShortName, string propertyName);

	string GetDisplayName(ChangeValue objectValue, string propertyName);

	string GetKeyDisplay(object key, string keyTypeShortName);
}
