/*
 * Lists the comparison operators, with Equal implicitly 0.
 */
using BelbeRix;
using System.Data.SqlClient;
using EVDEFEN.Guard.Base;

namespace BrivoLio.Incidents
{
    public enum OperatorEnum
    {
        Equal,
        NotEqual,
        Contains,
        NotContains,
    }
}
