using System.Data;
using BrivoLio.Incidents;
using EVDEFEN.Incidents;
using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Incident data is stored as key/value rows and read back into the data class; floating-point
/// values go through the string column. No database is needed.
/// </summary>
public class IncidentDataTests
{
    public sealed class MeasureData : IncidentDataBase
    {
        [IncidentData("Ratio", DbType.Double)]
        public double? Ratio { get; set; }

        [IncidentData("Share", DbType.Single)]
        public float? Share { get; set; }
    }

    public sealed class MeasureIncident() : IncidentTypeBase<MeasureIncident, MeasureData>(IncidentTypeEnum.FatalStopBooking, "Measure")
    {
        protected override Task AddIncidentObjectsAsync(DataContext context, Incident incident,
            List<IPersistentObject> list, IncidentDataBase incidentData, CancellationToken ct) => Task.CompletedTask;
    }

    [Fact]
    public void FloatingPointValuesAreReadBackAsSaved()
    {
        var data = new MeasureData { Ratio = 1234.56789012345, Share = 1.2345678f };

        var read = (MeasureData)MeasureIncident.Default.GetIncidentData(MeasureIncident.Default.GetStorageData(data));

        Assert.Equal((data.Ratio, data.Share), (read.Ratio, read.Share));
    }
}
