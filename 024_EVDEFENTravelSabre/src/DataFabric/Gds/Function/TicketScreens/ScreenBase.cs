using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function.TicketScreens
{
	/// <summary>
	/// Base class for all screen wrappers in the Sabre provider.
	/// </summary>
	public abstract class ScreenBase
	{
		// ReSharper disable once ArrangeObjectCreationWhenTypeEvident
		protected static readonly object RegexLock = new object();

		/// <summary>
		/// Kept in screen order; the reply command appends a marker for each field in this same
		/// order.
		/// </summary>
		public MaskField[] Fields
		{ get; set; }

		public string QuitReason
		{ get; set; }

		internal bool IsDryRun { get; }

		protected ScreenBase(IEnumerable<MaskField> fields, bool isDryRun)
		{
			Fields = fields.ToArray();
			IsDryRun = isDryRun;
			// Classification runs inside the base constructor, so subclass field initializers are
			// set before it runs but subclass constructor bodies run after it.
			ClassifyFields();
		}


		/// <summary>
		/// Classifies all fields of the screen.
		/// </summary>

		public void ClassifyFields()
		{
			OnBeforeClassifyFields();

			foreach (var field in Fields)
			{
				// Fields that already have a type, such as error lines built by the parser, are
				// skipped.
				if (field.FieldType != ScreenFieldTypeEnum.Unclassified)
					continue;
				// A field with no input part is a plain text line; it is still offered to
				// OnClassifyField so the screen can read totals from it.
				if (field.Field == null)
				{
					if (string.IsNullOrWhiteSpace(field.Prefix))
					{
						field.ClassifyField(ScreenFieldTypeEnum.EmptyLine);
						continue;
					}

					int index = field.Prefix.IndexOf('€');
					if (index >= 0)
					{
						field.Value = field.Prefix.Substring(index + 1).Trim();
						field.ClassifyField(ScreenFieldTypeEnum.ErrorLine);
						continue;
					}

					field.ClassifyField(ScreenFieldTypeEnum.TextLine);
				}

				if (OnClassifyField(field))
					continue;

				if (field.Prefix.Trim().EndsWith("CHG FEE AMOUNT"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Penalty);
				}
				else if (field.Prefix.Trim().EndsWith("NEXT"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Next);
				}
				else if (field.Prefix.Trim().EndsWith("QUIT"))
				{
					field.ClassifyField(ScreenFieldTypeEnum.Quit);
				}
			}
			OnAfterClassifyFields();
		}

		protected virtual void OnBeforeClassifyFields()
		{
		}

		protected abstract bool OnClassifyField(MaskField field);

		protected virtual void OnAfterClassifyFields()
		{
			// The first error line on the screen becomes the quit reason, unless a reason was
			// already set.
			var errorLine = Fields.FirstOrDefault(x => x.FieldType == ScreenFieldTypeEnum.ErrorLine)?.Value;
			if (QuitReason == null && errorLine != null)
				QuitReason = errorLine;
		}

		/// <summary>
		/// Generates the command for cryptic entry that submits all values of the classified fields.
		/// </summary>
		/// <returns>The command for cryptic entry.</returns>
		public string GetResponse()
		{
			// Every field writes its marker, even unfilled ones, so the command lines up with the
			// screen's field layout.
			var sbResp = new StringBuilder("WF");
			foreach (var fld in Fields)
			{
				sbResp.Append(fld.GetFieldMarker());
			}

			return sbResp.ToString();
		}

		/// <summary>
		/// Invokes the fields of the screen with values that are necessary for the screen to be quit or will be processed by the component.
		/// </summary>
		/// <param name="toRefund">The ticket to be refunded.</param>
		/// <returns>False if the screen could not be quit, otherwise true.</returns>
		public abstract Task<bool> FillFieldValuesAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct);
	}
}
