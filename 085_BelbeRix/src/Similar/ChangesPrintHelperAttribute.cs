namespace BelbeRix.Similar;

/// <summary>
/// Names the IChangesPrintHelper type that prints changes of the marked class.
/// </summary>
[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public class ChangesPrintHelperAttribute : Attribute
{
	public ChangesPrintHelperAttribute(Type helperType)
	{
		HelperType = helperType;
	}

	public Type HelperType { get; }

	/// <summary>
	/// A new instance of the helper type (it needs a parameterless constructor), or null if the type
	/// is not an IChangesPrintHelper.
	/// </summary>
	public IChangesPrintHelper? GetInterface() => Activator.CreateInstance(HelperType) as IChangesPrintHelper;
}
