/*
 * Persistent user-defined variable mapped to the "Variable" table. Its save hooks refuse a name
 * already used by a non-deleted variable. When only a deleted variable has that name, the new one
 * takes over its Id and, if the new source is empty, its stored source JSON. The source is kept as
 * JSON that carries type names, and the load hooks link it back to this variable. Deletion is
 * soft: it marks the record and saves it.
 */
using Newtonsoft.Json;
using Serilog;
using System.Runtime.Serialization;
using BrivoLio.TextTemplates;
using BelbeRix;


namespace BrivoLio.Variables {
	[DbBackendTable("Variable")]
	public class CustomVariable : PersistentObject, IVariable {
		/// <summary>
		/// Goes through the private edit-mode constructor with true, sets Created to the current
		/// UTC time and starts as not deleted.
		/// </summary>
		public CustomVariable (string name, IVariableSource source, VariableScope scope, VariableType type) : this (true) {
			// The Source setter links the source to this variable before Name and the other fields
			// are assigned.
			Source = source;
			Name = name;
			Scope = scope;
			Type = type;
			Created = DateTime.UtcNow;
			IsDeleted = false;
		}

		[DataMember]
		[DbBackendColumn ("Name", IsNullable = false, MaxLength = 20, IsCaseSensitive = false, Order = 2)]
		public string Name { get; set; } = "";

		/// <summary>
		/// Raw source shared by the Source property and the SourceJson column; both read and write
		/// only this field.
		/// </summary>
		private IVariableSource? _source = null;

		private CustomVariable(bool editMode) : base (editMode) {}

		/// <summary>
		/// Id is the string form of VariableId; long.Parse makes a non-numeric value throw.
		/// </summary>
		public override string Id {
			get => VariableId.ToString();
			protected set => VariableId = long.Parse(value);
		}

		/// <summary>
		/// Records are selected by the key column only.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName) {
			var parameters = new List<BackendParameter> {
										new BackendParameter("Id", VariableId, BackendParameterCompareEnum.EQ) };
			return parameters;
		}

		public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit) {
			// Finds variables with the same Name but a different Id. The Name column is declared
			// not case-sensitive.
			var exist = ObjectFabric.SearchObjects<CustomVariable>(new List<BackendParameter>{
				new BackendParameter("Name", Name, BackendParameterCompareEnum.EQ),
				new BackendParameter("Id", Id, BackendParameterCompareEnum.NEQ)
			}, context, true);
			// Any live duplicate aborts the save. Only deleted matches fall through to the reuse
			// step below.
			if (exist.Any(x => !x.IsDeleted)) {
				throw new ApplicationException($"CustomVariable with name '{Name}' already exists.");
			}

			// Example: saving "tax" while a deleted "tax" has Id 7 gives this object Id 7 and,
			// when its own source is null or empty, the old source JSON.
			var old = exist.FirstOrDefault();
			if (old is not null) {
				Id = old.Id;
				if (Source?.IsEmpty ?? true) SourceJson = old.SourceJson;
			}
			return base.OnBeforeSave(backend, context, keepEdit);
		}

		/// <summary>
		/// Same rules as OnBeforeSave, using the async search and the async base hook.
		/// </summary>
		public override async ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit,
				CancellationToken ct) {
			var existVariables = await ObjectFabric.SearchObjectsAsync<CustomVariable>(new List<BackendParameter>{
				new ("Name", Name, BackendParameterCompareEnum.EQ),
				new ("Id", Id, BackendParameterCompareEnum.NEQ)
			}, context, true, ct).ConfigureAwait(false);
			if (existVariables.Any (x => !x.IsDeleted)) {
				throw new ApplicationException ($"CustomVariable with name '{Name}' already exists.");
			}

			var old = existVariables.FirstOrDefault();
			if (old is not null) {
				Id = old.Id;
				if (Source == null || Source.IsEmpty) SourceJson = old.SourceJson;
			}
			return await	base.OnBeforeSaveAsync (backend,	context,keepEdit, ct).ConfigureAwait (false);
		}


		/// <summary>
		/// Soft delete: sets the flag, the UTC time and the user, then saves with true. A blank or
		/// whitespace deletedBy throws before any change. Exceptions raised while starting the save
		/// are logged and give false; faults inside the returned task are not caught here.
		/// </summary>
		public Task<bool> DeleteAsync(DataContext context, string deletedBy, CancellationToken ct) {
			if (string.IsNullOrWhiteSpace(deletedBy)) {
				throw new ArgumentException("DeletedBy field have to be passed");
			}

			try {
				IsDeleted = true;
				Deleted = DateTime.UtcNow;
				DeletedBy = deletedBy;
				return SaveAsync(context, true, ct);
			} catch (Exception ex) {
				Log.ForContext<CustomVariable>().Error(ex, "CustomVariable Delete error");
			}

			return Task.FromResult(false);
		}

		[DataMember]
		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
		public long VariableId { get; set; }

		[DataMember]
		[DbBackendColumn("Author", MaxLength = 50, Order = 10)]
		public string? Author { get; set; }

		[DataMember]
		[DbBackendColumn("Created", Order = 20)]
		public DateTime Created { get; set; }

		[DataMember]
		[DbBackendColumn("Disabled", Default = false, Order = 30)]
		public bool IsDisabled { get; set; }

		[DataMember]
		[DbBackendColumn("Deleted", Default = false, Order = 32)]
		public bool IsDeleted { get; set; }

		[DataMember]
		[DbBackendColumn("DeletedAt", Order = 33, IsNullable = true)]
		public DateTime? Deleted { get; set; }

		[DataMember]
		[DbBackendColumn("DeletedBy", MaxLength = 50, Order = 34)]
		public string? DeletedBy { get; set; }

		[DataMember]
		[DbBackendColumn("Scope", ConvertTo = typeof(string), Default = VariableScope.Undefined, Order = 40)]
		public VariableScope Scope { get; set; }

		[DataMember]
		[DbBackendColumn("Type", ConvertTo = typeof(string), Default = VariableType.Undefined, Order = 50)]
		public VariableType Type { get; set; }

		[DataMember]
		[DbBackendColumn("Description", Order = 60)]
		public string? Description { get; set; }

		public string? Order { get; }

		public string? Title { get; }

		public string? Example { get; }

		[DbBackendColumn ("Source", Order = 70)]
		protected string? SourceJson {
			get {
				var settings = JsonHelper.DbSaveSettings;
				settings.TypeNameHandling = TypeNameHandling.Objects;
				return JsonHelper.ObjectToJson(_source, settings);
			}
			set => _source = JsonHelper.JsonToObject(value, JsonHelper.DbSaveSettings) as IVariableSource;
		}

		[DataMember]
		public IVariableSource? Source { 
			get => _source?.SetParentVariable(this);
			set => _source = value?.SetParentVariable(this);
		}

		private bool CheckType(Type baseType, Type checkType) {
			return baseType.IsAssignableFrom(checkType);
		}

		public virtual Type[] RequiredPreviousStageTypes => Array.Empty<Type>();
		public virtual Type[] RequiredPreviousConditionTypes => Array.Empty<Type>();

		/// <summary>
		/// Loading fills _source through SourceJson, which does not set the parent, so it is linked
		/// here before the base hook runs.
		/// </summary>
		public override bool OnAfterLoad(DataContext context) {
			_source?.SetParentVariable(this);
			return base.OnAfterLoad(context);
		}

		public override ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct) {
			_source?.SetParentVariable(this);
			return base.OnAfterLoadAsync(context, ct);
		}
	}
}
