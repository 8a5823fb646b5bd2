/*
 * Persists one calendar day per row in the BankClosureDay table, keyed by the date with its time
 * part removed, together with a source label and a bank-day flag. Instances come from the
 * constructors or from the backend filling the mapped columns, and both the Id string and the
 * select parameters derive from that stored date. The static helpers query the table through
 * ObjectFabric. IsClosureDay and its async twin test a single date, while GetFirstKnownDay and
 * GetLastKnownDay return the two ends of the stored range.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio
{
  [DbBackendTable("BankClosureDay")]
  [DataContract]
  public class BankClosureDay : PersistentObject
  {
    /// <summary>
    /// Key column holding the day. Every path that writes it (the constructor, the Date setter and
    /// the Id setter) leaves the time at midnight, so lookups by date compare whole days.
    /// </summary>
    [DbBackendColumn("Date", IsKey = true, Order = 1)]
    protected DateTime _date;
    #region Constructors
    public BankClosureDay(bool editMode) : base(editMode) { }

    /// <param name="day">Date in Local or Unspecified kind</param>
    public BankClosureDay(DateTime day, string source) : this(day, source, false) { }
    /// <summary>
    /// Both JSON libraries bind through this constructor, so a serialized day round-trips with its
    /// source and flag. The time of day is dropped, so a value at 15:30 comes back as midnight of
    /// the same day.
    /// </summary>
    [System.Text.Json.Serialization.JsonConstructor]
    [Newtonsoft.Json.JsonConstructor]
    public BankClosureDay(DateTime day, string source, bool isBankDay) : base(true)
    {
      _date = day.Date;
      Source = source;
      IsBankDay = isBankDay;
    }
    #endregion

    #region Public properties
    [DataMember]
    public DateTime Date
    {
      get => _date.Date;
      set => _date = value.Date;
    }

    [DbBackendColumn("Source", MaxLength = 50, Order = 2, IsCaseSensitive = false)]
    [DataMember]
    public string Source { get; set; }

    [DbBackendColumn("BankDay", Order = 5, Default = false)]
    [DataMember]
    public bool IsBankDay { get; set; }

    #endregion

    #region IPersistentobject
    public override string Id
    {
      get { return _date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
      // Null throws ArgumentNullException, and any text not in the exact yyyy-MM-dd form makes
      // ParseExact throw a FormatException.
      protected set { _date = DateTime.ParseExact(value ?? throw new ArgumentNullException(nameof(value)), "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture); }
    }

    public override List<BackendParameter> GetSelectParameters(string tableName)
    {
      return [new BackendParameter(nameof(Date), Date, BackendParameterCompareEnum.EQ)];
    }
    #endregion

    /// <summary>
    /// A day counts as a closure only when a row exists for that date with BankDay false. A stored
    /// row flagged as a bank day, or no row at all, gives false.
    /// </summary>
    public static bool IsClosureDay(DataContext context, DateTime day)
    {
      List<BackendParameter> pars =
        [
          new BackendParameter(nameof(Date), day.Date, BackendParameterCompareEnum.EQ),
          new BackendParameter("BankDay", false, BackendParameterCompareEnum.EQ),
        ];
      return ObjectFabric.IsExist(typeof(BankClosureDay), pars, context);
    }

    public static Task<bool> IsClosureDayAsync(DataContext context, DateTime day, CancellationToken ct)
    {
      List<BackendParameter> pars =
        [
          new BackendParameter(nameof(Date), day.Date, BackendParameterCompareEnum.EQ),
          new BackendParameter("BankDay", false, BackendParameterCompareEnum.EQ),
        ];
      return ObjectFabric.IsExistAsync(typeof(BankClosureDay), pars, context, ct);
    }

    /// <summary>
    /// Returns last known day or NULL if there is no any records in storage.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static DateTime? GetLastKnownDay(DataContext context)
    {
      var pars = new List<BackendParameter>();
      pars.Add(new BackendParameter(nameof(Date), "DESC", BackendParameterCompareEnum.Order));
      // Ordering by date descending and taking one row makes the first result the latest stored
      // day. The query does not filter on BankDay, so the result may be a bank-day row.
      pars.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Top));
      var res = ObjectFabric.SearchObjects(typeof(BankClosureDay), pars, context, false).OfType<BankClosureDay>().FirstOrDefault();
      return res?.Date;
    }

    /// <summary>
    /// Returns first known day or NULL if there is no any records in storage.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public static DateTime? GetFirstKnownDay(DataContext context)
    {
      var pars = new List<BackendParameter>();
      pars.Add(new BackendParameter(nameof(Date), "ASC", BackendParameterCompareEnum.Order));
      pars.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Top));
      var res = ObjectFabric.SearchObjects(typeof(BankClosureDay), pars, context, false).OfType<BankClosureDay>().FirstOrDefault();
      return res?.Date;
    }

  }
}
