using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;
using System;
using BrivoLio;

namespace EVDEFEN.Reports.V2.Renders.Epplus
{
    /// <summary>
    /// Every helper returns the same range it was given, so calls can be chained, and each one
    /// changes only the style properties it names. Styles already set on the range by earlier calls
    /// stay as they are.
    /// </summary>
    public static class EPPlusExtension
    {

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, ExcelBorderStyle border, string format)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            // The size is raised relative to the cell's current font size. Calling this twice with
            // bigFont set on the same cell therefore adds 2 points, for example going from 11 to
            // 13.
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            cell.Style.Numberformat.Format = format;
            // A solid white fill is set explicitly, so bordered cells are drawn as white even
            // where a fill was applied earlier.
            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cell.Style.Fill.BackgroundColor.SetColor(Color.White);
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, string format)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <param name="currency">The currency.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, decimal value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, ExcelBorderStyle border, Currency currency)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            // The number format comes from the currency rather than from a caller-supplied string.
            // The decimal value is stored unchanged, and only its display is rounded by the
            // format.
            cell.Style.Numberformat.Format = GetFormatForCurrency(currency);
            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cell.Style.Fill.BackgroundColor.SetColor(Color.White);
            return cell;
        }

        private static string GetFormatForCurrency(Currency currency)
        {
            // A null or blank symbol falls back to the currency code, so the format always names
            // the currency in some form.
            var symbolOrCode = string.IsNullOrWhiteSpace(currency.Symbol) ? currency.Code : currency.Symbol;

            // EUR, GBP and any currency without a symbol use the template with the symbol before
            // the amount, and every other currency uses the template with the symbol after it.
            // Both templates have whole-number patterns, so amounts are shown rounded with no
            // decimals.
            if (currency.Code == "EUR" || currency.Code == "GBP" || string.IsNullOrWhiteSpace(currency.Symbol))
                return string.Format(_Templates[2], symbolOrCode);

            return string.Format(_Templates[3], symbolOrCode);
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="border">The border.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, ExcelBorderStyle border, string format)
        {
            cell.Value = value;
            cell.Style.Border.BorderAround(border);
            cell.Style.Numberformat.Format = format;

            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="border">The border.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, double value, ExcelBorderStyle border, string format)
        {
            cell.Value = value;
            cell.Style.Border.BorderAround(border);
            cell.Style.Numberformat.Format = format;
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, string format)
        {
            cell.Value = value;
            cell.Style.Numberformat.Format = format;
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, double value)
        {
            cell.Value = value;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value)
        {
            cell.Value = value;
            return cell;
        }

        /// <summary>
        /// Sets the cell; only the styles that are named are changed.
        /// </summary>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool? bold = null, bool bigFont = false, ExcelHorizontalAlignment? alignment = null, ExcelBorderStyle? border = null, string format = null, bool? italic = null, bool? underline = null)
        {
            cell.Value = value;
            return ApplyStyle(cell, bold, bigFont, alignment, border, format, italic, underline);
        }

        private static ExcelRange ApplyStyle(ExcelRange cell, bool? bold, bool bigFont, ExcelHorizontalAlignment? alignment, ExcelBorderStyle? border, string format, bool? italic, bool? underline)
        {
            if (bold.HasValue)
                cell.Style.Font.Bold = bold.Value;
            if (italic.HasValue)
                cell.Style.Font.Italic = italic.Value;
            if (underline.HasValue)
                cell.Style.Font.UnderLine = underline.Value;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            if (alignment.HasValue)
                cell.Style.HorizontalAlignment = alignment.Value;
            if (border.HasValue)
                cell.Style.Border.BorderAround(border.Value);
            if (format != null)
                cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, ExcelBorderStyle border)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 3;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            cell.Style.Fill.PatternType = ExcelFillStyle.Solid;
            cell.Style.Fill.BackgroundColor.SetColor(Color.White);
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, ExcelBorderStyle border)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.Border.BorderAround(border);
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, ExcelBorderStyle border)
        {
            cell.Value = value;
            cell.Style.Border.BorderAround(border);
            return cell;
        }


        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, ExcelHorizontalAlignment algin)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            return cell;
        }

        /// <summary>
        /// Sets the background color cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="fillStyle">The fill style.</param>
        /// <returns></returns>
        public static ExcelRange SetBackgroundColorCell(this ExcelRange cell, object value, bool bold = false, bool bigFont = false, ExcelHorizontalAlignment algin = ExcelHorizontalAlignment.General, ExcelFillStyle fillStyle = ExcelFillStyle.Solid)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Fill.PatternType = fillStyle;

            // The background is reset to automatic after the pattern type is set. The fill pattern
            // therefore uses the default colour rather than a chosen one.
            cell.Style.Fill.BackgroundColor.Indexed = 64; // 64 = system (automatic) colour

            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, ExcelHorizontalAlignment algin)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            cell.Style.HorizontalAlignment = algin;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="italic">if set to <c>true</c> [italic].</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, bool italic)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            cell.Style.Font.Italic = italic;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="italic">if set to <c>true</c> [italic].</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, bool italic, ExcelHorizontalAlignment algin)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            cell.Style.Font.Italic = italic;
            cell.Style.HorizontalAlignment = algin;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="italic">if set to <c>true</c> [italic].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, bool bold, bool bigFont, bool italic, ExcelHorizontalAlignment algin, string format)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            cell.Style.Font.Italic = italic;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Numberformat.Format = format;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, ExcelHorizontalAlignment algin)
        {
            cell.Value = value;
            cell.Style.HorizontalAlignment = algin;
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="algin">The algin.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, ExcelHorizontalAlignment algin, string format)
        {
            cell.Value = value;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, object value, ExcelHorizontalAlignment algin, ExcelBorderStyle border)
        {
            cell.Value = value;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, string value, bool bold)
        {
            cell.Value = value;
            cell.Style.Font.Bold = bold;
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, string value)
        {
            cell.Value = value;
            return cell;
        }

        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="dateTimevalue">The date timevalue.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, DateTime dateTimevalue)
        {
            cell.Value = dateTimevalue;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, ExcelBorderStyle border, string format)
        {
            // Setting a formula leaves computing its result to the spreadsheet; no result value is
            // written here.
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            cell.Style.Numberformat.Format = format;
            return cell;
        }
        /// <summary>
        /// Sets the cell.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCell(this ExcelRange cell, string value, ExcelBorderStyle border)
        {
            cell.Value = value;
            cell.Style.Border.BorderAround(border);
            return cell;
        }
        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, string format)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <param name="currency">The currency.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, ExcelBorderStyle border, Currency currency)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            // Formula results get the same currency display rules as the decimal overload of
            // SetCell.
            cell.Style.Numberformat.Format = GetFormatForCurrency(currency);
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="border">The border.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, ExcelBorderStyle border, string format)
        {
            cell.Formula = value;
            cell.Style.Border.BorderAround(border);
            cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, string format)
        {
            cell.Formula = value;
            cell.Style.Numberformat.Format = format;
            return cell;
        }


        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, ExcelBorderStyle border)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Border.BorderAround(border);
            return cell;
        }


        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, ExcelHorizontalAlignment algin, string format)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="border">The border.</param>
        /// <param name="format">The format.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, ExcelBorderStyle border, string format)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.Border.BorderAround(border);
            cell.Style.Numberformat.Format = format;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="border">The border.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, ExcelBorderStyle border)
        {
            cell.Formula = value;
            cell.Style.Border.BorderAround(border);
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="bigFont">if set to <c>true</c> [big font].</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, bool bigFont, ExcelHorizontalAlignment algin)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            if (bigFont)
                cell.Style.Font.Size = cell.Style.Font.Size + 1;
            cell.Style.HorizontalAlignment = algin;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold, ExcelHorizontalAlignment algin)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            cell.Style.HorizontalAlignment = algin;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="algin">The algin.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, ExcelHorizontalAlignment algin)
        {
            cell.Formula = value;
            cell.Style.HorizontalAlignment = algin;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <param name="bold">if set to <c>true</c> [bold].</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool bold)
        {
            cell.Formula = value;
            cell.Style.Font.Bold = bold;
            return cell;
        }
        /// <summary>
        /// Sets the cell formula.
        /// </summary>
        /// <param name="cell">The cell.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value)
        {
            cell.Formula = value;
            return cell;
        }

        /// <summary>
        /// Sets the cell formula; only the styles that are named are changed.
        /// </summary>
        public static ExcelRange SetCellFormula(this ExcelRange cell, string value, bool? bold = null, bool bigFont = false, ExcelHorizontalAlignment? alignment = null, ExcelBorderStyle? border = null, string format = null)
        {
            cell.Formula = value;
            return ApplyStyle(cell, bold, bigFont, alignment, border, format, null, null);
        }

        /// <summary>
        /// Gets the small gray italic font.
        /// </summary>
        /// <param name="richText">The rich text.</param>
        /// <returns></returns>
        public static ExcelRichText GetSmallGrayItalicFont(this ExcelRichText richText)
        {
            richText.Italic = true;
            // Shrinks the run by 2 points relative to its current size. Applying this more than
            // once keeps shrinking the text.
            richText.Size = richText.Size - 2;
            richText.Color = Color.Gray;
            return richText;
        }

        /// <summary>
        /// Only entries 2 and 3 are read, by GetFormatForCurrency. Each template has a positive
        /// section and a negative section, and the negative section is shown in red with a leading
        /// minus. The {0} placeholder is filled with the currency symbol or code.
        /// </summary>
        private static string[] _Templates = new string[]
        {
            "[${0}-2]\\ #,##0.00;[Red]\\-[${0}-2]\\ #,##0.00",
            "#,##0.00\\ [${0}-1];[Red]\\-#,##0.00\\ [${0}-1]",
            "[${0}-2]\\ #,##0;[Red]\\-[${0}-2]\\ #,##0",
            "#,##0\\ [${0}-1];[Red]\\-#,##0\\ [${0}-1]"
        };
    }
}
