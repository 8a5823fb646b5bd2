/*
 * Describes the columns of a segments table: each column pairs a column kind with an optional
 * custom header, and falls back to the localized default header from ToName when no custom header
 * is set. The Name setter discards a value equal to that default, so only real overrides are
 * stored. DefaultView lists twelve columns in display order. From, To and Baggage use the link
 * subclass and FlightNo uses the info subclass, each of which sets its flag to true on
 * construction.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Travel.Variables
{
    public class SegmentsTableColumn
    {
        public SegmentsTableColumn(SegmentsTableColumnEnum colType, string name = null)
        {
            // Type must be assigned before Name, because the Name setter compares the value
            // against Type.ToName().
            Type = colType;
            Name = name;
        }
        public SegmentsTableColumnEnum Type { get; set; }
        private string _name { get; set; }
        public string Name
        {
            get
            {
                // Null, empty or whitespace overrides fall back to the default. For example, a
                // Date column with no stored name returns the localized date header.
                if (String.IsNullOrWhiteSpace(_name))
                    return Type.ToName();

                return _name;
            }
            set
            {
                // Passing the current default header stores null, so the getter keeps computing
                // the header from ToName rather than holding a fixed copy. Whitespace is stored as
                // given, but the getter still treats it as missing.
                if (value == null || value == Type.ToName())
                    _name = null;
                else
                    _name = value;
            }
        }

        /// <summary>
        /// The expression body builds a new array and new column objects on every read, so a caller
        /// can change its copy without affecting other callers.
        /// </summary>
        public static SegmentsTableColumn[] DefaultView => new SegmentsTableColumn[]
        {
            new SegmentsTableColumn(SegmentsTableColumnEnum.RowNo),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Date),
            new SegmentsTableWithAddInfoColumn(SegmentsTableColumnEnum.FlightNo),
            new SegmentsTableWithLinkColumn(SegmentsTableColumnEnum.From),
            new SegmentsTableWithLinkColumn(SegmentsTableColumnEnum.To),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Carrier),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Departure),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Arrival),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Status),
            new SegmentsTableWithLinkColumn(SegmentsTableColumnEnum.Baggage),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Seats),
            new SegmentsTableColumn(SegmentsTableColumnEnum.Co2)
        };
    }
    
    public class SegmentsTableWithLinkColumn : SegmentsTableColumn
    {
        public SegmentsTableWithLinkColumn(SegmentsTableColumnEnum colType, string name = null):base(colType,name)
        {
            // The flag starts true here and stays settable, so a caller can turn the link off per
            // column.
            ShowLink = true;
        }
        public bool ShowLink { get; set; }


    }

    public class SegmentsTableWithAddInfoColumn : SegmentsTableColumn
    {
        public SegmentsTableWithAddInfoColumn(SegmentsTableColumnEnum colType, string name = null):base(colType,name)
        {
            // The flag starts true and can be switched off per column like ShowLink.
            ShowInfo = true;
        }
        public bool ShowInfo { get; set; }

    }

    public static class SegmentsTableColumnEnumHelper
    {
        public static string ToName(this SegmentsTableColumnEnum val)
        {
            // Most headers come from the public localized strings, while Seats and Co2 are
            // localized from literal keys. Any other value falls back to the enum member's name.
            return val switch
                {
                    SegmentsTableColumnEnum.RowNo => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_SegmentNumberColumn,
                    SegmentsTableColumnEnum.Date => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_DateColumn,
                    SegmentsTableColumnEnum.FlightNo => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_FlightColumn,
                    SegmentsTableColumnEnum.From => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_FromColumn,
                    SegmentsTableColumnEnum.To => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_ToColumn,
                    SegmentsTableColumnEnum.Carrier => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_CarrierColumn,
                    SegmentsTableColumnEnum.Departure => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_DepartureColumn,
                    SegmentsTableColumnEnum.Arrival => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_ArrivalColumn,
                    SegmentsTableColumnEnum.Status => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_StatusColumn,
                    SegmentsTableColumnEnum.Baggage => EVDEFEN.I18n.PublicStrings.BookSegmentsListColumnHeader_BaggageColumn,
                    SegmentsTableColumnEnum.Seats => "Seats".Localize(),
                    SegmentsTableColumnEnum.Co2 => "CO2(kg)".Localize(),
                    _ => val.ToString(),
                };
        }
    }
}
