using System.Globalization;

namespace BelbeRix
{
    /// <summary>
    /// Расширение функционала типа decimal
    /// </summary>
    public static class DecimalExtender
    {
        /// <summary>
        /// Swedish culture: the krona symbol "kr" after the number, a space as the group separator
        /// and a comma as the decimal separator.
        /// </summary>
        private static CultureInfo moneyCulture = CultureInfo.GetCultureInfo("sv-SE");

        /// <summary>
        /// Возвращает строковое представление в валюте Швеции (крона) переданного числа
        /// </summary>
        /// <param name="d">Исходное числу типа decimal</param>
        /// <returns>Строковый вид числа, представленного в формате валюты Швеции</returns>
        public static string ToSwedishKrone( this decimal d )
        {
            // Whole amounts get no decimals and fractional amounts get two, so 1500 gives "1 500
            // kr" and 1500.5 gives "1 500,50 kr".
            if ( ( d - System.Math.Truncate( d ) ) != decimal.Zero )
            {
                // C2 rounds to two places, so 0.004 is shown as "0,00 kr" even though it is not a
                // whole amount.
                return d.ToString( "C2", moneyCulture );
            }
            else
            {
                return d.ToString( "C0", moneyCulture );
            }
        }

        /// <summary>
        /// Возвращает строковое представление в валюте Швеции (крона) переданного числа
        /// </summary>
        /// <param name="d">Исходное числу типа decimal</param>
        /// <param name="showZero">Если true, в случае нуля возвращанная строка будет иметь вид "0 kr". Если false, будет возвращено значение "-"</param>
        /// <returns></returns>
        public static string ToSwedishKrone( this decimal d, bool showZero )
        {
            // Only an exact zero becomes "-"; 0.001 still goes through the C2 branch and is shown
            // as "0,00 kr".
            if ( ( d == decimal.Zero ) && !showZero )
            {
                return "-";
            }
            else if ( ( d - System.Math.Truncate( d ) ) != decimal.Zero )
            {
                return d.ToString( "C2", moneyCulture );
            }
            else
            {
                return d.ToString( "C0", moneyCulture );
            }
        }

        /// <summary>
        /// Возвращает строковое представление в валюте Швеции (крона) переданного числа
        /// </summary>
        /// <param name="d">Исходное числу типа decimal</param>
        /// <param name="showZero">Если true, в случае нуля возвращанная строка будет иметь вид "0 kr". Если false, будет возвращено значение "-"</param>
        /// <param name="decimals">Количество знаков после запятой</param>
        /// <returns></returns>
        public static string ToSwedishKrone( this decimal d, bool showZero, int decimals )
        {
            // Rounding happens first, so 2.4 with 0 decimals becomes 2 and is shown as "2 kr";
            // with showZero false, 0.4 rounds to 0 and gives "-". Math.Round uses banker's
            // rounding, so 2.5 becomes 2.
            return ToSwedishKrone( System.Math.Round( d, decimals ), showZero );
        }

        /// <summary>
        /// Uses the current culture for the decimal separator; 12 gives "12" and 12.5 gives "12.50"
        /// under an invariant-style culture.
        /// </summary>
        public static string ToMoneyString( this decimal d )
        {
            if ( ( d - System.Math.Truncate( d ) ) != decimal.Zero )
                return d.ToString( "F2" );
            else
                return d.ToString( "F0" );
        }

        /// <summary>
        /// Rounding first can turn a fraction into a whole number, so 3.999 with 2 decimals gives
        /// 4.00 and prints as "4".
        /// </summary>
        public static string ToMoneyString( this decimal d, int decimals )
        {
            return ToMoneyString( System.Math.Round( d, decimals ) );
        }
    }
}
