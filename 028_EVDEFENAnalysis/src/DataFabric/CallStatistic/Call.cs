/*
 * Describes one call-history record whose stored properties carry the ClickhouseData attribute. It
 * also derives an object identifier from MainItem, and that identifier is not marked with the
 * attribute. Every instance shares one lazily built pattern for that derivation.
 */
using System;
using BrivoLio;
using System.Text.RegularExpressions;
namespace EVDEFEN.Analysis.DataFabric.CallStatistic
{
    public class Call
    {
        private static readonly object ObjectIdRegExLock = new object();
        private static Regex _objectIdRegEx = null;

        [ClickhouseData]
        public DateTime AccessTime { get; set; }

        [ClickhouseData]
        public string Host { get; set; }

        [ClickhouseData]
        public string FunctionName { get; set; }

        [ClickhouseData]
        public string CommonFunc { get; set; }

        [ClickhouseData]
        public string BaseUrl { get; set; }

        [ClickhouseData]
        public string Application { get; set; }

        [ClickhouseData]
        public string SessionId { get; set; }

        [ClickhouseData]
        public Guid? WorkItem { get; set; }

        [ClickhouseData]
        public string Gds { get; set; }

        [ClickhouseData]
        public Guid? SchemeId { get; set; }

        [ClickhouseData]
        public string SchemeVersion { get; set; }

        [ClickhouseData]
        public string MainItem { get; set; }

        /// <summary>
        /// Double-checked locking. The outer test skips the lock once the pattern exists, and the
        /// inner test stops two threads that both saw null from each building one.
        /// </summary>
        private static Regex ObjectIdRegEx
        {
            get
            {

                if (_objectIdRegEx is null)
                {
                    lock (ObjectIdRegExLock)
                    {
                        if (_objectIdRegEx is null)
                        {
                            _objectIdRegEx = new Regex(@"\|(\w+)", RegexOptions.Compiled);
                        }
                    }
                }

                return _objectIdRegEx;
            }
        }

        public string ObjectId
        {
            // Takes the word characters after the first pipe, so "AB|XY12 rest" gives "XY12". A
            // MainItem with no pipe gives an empty string rather than null.
            get { return MainItem is null ? null : ObjectIdRegEx.Match(MainItem).Groups[1].Value; }
        }

        [ClickhouseData]
        public string Task { get; set; }

    }
}
