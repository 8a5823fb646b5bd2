/*
 * Derives a six-character base-36 PNR string from a database-generated key, and persists that key
 * through the base persistence class. The Pnr getter keeps the low 31 bits of Index and XORs them
 * with a fixed mask. It then passes the result to EncodeSerial, which calls EncodeDigit once per
 * base-36 digit and left-pads with '0'. Id shows the same key as text, so Id and Index read and
 * write one value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelbeRix;
using BrivoLio;

namespace EVDEFEN.Travel.Ixtarel.DataFabric
{
    [DbBackendTable("IxtarelPnrIds")]
    [DataContract()]
    internal class IxtarelPnrId : PersistentObject
    {
        public IxtarelPnrId(bool editMode)
            : base(editMode)
        {
        }
        
        public IxtarelPnrId()
            : this(true)
        {
        }
        
        /// <summary>
        /// Rows are selected by the Id column alone, holding Index; the tableName argument is not
        /// used.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(String tableName)
        {
            return new List<BackendParameter>()
            {
                new BackendParameter("Id", Index)
            };
        }

        public override String Id
        {
            get 
            {
                return Index.ToString();
            }
            // Int64.Parse throws on text that is not a whole number within the range of long.
            protected set 
            {
                this.Index = Int64.Parse(value);
            }
        }

        [DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, IsNullable = false, Order = 1 )]
        [DataMember]
        public long Index
        {
            get;
            set;
        }

        private uint Radix { get; } = 36;

        private uint CapacityMask = 0x7FFFFFFF;
        private uint XorTrickMask = 0x5E5E5C00;
        
        public String Pnr
        {
            get
            {
                // The cast keeps only the low 32 bits of Index and the mask then drops bit 31, so
                // keys that differ only above bit 30 give the same PNR.
                uint value = (uint)Index;
                value &= CapacityMask;
                value ^= XorTrickMask;
                return EncodeSerial(value);
            }
        }

        /// <summary>
        /// Digits come out least significant first and each is prepended; e.g. 37 gives "1", then
        /// "11", padded to "000011", and zero gives "000000".
        /// </summary>
        private String EncodeSerial(uint value)
        {
            String serial = String.Empty;
            while(value != 0)
            {
                char encodedChar = EncodeDigit(value % Radix);
                serial = encodedChar + serial;
                value /= Radix;
                if (serial.Length > SerialLength)
                   throw new OverflowException("Ixtarel GdS PNR serial part exceeds maximum alowed value");
            } 
            serial = serial.PadLeft(SerialLength, '0');

            return serial;
        }

        private char EncodeDigit(uint value)
        {
            char rc;
            if (value >= 0 && value <= 9)
                rc = (char)(value + '0');
            else if (value >= 10 && value < Radix)
                rc = (char)(value - 10 + 'A');
            else 
                throw new ArgumentException("Digit weight must be between 0 and 35 for radix 36 (0.9|A..Z)");
            return rc;
        }
        private static int SerialLength { get; } = 6;
    }
}
