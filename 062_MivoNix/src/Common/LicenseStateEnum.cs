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
	/// <summary>Server-side names of <see cref="Valid"/>: issued to, owned and actively used by an owner.</summary>
	Issued = Valid,
	Active = Valid,
	Owned = Valid,
	/// <summary>Server-side name of <see cref="Pooled"/>: kept with its data but not in use.</summary>
	Inactive = Pooled,
}
