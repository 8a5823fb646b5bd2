using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    public static class BagDescriptionTypeEnumHelper
    {
        /// <summary>
        /// Readable kind of baggage, e.g. "Sporting equipment"; Unknown gives an empty string, so a
        /// baggage rate then shows only its weight or pieces.
        /// </summary>
        public static string ToHumanString(this BagDescriptionTypeEnum value) =>
            value == BagDescriptionTypeEnum.Unknown ? string.Empty : EnumHelper.ToFriendlyName(value, true);

        /// <summary>
        /// The kind of baggage an ATPCO baggage RFISC subgroup code stands for (AD assistive
        /// devices, CT container, CY carry-on, IN infant, MI musical instruments, NX embargo, PT
        /// pet in hold, PP prepaid excess, SI specialty item, SP sporting equipment, XS/HO/HY/OS
        /// excess); any other or blank code gives Unknown.
        /// </summary>
        public static BagDescriptionTypeEnum ParseSubgroupCode(string subgroupCode) =>
            subgroupCode?.Trim().ToUpperInvariant() switch
            {
                "AD" => BagDescriptionTypeEnum.AssistiveDevices,
                "CT" => BagDescriptionTypeEnum.Container,
                "CY" => BagDescriptionTypeEnum.CarryOnHandBaggage,
                "IN" => BagDescriptionTypeEnum.InfantBaggage,
                "MI" => BagDescriptionTypeEnum.MusicalInstruments,
                "NX" => BagDescriptionTypeEnum.EmbargoNoExcess,
                "PT" => BagDescriptionTypeEnum.PetInHold,
                "PP" => BagDescriptionTypeEnum.PrePaidExcessBaggage,
                "SI" => BagDescriptionTypeEnum.SpecialtyItem,
                "SP" => BagDescriptionTypeEnum.SportingEquipment,
                "XS" or "HO" or "HY" or "OS" => BagDescriptionTypeEnum.BaggageExcess,
                _ => BagDescriptionTypeEnum.Unknown
            };
    }
}
