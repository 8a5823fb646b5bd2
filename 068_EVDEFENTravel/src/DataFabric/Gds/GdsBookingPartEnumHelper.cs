using BrivoLio;


namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Set a values for data context to use it by GDS classes (<see cref="GdsSessionManager"/> and descendants) 
    /// </summary>
    public static class GdsBookingPartEnumHelper
    {
        /// <summary>
        /// Filter that controls data exclusion by GDS classes like <see cref="T:EVDEFEN.Galileo.Request.GdsSessionManager" />
        /// that reads data from GDS and returns sense data as objects like <see cref="T:EVDEFEN.Travel.DataFabric.Gds.GdsSession" />
        /// </summary>
        /// <param name="context">Data Context</param>
        /// <param name="exclude">Items to exclude</param>
        public static void SetGdsRequestPartsFilter(this DataContext context, GdsBookingPartEnum exclude)
        {
            // This key is shared with GetGdsRequestPartsFilter and FilterGdsRequestParts, so all
            // three must use the same name.
            context["GdsSessionRequestReadExclude"] = exclude;
        }

        public static GdsBookingPartEnum? GetGdsRequestPartsFilter(this DataContext context)
        {
            // The cast needs the stored value to be a boxed GdsBookingPartEnum or null; anything
            // else throws here.
            return (GdsBookingPartEnum?) context["GdsSessionRequestReadExclude"];
        }
        /// <summary>
        /// Exludes data defined by the filter in the argument 
        /// </summary>
        /// <param name="value">Target value</param>
        /// <param name="context">DC</param>
        /// <returns>Filetered value</returns>
        public static GdsBookingPartEnum FilterGdsRequestParts(this GdsBookingPartEnum value, DataContext context)
        {
            // exclude items
            var excluded = (GdsBookingPartEnum?)context["GdsSessionRequestReadExclude"];
            if (excluded == null) return value;
            // Bitwise clear of the excluded flags. With no filter set, the value is returned
            // unchanged.
            return value&~excluded.Value;
        }
        
        /// <summary>
        /// Set parts of GDS dataset to retrieve by
        /// methods that read data from GDS (GdsSession.Read...)
        /// </summary>
        /// <param name="context">Data Context</param>
        /// <param name="parts">Parts of dataset</param>
        public static void SetGdsRequestParts(this DataContext context, GdsBookingPartEnum parts)
        {
            context["GdsSessionRequestRead"] = parts;
        }
        /// <summary>
        /// Retrieve GDS session datasset parts
        /// </summary>
        /// <param name="context"></param>
        /// <param name="defaultParts"></param>
        /// <returns></returns>
        public static GdsBookingPartEnum GetGdsRequestParts(this DataContext context, GdsBookingPartEnum defaultParts= GdsBookingPartEnum.Undefined)
        {
            // When nothing is stored, defaultParts is returned, which is Undefined unless the
            // caller gives one.
            return (GdsBookingPartEnum?) context["GdsSessionRequestRead"] ?? defaultParts;
        }
        public static void SetGdsRequestPartsForFreshData(this DataContext context,GdsBookingPartEnum value)
        {
            context["GdsSessionRequestReadFresh"] = value;
        }
        public static GdsBookingPartEnum GetGdsRequestPartsForFreshData(this DataContext context)
        {
            GdsBookingPartEnum? result=(GdsBookingPartEnum?) context["GdsSessionRequestReadFresh"];
            // Unlike GetGdsRequestParts there is no caller default; an unset value is always
            // Undefined.
            return  result ?? GdsBookingPartEnum.Undefined;
        }
    }
}
