namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// A new entity for the carrier rules set editor.
/// </summary>
public class NewEntityResult<T>(T entity)
{
	public T Entity { get; } = entity;
}
