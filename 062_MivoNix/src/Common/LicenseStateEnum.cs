namespace MivoNix.Common;

/// <summary>
/// State of a license in the control core. The number travels in <see cref="CoreError.State"/>.
/// </summary>
public enum LicenseStateEnum
{
	Unknown = 0,
	/// <summary>Issued to an owner.</summary>
	Valid = 1,
	/// <summary>Free, waiting in the pool.</summary>
	Pooled = 2,
	/// <summary>Its owner is gone; the license waits to be reclaimed.</summary>
	Orphaned = 3,
	Destroyed = 4,
}
