/*
 * Wraps a string-keyed Dictionary of PaxCostsList values behind IDictionary, forwarding each
 * interface member to the private _dict, and adds a text form. ToString writes only the values,
 * joined by a PaxCostsList separator line. Parse splits such text back into blocks, parses each
 * block with PaxCostsList.Parse and keys it by that list's PCC, so keys are never written out but
 * rebuilt from the values. The string conversion operators route through these two methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// With the error flag set to true, any reference to this type outside its own body is a
    /// compile-time error rather than a warning.
    /// </summary>
    [Obsolete("Don't use this class", true)]
    public class PccPaxCostsDictionary : IDictionary<string, PaxCostsList>
    {
        #region member declarations

        /// <summary>
        /// Sole storage for the entries. Parse keys each entry by the value's PCC, but Add and the
        /// indexer accept any key.
        /// </summary>
        private Dictionary<string, PaxCostsList> _dict = new Dictionary<string, PaxCostsList>();

        #endregion

        #region Object creation

        public PccPaxCostsDictionary()
        {
        }
        #endregion

        #region Public methods of IDictionary<string, PaxCostsList>

        public void Add(string key, PaxCostsList value)
        {
            _dict.Add(key, value);
        }
        public bool ContainsKey(string key)
        {
            return _dict.ContainsKey(key);
        }
        public bool Remove(string key)
        {
            return _dict.Remove(key);
        }
        public bool TryGetValue(string key, out PaxCostsList value)
        {
            return _dict.TryGetValue(key, out value);
        }
        public PaxCostsList this[string index]
        {
            get
            {
                return _dict[index];
            }
            set
            {
                _dict[index] = value;
            }
        }

        #endregion

        #region Public methods of ICollection<KeyValuePair<string, PaxCostsList>>

        public ICollection<string> Keys
        {
            get
            {
                return _dict.Keys;
            }
        }
        public ICollection<PaxCostsList> Values
        {
            get
            {
                return _dict.Values;
            }
        }
        public void Add(KeyValuePair<string, PaxCostsList> item)
        {
            _dict.Add(item.Key, item.Value);
        }
        public void Clear()
        {
            _dict.Clear();
        }
        public bool Contains(KeyValuePair<string, PaxCostsList> item)
        {
            PaxCostsList value;
            // Matches only when the key exists and the stored value is == to the given one, so the
            // same key with a different value yields false.
            if (_dict.TryGetValue(item.Key, out value) && value == item.Value)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Writes entries in the dictionary's enumeration order starting at arrayIndex. No space
        /// check is made here, so an array that is too short fails at the array indexer.
        /// </summary>
        public void CopyTo(KeyValuePair<string, PaxCostsList>[] array, int arrayIndex)
        {
            int i = arrayIndex;
            foreach (var kvp in _dict)
            {
                array[i++] = kvp;
            }
        }
        public bool Remove(KeyValuePair<string, PaxCostsList> item)
        {
            PaxCostsList value;
            // Removes only when both key and value match, as in Contains, then delegates to the
            // key-based Remove.
            if (_dict.TryGetValue(item.Key, out value) && value == item.Value)
                return this.Remove(item.Key);
            else
                return false;
        }
        #endregion

        #region Public methods of ICollection<KeyValuePair<string, PaxCostsList>>

        public int Count
        {
            get
            {
                return _dict.Count;
            }
        }
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Public methods of IEnumerable<KeyValuePair<string, PaxCostsList>>

        public IEnumerator<KeyValuePair<string, PaxCostsList>> GetEnumerator()
        {
            return _dict.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _dict.GetEnumerator();
        }
        #endregion

        public override string ToString()
        {
            // Only the values are written. With two entries the output is the first, then a line
            // reading PaxCostsList, then the second, which Parse splits apart again.
            return string.Join("\r\nPaxCostsList\r\n", _dict.Values.Select(d => d.ToString()));
        }
        public static PccPaxCostsDictionary Parse(string value)
        {
            PccPaxCostsDictionary pccPaxCostsDictionary = new PccPaxCostsDictionary();
            
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Splitting on both CR and LF with empty entries dropped turns each \r\n pair into
                // a plain line break, so blank lines disappear.
                var array = value.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                string str = string.Empty;
                for (int i = 0; i < array.Length; i++)
                {
                    // A separator line closes the block gathered so far. For example, lines A,
                    // PaxCostsList, B give block "A\n" here and block "B\n" after the loop.
                    if (array[i].StartsWith("PaxCostsList"))
                    {
                        PaxCostsList paxCostsList = PaxCostsList.Parse(str);
                        str = string.Empty;
                        // Dictionary.Add throws if two blocks yield the same PCC.
                        pccPaxCostsDictionary.Add(paxCostsList.PCC, paxCostsList);
                    }
                    else
                    {
                        str += array[i] + "\n";
                    }
                }
                // The last block has no separator after it, so it is parsed here. Blank input
                // never reaches this point and yields an empty dictionary.
                if (!string.IsNullOrWhiteSpace(str))
                {
                    PaxCostsList paxCostsList = PaxCostsList.Parse(str);
                    str = string.Empty;
                    pccPaxCostsDictionary.Add(paxCostsList.PCC, paxCostsList);
                }
            }
            return pccPaxCostsDictionary;
        }
        #region Conversion operators

        public static implicit operator PccPaxCostsDictionary(string value)
        {
            // Blank text converts to null, unlike Parse, which returns an empty dictionary.
            if (string.IsNullOrWhiteSpace(value))
                return null;
            else
                return Parse(value);
        }
        public static explicit operator string(PccPaxCostsDictionary value)
        {
            if (value == null)
                return null;
            else
                return value.ToString();
        }
        #endregion

    }
}
