using System.ComponentModel.DataAnnotations;
using BrivoLio;
using BrivoLio.Attributes;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric.Settings
{
    /// <summary>
    /// Settings of the travel tasks that the task scheduler runs.
    /// </summary>
    public class TravelTaskSchedulerSettings : SettingsBaseT<SysSetting>
    {
        /// <summary>
        /// The coupon statuses with which a ticket's coupon counts as not yet used (open) when
        /// unused tickets are looked for; by default the coupons' own unused statuses.
        /// </summary>
        [EditableSetting(Group = "Unused tickets")]
        [Display(Name = "Coupon statuses of unused coupons")]
        public static GdsTicketCouponStatusEnum[] UnusedTicketCouponStatuses
        {
            get => GetSetting("TSS_UnusedTicketCouponStatuses", GdsTicketCoupon.UnusedStatuses) ?? GdsTicketCoupon.UnusedStatuses;
            set => SetSetting("TSS_UnusedTicketCouponStatuses", value);
        }
    }
}
