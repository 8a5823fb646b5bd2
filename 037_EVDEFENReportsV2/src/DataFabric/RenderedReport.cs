/*
 * Stores one rendered output of a report instance under a two-part key made of the instance GUID
 * and the render type, and delivers that output. The key is held in a GUID column and a string
 * column. Id joins the two parts with a slash and its setter splits them back, and
 * GetSelectParameters gives the same pair to the backend lookup. The body bytes are loaded lazily
 * on first read. DeliveryAsync loads the owning instance, takes a named mutex, runs the instance's
 * delivery against this object and records DeliveryDate when it succeeds.
 */
using MivoNix.Client;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2.DataFabric;

/// <summary>
/// Результат выполнения запроса
/// </summary>
[DbBackendTable("RenderedReportsV2")]
public class RenderedReport : PersistentObject
{
	/// <summary>
	/// Backing store for Body; its content only counts once IsBodyLoaded is true.
	/// </summary>
	private byte[] _body;

	public RenderedReport (Guid reportInstanceId, RenderTypeEnum renderType) : base(true)
	{
		this.ReportInstanceId = reportInstanceId;
		this.RenderType = renderType;
	}

	public RenderedReport (bool editMode) : base(editMode)
	{
	}

	public override string Id
	{
		// Gives "<instance guid>/<render type name>", the same string MakeId builds from the two
		// key parts.
		get => MakeId(this.ReportInstanceId, this.RenderType);
		protected set
		{
			// A blank value, or one that does not split into exactly two parts, is ignored and the
			// current key stays. The first part must parse as a GUID or Guid.Parse throws.
			if (string.IsNullOrWhiteSpace(value)) return;
			var n = value.Split(new char[] { '/' });
			if (n.Length != 2) return;
			ReportInstanceId = Guid.Parse(n[0]);
			this.RenderTypeVal = n[1];
		}
	}

	public static string MakeId (Guid reportInstanceId, RenderTypeEnum renderType) => reportInstanceId.ToString() + "/" + renderType.ToString();

	public override List<BackendParameter> GetSelectParameters (string tableName)
	{
		var retval = new List<BackendParameter>();
		retval.Add(new BackendParameter(nameof(ReportInstanceId), ReportInstanceId));
		// Passes the stored string form so the value matches the string key column, not the enum.
		retval.Add(new BackendParameter(nameof(RenderType), this.RenderTypeVal));
		return retval;
	}

	[DbForeignKey("_reportinstance", typeof(ReportInstance), "GuidId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
	[DbBackendColumn(nameof(ReportInstanceId), Order = 1, IsKey = true)]
	public Guid ReportInstanceId { get; set; }

	/// <summary>
	/// The render type as stored in the key column; RenderType converts it to and from the enum by
	/// member name.
	/// </summary>
	[DbBackendColumn(nameof(RenderType), Order = 10, IsKey = true)]
	private string RenderTypeVal { get; set; }

	[DbBackendColumn(nameof(FileName), Order = 11, MaxLength = 1024)]
	public string FileName { set; get; }

	public RenderTypeEnum RenderType
	{
		// Enum.Parse throws when RenderTypeVal is null or not a member name, for example on an
		// object built with the editMode constructor before the key is set.
		get { return (RenderTypeEnum)Enum.Parse(typeof(RenderTypeEnum), this.RenderTypeVal); }
		set { this.RenderTypeVal = value.ToString(); }
	}

	[DbBackendColumn(Order = 20)] public DateTime GeneratedDate { set; get; }

	[DbBackendColumn(Order = 30, LazyLoadImplemented = true)]
	public byte[] Body
	{
		get
		{
			// The first read asks the object factory to fill the property. A fill through the
			// setter marks it loaded, so later reads skip the fetch; while the flag stays false,
			// every read asks again.
			if (!this.IsBodyLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, nameof(Body));
			}

			return this._body;
		}
		set
		{
			this._body = value;
			this.IsBodyLoaded = true;
		}
	}

	public bool IsBodyLoaded { get; private set; }

	[DbBackendColumn(nameof(DeliveryDate), Order = 40, IsNullable = true)]
	public DateTime? DeliveryDate { set; get; }

	public Task<ReportInstance> GetReportInstanceAsync (DataContext context, CancellationToken ct)
	    => ObjectFabric.GetObjectAsync<ReportInstance>(this.ReportInstanceId.ToString(), context, false, ct);

	public async Task<DeliveryResult> DeliveryAsync (DataContext context, CancellationToken ct)
	{
		ReportInstance? instance = await GetReportInstanceAsync(context, ct).ConfigureAwait(false);
		if (instance == null)
		{
			Serilog.Log.ForContext<RenderedReport>().Error("Instance {ReportInstanceId} not found", this.ReportInstanceId);
			return new DeliveryResult($"Instance {this.ReportInstanceId} not found");
		}
		// Delivery goes ahead only for instances in the Finished state. Any other state returns a
		// failed result before the mutex is touched.
		if (instance.State != Processor.WorkItemStateEnum.Finished)
		{
			Serilog.Log.ForContext<RenderedReport>().Warning("Instance {ReportInstanceId} not in Finished state", this.ReportInstanceId);
			return new DeliveryResult($"Instance {this.ReportInstanceId} not in Finished state");
		}
		if (instance.Deliveries == null) return new DeliveryResult("No delivery object for instance " + instance.Id);
		MutexLock? reportLock;
		try
		{
			// The mutex name is the instance lock id plus "_Delivery", so deliveries of the same
			// instance run one at a time; 10000 is the wait argument. If waiting throws, the
			// method logs it and returns null instead of a DeliveryResult.
			reportLock = await context.CoreClient.WaitMutexAsync(instance.LockId + "_Delivery", 10000, ct);
		}
		catch (Exception e)
		{
			Serilog.Log.ForContext<RenderedReport>().Warning(e, "Can't lock ReportInstance delivery object {Id}", instance.Id);
			return null;
		}
		await using (reportLock)
		{
			DeliveryResult? ret = await instance.GoDeliveryAsync(context, this, ct).ConfigureAwait(false);
			if (ret.IsOk)
			{
				// An OK result can still carry non-blank descriptions. They are logged as warnings
				// and do not block the date stamp.
				if (ret.ErrorDescriptions?.Any(x => !string.IsNullOrWhiteSpace(x)) == true)
				{
					Serilog.Log.ForContext<RenderedReport>().Warning("Delivery has Warnings: {WarningText}", string.Join("; ", ret.ErrorDescriptions.Where(x => !string.IsNullOrWhiteSpace(x))));
				}

				this.DeliveryDate = DateTime.UtcNow;
				// The report is saved only on success, so DeliveryDate holds the time of the last
				// successful delivery. A failed save turns the result into an error even though
				// sending itself succeeded.
				if (!await SaveAsync(context, true, ct).ConfigureAwait(false))
				{
					Serilog.Log.ForContext<RenderedReport>().Error("Can't Save rendered report {Id}; ", this.Id);
					return new DeliveryResult("Error RenderedReport object saving. ID: " + this.Id);
				}
			}
			else
			{
				Serilog.Log.ForContext<RenderedReport>().Error("Can't Deliver report {Id}; Errors: {Error}", this.Id, string.Join("; ", ret.ErrorDescriptions));
			}

			// The instance is saved in both branches, once the outcome is known, so whatever state
			// GoDeliveryAsync left on it is kept.
			await instance.SaveAsync(context, false, ct).ConfigureAwait(false);
			return ret;
		}
	}
}
