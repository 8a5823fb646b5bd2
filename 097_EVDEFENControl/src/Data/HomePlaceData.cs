/*
 * Holds one PCC and home city code pair; the city code must be exactly three capital letters.
 */
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Control.Data;

public class HomePlaceData
{
    [Required]
    [RegularExpression ( @"\w+" )]
    public string Pcc { get; set; } = "";

    [Required]
    [RegularExpression ( @"[A-Z]{3}" )]
    public string HomeCityCode { get; set; } = "";
}
