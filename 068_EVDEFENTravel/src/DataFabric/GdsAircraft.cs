using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Equipment types and names
/// </summary>
[DataContract]
[DbBackendTable("Aircraft")]
public class GdsAircraft : PersistentObject
{
    /// <summary>
    /// Creates the object and start transaction
    /// </summary>
    /// <param name="editMode">very important pass true if you want to change this object</param>
    public GdsAircraft(bool editMode) : base(editMode)
    {
    }

    /// <summary>
    /// Creates the object and start transaction
    /// </summary>
    public GdsAircraft(string code, string description) : base(true)
    {
        // This constructor opens the object in edit mode, so it can be saved straight away.
        Code = code;
        Description = description;
    }
    /// <summary>
    /// Always changing object, Guid never generated, and object are stored only in history
    /// </summary>
    public override bool IsSteady => true;



    /// <summary>
    /// Rows are selected by Code alone, matching the key column, which is not case sensitive.
    /// </summary>
    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
        var parameters = new List<BackendParameter>()
        {
            new("Code", Code, BackendParameterCompareEnum.EQ)
        };
        return parameters;
    }
    
    /// <summary>
    /// Equipment type
    /// </summary>
    [DbBackendColumn("Code", IsKey = true, MaxLength = 5, IsCaseSensitive = false, Order = 0)]
    [DataMember]
    public string Code { get; set; }
    
    /// <summary>
    /// Equipment name
    /// </summary>
    [DbBackendColumn(MaxLength = 255, Order = 5)]
    [DataMember]
    public string Description { get; set; }

    /// <summary>
    /// Min quantity passengers (can be 0-30)
    /// </summary>
    [DbBackendColumn(MaxLength = 10, Order = 6)]
    [DataMember]
    public string PassengersMin { get; set; }

    /// <summary>
    /// Max quantity passengers (can be 11-30 for regional jet)
    /// </summary>
    [DbBackendColumn(MaxLength = 10, Order = 7)]
    [DataMember]
    public string PassengersMax { get; set; }

    /// <summary>
    /// Type of aircraft (J- NARROW BODY jets (Boeing736, 737, 757, 767, 777, A320, A330), W-WIDE BODY jets (e.g. B744,B777), F-Freighter (B744), R-REGIONAL JET (CRJ, E70, E90, E95), T-TURBOPROP (such as DH8A, DH8C, DH8D, DH8Q, JESA, A319, A320, A321), H-HELICOPTER, B-BUSINESS JET (such as C560, C680), Q-CARGO AIRCRAFT WITH CAPACITY TO LOAD BULKY CARGO (such as PAG, ANAG), U-TURBO TRACTOR, Y-TRAINER/TOWING AIRCRAFT, S-SIMULATOR, M-POWERED GLIDER (such as MOTG, GLIG, SAIG), G-POWERED MOTORGLIDER.)
    /// </summary>
    [DbBackendColumn(MaxLength = 1, FixedLength = true, Order = 10)]
    [DataMember]
    public string Type { get; set; }

    /// <summary>
    /// Id is the equipment code itself, so setting Id overwrites Code.
    /// </summary>
    public override string Id
    {
        get => Code;
        protected set => Code = value;
    }

    /// <summary>
    /// Order of lookup in reservation systems; a system with no registered backend is skipped, so
    /// the first one present decides.
    /// </summary>
    private static readonly GdsEnum[] _getAircraftGds = { GdsEnum.Galileo, GdsEnum.Amadeus, GdsEnum.Sabre };

    /// <summary>
    /// Get aircraft just ones
    /// </summary>
    public static GdsAircraft? Get(DataContext context, string? airEquipType)
    {
        GdsAircraft? result = null;

        // Null, empty or blank codes return null without touching storage or any reservation
        // system.
        if (string.IsNullOrWhiteSpace(airEquipType))
            return null;

        result = ObjectFabric.GetObject(typeof(GdsAircraft), airEquipType, context, false) as GdsAircraft;
        if (result != null)
            return result;

        // Repeats the same storage lookup with the same arguments as the line above.
        result = ObjectFabric.GetObject(typeof(GdsAircraft), airEquipType, context, false) as GdsAircraft;
        if (result != null)
            return result;
        
        // The first backend found ends the loop even when it returns null; later systems are tried
        // only after an exception.
        foreach (var gds in _getAircraftGds)
        {
            try
            {
                var gdsBackend = ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(b => b.GdsType == gds);
                if (gdsBackend == null)
                    continue;
                result = gdsBackend.GetAircraft(context, airEquipType);
                // A fetched aircraft is saved so the next call finds it in storage; a null result
                // is not saved and is returned as is.
                result?.Save(context, false);
                return result;
            }
            catch (Exception e)
            {
                // Failures are logged at Debug and the next system is tried; if all throw, the
                // result stays null.
                Log.ForContext<GdsAircraft>().Debug(e, "Get from {Gds} exception", gds);
            }
        }

        return result;
    }

    public static async Task<GdsAircraft?> GetAsync(DataContext context, string? airEquipType,
        CancellationToken ct)
    {
        // Null, empty or blank codes return null without touching storage or any reservation
        // system.
        if (string.IsNullOrWhiteSpace(airEquipType))
            return null;

        GdsAircraft? result = await ObjectFabric
            .GetObjectAsync<GdsAircraft>(airEquipType, context, false, ct)
            .ConfigureAwait(false);
        if (result != null)
            return result;

        foreach (var gds in _getAircraftGds)
        {
            try
            {
                var gdsBackend = ObjectFabric.Backends.OfType<GdsBackendBase>().FirstOrDefault(b => b.GdsType == gds);
                if (gdsBackend == null)
                    continue;
                // Cancellation from the token may surface here as an exception and is then caught
                // and logged like any other failure.
                result = await gdsBackend.GetAircraftAsync(context, airEquipType, ct).ConfigureAwait(false);
                result?.Save(context, false);
                return result;
            }
            catch (Exception e)
            {
                // Unlike the synchronous version, failures here are logged as Warning before
                // trying the next system.
                Log.ForContext<GdsAircraft>().Warning(e, "Get from {Gds} exception", gds);
            }
        }

        return result;
    }
}
