/*
 * Persistent record for an interior product, mapped to the TGProduct table by the column
 * attributes. Scope and interior function are held as enum names in string columns and exposed
 * through typed properties, and the generated numeric key doubles as the string Id.
 */
using System;
using System.Collections.Generic;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Midoffice.InteriorProducts
{
	[DbBackendTable("TGProduct")]
	public class TGProduct : PersistentObject

	{

		#region Constructors

		public TGProduct(bool editMode)
			: base(editMode)
		{
		}

		/// <summary>
		/// Creates a new record in edit mode with Booking scope and the PrepareAndHold save hint,
		/// which the edit-mode constructor does not set.
		/// </summary>
		public TGProduct(string name, decimal cost = 0)
			: base(true)
		{

			Name = name;
			Cost = cost;
			Applicable = ApplicableEnum.Booking;

			SaveHint = PersistentObjectSaveHint.PrepareAndHold;

		}

		#endregion



		#region Columns

		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 0)]
		public long TGProductId { get; set; }

		[DbBackendColumn("Name", MaxLength = 50, Order = 1)]
		public string Name { get; set; }

		[DbBackendColumn("Description", MaxLength = 250, Order = 2)]
		public string Description { get; set; }

		[DbBackendColumn("SupplierName", MaxLength = 250, Order = 3)]
		public string SupplierName { get; set; }

		[DbBackendColumn("Applicable", MaxLength = 30, Order = 4, Default = "Booking")]
		protected string applicable { get; set; }

		[DbBackendColumn("InteriorFunction", MaxLength = 30, Order = 5, IsNullable = true)]
		protected string interiorFunction { get; set; }

		[DbBackendColumn("ExternalProductCode", MaxLength = 20, Order = 6)]
		public string ExternalProductCode { get; set; }

		[DbBackendColumn("Cost", Order = 10)]
		public decimal Cost { get; set; }

		#endregion



		#region Properties

		public override string Id

		{

			get
			{
				return TGProductId.ToString();
			}

			protected set
			{
				// Blank ids map to key 0; any other text must parse as an int, so non-numeric text
				// or a value outside the int range throws even though the key is long.
				TGProductId = string.IsNullOrWhiteSpace(value) ? 0 : int.Parse(value);

			}

		}

		public ApplicableEnum Applicable

		{
			get
			{
				// Enum.Parse here is case-sensitive and throws on a null, empty or unknown name,
				// so stored values must match ApplicableEnum member names exactly.
				return (ApplicableEnum)Enum.Parse(typeof(ApplicableEnum), applicable);
			}
			set
			{
				applicable = value.ToString();
			}

		}

		public InteriorFunctionEnum? InteriorFunction
		{
			get
			{
				// A null or empty column means no function; setting null clears the column.
				return string.IsNullOrEmpty(interiorFunction) ? null : (InteriorFunctionEnum)Enum.Parse(typeof(InteriorFunctionEnum), interiorFunction);
			}
			set
			{
				interiorFunction = value?.ToString();
			}

		}

		#endregion



		#region Methods

		#region PersistentObject Members
		/// <summary>
		/// Selects the row by its generated key alone.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)

		{

			return new System.Collections.Generic.List<BackendParameter>() {
				new BackendParameter("Id", TGProductId) 
			};
		}

		#endregion

		#endregion



	}



}
