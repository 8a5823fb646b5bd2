/*
 * Request body asking for changes to the listed issues after a given time.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Web.TravelAdmin.Actions
{
    public class GetChangesAction
    {
        public long[] IssueIdList { get; set; }
        public DateTime Since { get; set; }
    }
}
