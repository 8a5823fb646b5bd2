/*
 * Rate sources numbered by position: Gds 0, ECB 1, Auto 3.
 */
using System;

namespace EVDEFEN.Travel.Variables
{
    public enum RateSourceEnum
    {

        Gds, ECB, 
        
		/// <summary>
		/// Deleting this member would shift Auto from 3 to 2.
		/// </summary>
		[Obsolete("Removed. #14037.")]
		Riksbank, 
        
        Auto
    }
}
