/*
 * Defines the medical service GDS product, which applies to adult and infant passengers alike and
 * uses the same text for its name and description.
 */
using BrivoLio;

namespace EVDEFEN.Midoffice.GdsProducts
{
    public class GdsMedicalProduct : GdsProduct
    {
        public GdsMedicalProduct() : base("Medical service", ApplicableEnum.AdutAndInfantPassanger)
        {
        }
        public override string GetDefaultDescription(DataContext context)
        {
            return "Medical service";
        }
    }
}
