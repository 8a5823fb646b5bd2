using BelbeRix;

namespace BrivoLio
{
	public class FieldDescription
	{
		/// <summary>
		/// -1 means no length limit.
		/// </summary>
		public int MaxLength { get; set; } = -1;

		public FieldDescription()
		{
			MaxLength = -1;
			Key = "";
			Label = "";
			DataType = "";
		}

		public FieldDescription(string key, string label, string dataType)
		{
			Key = key;
			Label = label;
			DataType = dataType;
		}

		public FieldDescription(string key, string label, string dataType, bool isMandatory)
			: this(key, label, dataType)
		{
			IsMandatory = isMandatory;
		}

		/// <summary>
		/// Shortcut for a string field with a length limit.
		/// </summary>
		public FieldDescription(string key, string label, bool isMandatory, int maxLength)
			: this(key, label, "string", isMandatory)
		{
			MaxLength = maxLength;
		}

		/// <summary>
		/// Имя столбца в БД и т.п.
		/// </summary>
		public string Key { get; set; }

		/// <summary>
		/// Отображаемое у пользователя на его языке имя поля
		/// </summary>
		public string Label { get; set; }

		/// <summary>
		/// Тип данных поля
		/// </summary>
		public string DataType { get; set; }

		/// <summary>
		/// Обязательное ли поле
		/// </summary>
		public bool IsMandatory { get; set; }

		/// <summary>
		/// Значение по умолчанию
		/// </summary>
		public string DefaultValue { get; set; }

		/// <summary>
		/// Строка с условиями вычисления значения enabled данного поля
		/// </summary>
		public string EnabledIf { get; set; }

		/// <summary>
		/// Разрешены ли отрицательные значения (для числовых полей)
		/// </summary>
		public bool AllowNegative { get; set; }

		/// <summary>
		/// Начинает новую группу полей
		/// </summary>
		public bool NewGroup { get; set; }
	}
}
