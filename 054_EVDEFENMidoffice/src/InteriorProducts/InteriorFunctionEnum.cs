/*
 * Optional special functions an interior product can carry, stored by name in TGProduct.
 */
namespace EVDEFEN.Midoffice.InteriorProducts
{
	public enum InteriorFunctionEnum
	{
		SuperSupportStatus,
		ExtraSuperSupportStatus
	}
}
