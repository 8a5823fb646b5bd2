using System;

using NodaTime;

using BrivoLio.Diagnostic;

namespace BrivoLio
{
	/// <summary>
	/// Every flag query treats a null context as "flag not set" and returns false.
	/// </summary>
	public static class DataContextExtension
	{
		/// <summary>
		/// Выбросить исключения (ApplicationException) в следующих случаях:
		///  1. Если вызван с скоме CacheUseHint, содержащим одновременно CacheUseHint.IgnoreCacheRead
		///     и CacheUseHint.UseFastReadOnly. Эти параметры взаимоисключающие
		///  2. Если вызван с скоме CacheUseHint, содержащим одновременно CacheUseHint.UseFreshData
		///     и CacheUseHint.UseFastReadOnly. Эти параметры взаимоисключающие
		/// </summary>
		public static void CheckCacheUse(this DataContext context)
		{
			// Each test masks both flags and compares with their union, so it throws only when
			// both are set at once; a null context passes all three tests without error.
			if ((context!=null)&&((context.CacheUse&(CacheUseHint.IgnoreCacheRead|CacheUseHint.UseFastReadOnly))==(CacheUseHint.IgnoreCacheRead|CacheUseHint.UseFastReadOnly)))
					throw (new ApplicationException("Using of CacheUseHint.IgnoreCacheRead and CacheUseHint.UseFastReadOnly are mutually exclusive."));
			if ((context != null) && ((context.CacheUse & (CacheUseHint.UseFastReadOnly | CacheUseHint.UseFreshData)) == (CacheUseHint.UseFastReadOnly | CacheUseHint.UseFreshData)))
				throw (new ApplicationException("Using of CacheUseHint.UseFreshData and CacheUseHint.UseFastReadOnly are mutually exclusive."));
			// UseFastReadOnly may not be combined with IgnoreCacheRead, UseFreshData or
			// ForcedRead; CacheReadDisabled, UseFastRead, IsForcedRead and UseFreshData read the
			// same flags individually.
			if ((context != null) && ((context.CacheUse & (CacheUseHint.UseFastReadOnly | CacheUseHint.ForcedRead)) == (CacheUseHint.UseFastReadOnly | CacheUseHint.ForcedRead)))
				throw (new ApplicationException("Using of CacheUseHint.ForcedRead and CacheUseHint.UseFastReadOnly are mutually exclusive."));
		}

		/// <summary>
		/// Установлен ли флаг CacheUseHint.IgnoreCacheRead в скоме объекта доступа к данным
		/// </summary>
		/// <param name="context">Объекта доступа к данным</param>
		public static bool CacheReadDisabled(this DataContext context)
		{
			return (context!=null) && ((context.CacheUse&CacheUseHint.IgnoreCacheRead)==CacheUseHint.IgnoreCacheRead);
		}
		public static bool DataContextCacheDisabled(this DataContext context)
		{
			return (context != null) && ((context.CacheUse & CacheUseHint.DataContextCacheDisabled) == CacheUseHint.DataContextCacheDisabled);
		}

		/// <summary>
		///  Можно ли использовать кэш с использованием слоя хранения объектов на диске.
		/// </summary>
		public static bool UsePersistentCacheRead(this DataContext context)
		{
			// Persistent cache reads are allowed only when none of IgnoreCacheRead, UseFreshData
			// or ForcedRead is set; a null context returns false.
			return (context!=null) && !context.CacheUse.HasFlag(CacheUseHint.IgnoreCacheRead) && !context.CacheUse.HasFlag(CacheUseHint.UseFreshData) && !context.CacheUse.HasFlag(CacheUseHint.ForcedRead);
		}
		/// <summary>
		///  Установлен ли флаг CacheUseHint.UseFastReadOnly в скоме объекта доступа к данным
		/// </summary>
		public static bool UseFastRead(this DataContext context)
		{ 
			return (context!=null) && ((context.CacheUse&CacheUseHint.UseFastReadOnly)==CacheUseHint.UseFastReadOnly);
		}

		public static bool IsForcedRead(this DataContext context)
		{
			return (context!=null) && ((context.CacheUse&CacheUseHint.ForcedRead)==CacheUseHint.ForcedRead);
		}
		
		public static bool NoRepeatsOnErrors(this DataContext context)
		{
			// This flag is read from BackendHints, not CacheUse.
			return (context!=null) && ((context.BackendHints&BackendHintEnum.NoRepeatsOnErrors)==BackendHintEnum.NoRepeatsOnErrors);
		}

		/// <summary>
		///  Установлен ли флаг CacheUseHint.UseFreshData в скоме объекта доступа к данным
		/// </summary>
		public static bool UseFreshData(this DataContext context)
		{
			return (context!=null) && ((context.CacheUse & CacheUseHint.UseFreshData)==CacheUseHint.UseFreshData);
		}

        /// <summary>
        ///  Установлен ли флаг BackendHintEnum.LoadLazyFields в скоме объекта доступа к данным
        /// </summary>
        public static bool LoadLazyFields(this DataContext context)
        {
            return (context != null) && context.BackendHints.HasFlag(BackendHintEnum.LoadLazyFields);
        }

		/// <summary>
		/// Отключает проверку для конкретного типа проблем
		/// </summary>
		/// <param name="problemType">Тип проблемы для игнорирования</param>
		/// <returns>True если токен успешно добавлен</returns>
		public static bool IgnoreProblem(
			this DataContext context,
			ProblemTypeEnum problemType)
		{
			// Unlike the flag checks above, these three methods dereference context directly, so a
			// null context is not treated as "not set" here.
			return context.AddToken($"^Ignore_{problemType}", false);
		}

		/// <summary>
		/// Проверяет включено ли игнорирование конкретного типа проблем
		/// </summary>
		/// <param name="problemType">Тип проблемы для проверки</param>
		/// <returns>True если игнорирование включено</returns>
		public static bool IsProblemIgnored(
			this DataContext context,
			ProblemTypeEnum problemType)
		{
			// The token text must match the one built in IgnoreProblem exactly, so the key is
			// formed from the enum name the same way in all three methods; renaming an enum member
			// changes the key.
			return context.HasToken($"^Ignore_{problemType}", false);
		}

		/// <summary>
		/// Отменяет игнорирование конкретного типа проблем
		/// </summary>
		/// <param name="problemType">Тип проблемы для включения обратно</param>
		public static void CancelProblemIgnore(
			this DataContext context,
			ProblemTypeEnum problemType)
		{
			// Removes the same key that IgnoreProblem adds, turning the check for this problem
			// type back on.
			context.RemoveToken($"^Ignore_{problemType}");
		}
	}
}
