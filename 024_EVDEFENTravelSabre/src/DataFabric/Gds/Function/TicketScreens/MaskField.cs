/*
 * Represents one editable slot on a ticket screen, or a plain line when no slot is given, built
 * from the screen line, the text in front of the slot and the slot text with its two delimiter
 * characters. The constructor takes the usable width and starting value from the slot text. A
 * screen later sets FieldType with ClassifyField and fills Value. GetFieldMarker then rebuilds a
 * bracketed slot of exactly that width from Value.
 */
using System;
using BrivoLio;
using BrivoLio.Search;
using EVDEFEN.Travel.Processor.Actions;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
    public class MaskField
    {
        public MaskField(string line, string prefix, string field = null)
        {
            Line = line;
            // The three listed marker characters are stripped from both ends of the prefix only.
            // Inner occurrences stay, so screen text matching sees the prefix without them.
            Prefix = prefix.Trim(new[] { '\u0080', '\u0081', '€' });
            Field = field;

            // A missing slot or a one-character slot gets width 0, and GetFieldMarker then returns
            // an empty string. OriginalValue and Value stay null in that case.
            if (Field == null || Field.Length < 2)
                ValueMaxWidth = 0;
            else
            {
                // The first and last characters are delimiters. For example, "<AB >" has length 5,
                // which gives width 3 and OriginalValue "AB ".
                ValueMaxWidth = Field.Length - 2;
                OriginalValue = Field.Substring(1, ValueMaxWidth);
                _value = OriginalValue;
            }

            FieldType = ScreenFieldTypeEnum.Unclassified;
        }

        public string Line { get; }
        public string Prefix { get; }
        public string Field { get; }
        public int ValueMaxWidth { get; }
        public string OriginalValue { get; }
        public ScreenFieldTypeEnum FieldType { get; private set; }
        public bool IsRightAligned { get; private set; }

        private string _value;
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public void ClassifyField(ScreenFieldTypeEnum fieldType, bool isRightAligned = false)
        {
            FieldType = fieldType;
            IsRightAligned = isRightAligned;
        }

        /// <summary>
        /// The result is always width + 2 characters. A blank or null value becomes spaces, and a
        /// value that is too long is cut from the left end. For example, "R" with width 3 gives
        /// "&lt;  R&gt;" when right-aligned and "&lt;R  &gt;" otherwise.
        /// </summary>
        public string GetFieldMarker()
        {
            if (ValueMaxWidth == 0)
                return string.Empty;

            string text;

            if (string.IsNullOrWhiteSpace(_value))
                text = " ".PadRight(ValueMaxWidth); 
            else if (_value.Length > ValueMaxWidth)
                text = _value.Substring(0, ValueMaxWidth);
            else if (IsRightAligned)
                text = _value.PadLeft(ValueMaxWidth);
            else
                text = _value.PadRight(ValueMaxWidth);  

            return "<" + text + ">";
        }

        public void ClearValue()
        {
            _value = null;
        }
    }
}
