/*
 * A value paired with a display label for typeahead entries.
 */
namespace EVDEFEN.Web.Services.Interfaces;

public interface ITypeahead
{
	string Value { get; set; }

	string Label { get; set; }
}
