/*
 * Builds pieces of the optimization-profit Excel report with EPPlus: labelled tag rows, count
 * summary rows whose percentage and average cells are live formulas, and an exploded pie chart of
 * regional, domestic and intercontinental counts. The row writers return either the next free row
 * or the styled cell, so callers can lay out rows in sequence. The chart method first writes its
 * own label and value cells in white font, then points the pie series at those ranges. Finally it
 * edits the chart XML directly to give the title and plot area manual layouts. Two predicates test
 * a SchemeGds entry against the scheme and GDS lists in OptParams.
 */
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;
using BrivoLio;
using EVDEFEN.Reports.V2.Renders.Epplus;

namespace EVDEFEN.Reports.V2.OptimizationProfit
{
    public partial class OptimizationProfitMainPart : ReportPartBase
    {
        // --- Tag helpers ---

        private static int WriteTagsRow(
            OfficeOpenXml.ExcelWorksheet sheet,
            int row, int col, string label,
            IEnumerable<int> tagIds)
        {
            // Each id is resolved lazily against the dashboard tag list when string.Join runs; ids
            // with no matching tag or a blank name are dropped, order is kept, and a repeated id
            // repeats its name.
            var names = tagIds
                .Select(id => BrivoLio.Settings.DashboardSettings.Tags.AllTags
                    .FirstOrDefault(x => x.Id == id)?.Name)
                .Where(x => !string.IsNullOrWhiteSpace(x));

            // The label goes in the given column and the comma-joined names in the next one; if no
            // name survives, the value cell holds an empty string.
            OptimizationExcelHelpers.LabelCell(sheet.Cells[row, col], label);
            OptimizationExcelHelpers.LabelValueCell(sheet.Cells[row, col + 1],
                string.Join(", ", names));
            // Returning the following row lets callers chain row writers without tracking the row
            // themselves.
            return row + 1;
        }

        /// <summary>
        /// Writes a count summary row with Label, Count, %, Avg Profit.
        /// % is computed from percentPrevRow (the "All" row) — pass null to show dash.
        /// Avg Profit = value at avgProfitNumeratorAddr / count.
        /// </summary>
        private static OfficeOpenXml.ExcelRange WriteCountRow(
            OfficeOpenXml.ExcelWorksheet sheet,
            int row,
            string label,
            int count,
            int? percentPrevRow,      // null = show dash
            bool col4SelfCheck,       // true uses IF(...) self-check for ratio (% PNRB)
            string avgProfitNumeratorAddr,
            string moneyFormat,
            bool boldAvgProfit)
        {
            // The layout is fixed: label in column 2, count in 3, percentage in 4 and average
            // profit in 5, whatever row is passed.
            OptimizationExcelHelpers.HeaderCell(sheet.Cells[row, 2], label);
            sheet.Cells[row, 3].SetCell(count, ExcelBorderStyle.Thin, "# ##0");
            // The count cell's address, not its value, feeds the formulas below, so editing the
            // count in Excel updates percentage and average.
            var countAddr = sheet.Cells[row, 3].Address;

            if (percentPrevRow == null)
            {
                OptimizationExcelHelpers.DashCell(sheet.Cells[row, 4]);
            }
            else
            {
                // The percentage divides this row's count by the count cell of the reference row,
                // e.g. row 12 against percentPrevRow 10 relates C12 to C10.
                var percentNumPrevAddr = sheet.Cells[percentPrevRow.Value, 3].Address;
                // The self-check form returns an empty string unless both counts are positive:
                // count 5 against 20 shows 25.0%, while count 0 or a zero reference shows blank
                // instead of a division error.
                if (col4SelfCheck)
                    sheet.Cells[row, 4].SetCellFormula(
                        $"IF(AND({countAddr}>0,{percentNumPrevAddr}>0),{countAddr}/{percentNumPrevAddr},\"\")",
                        format: "0.0%");
                else
                    OptimizationExcelHelpers.RatioFormula(
                        sheet.Cells[row, 4], percentNumPrevAddr, countAddr, "0.0%");
            }

            // Avg Profit = total / count
            var avgCell = OptimizationExcelHelpers.RatioFormula(
                    sheet.Cells[row, 5], countAddr, avgProfitNumeratorAddr, moneyFormat);
            // Only the average-profit cell is bolded; label, count and percentage keep their
            // default weight.
            if (boldAvgProfit) avgCell.Style.Font.Bold = true;
            // The average cell is returned so the caller can style it further.
            return avgCell;
        }

        protected void AddGeoDistribChart(ExcelWorksheet sheet, string title, int dataStart, int postStartRow, int posStartColumn, GeoCounts data)
        {
            // The column advances only when a category is written, so nonzero categories sit in
            // adjacent columns from dataStart: Reg 3, Dom 0, Int 5 puts labels at dataStart and
            // dataStart+1.
            int step = dataStart;

            ExcelRange cellToWrite = null;
            string firstAddress = null;
            string lastAddress = null;

            // Label text carries the count, e.g. "Regional (3)", and becomes the slice category;
            // white font keeps these helper cells from showing against a white sheet.
            if (data.RegCount > 0)
            {
                cellToWrite = sheet.Cells[postStartRow, step].SetCell($"Regional ({data.RegCount})");
                cellToWrite.Style.Font.Color.SetColor(Color.White);
                step++;
            }

            // cellToWrite still points at the last written cell when a category is skipped, so the
            // first address is set once and the last address only ever moves forward.
            if (cellToWrite != null)
            {
                firstAddress = cellToWrite.Address;
                lastAddress = cellToWrite.Address;
            }

            if (data.DomCount > 0)
            {
                cellToWrite = sheet.Cells[postStartRow, step].SetCell($"Domestic ({data.DomCount})");
                cellToWrite.Style.Font.Color.SetColor(Color.White);
                step++;
            }

            if (cellToWrite != null)
            {
                lastAddress = cellToWrite.Address;
                if (string.IsNullOrWhiteSpace(firstAddress))
                {
                    firstAddress = cellToWrite.Address;
                }
            }

            // No column advance follows the final category because nothing is written after it in
            // this row.
            if (data.IntCount > 0)
            {
                cellToWrite = sheet.Cells[postStartRow, step].SetCell($"Intercont ({data.IntCount})");
                cellToWrite.Style.Font.Color.SetColor(Color.White);
            }

            if (cellToWrite != null)
            {
                lastAddress = cellToWrite.Address;
                if (string.IsNullOrWhiteSpace(firstAddress))
                {
                    firstAddress = cellToWrite.Address;
                }
            }

            // The second pass repeats the same skip logic one row lower, so each count lands
            // directly under its label and both ranges have the same width.
            cellToWrite = null;
            step = dataStart;
            string firstCountAddress = null;
            string lastCountAddress = null;
            if (data.RegCount > 0)
            {
                cellToWrite = sheet.Cells[postStartRow + 1, step].SetCell(data.RegCount);
                cellToWrite.Style.Font.Color.SetColor(Color.White);
                step++;
            }
            if (cellToWrite != null)
            {
                firstCountAddress = cellToWrite.Address;
                lastCountAddress = cellToWrite.Address;
            }

            if (data.DomCount > 0)
            {
                cellToWrite = sheet.Cells[postStartRow + 1, step].SetCell(data.DomCount);
                cellToWrite.Style.Font.Color.SetColor(Color.White);
                step++;
            }
            if (cellToWrite != null)
            {
                lastCountAddress = cellToWrite.Address;
                if (string.IsNullOrWhiteSpace(firstCountAddress))
                {
                    firstCountAddress = cellToWrite.Address;
                }
            }

            if (data.IntCount > 0)
            {
                cellToWrite = sheet.Cells[postStartRow + 1, step].SetCell(data.IntCount);
                cellToWrite.Style.Font.Color.SetColor(Color.White);
            }
            if (cellToWrite != null)
            {
                lastCountAddress = cellToWrite.Address;
                if (string.IsNullOrWhiteSpace(firstCountAddress))
                {
                    firstCountAddress = cellToWrite.Address;
                }
            }

            // The chart is 450 by 400 pixels, anchored at postStartRow and posStartColumn with no
            // pixel offsets, and its border fill is removed.
            var chart = sheet.Drawings.AddChart(title, eChartType.PieExploded) as ExcelPieChart;
            chart.SetPosition(postStartRow, 0, posStartColumn, 0);
            chart.SetSize(450, 400);
            chart.Border.Fill.Style = eFillStyle.NoFill;

            // Values come from the count row and categories from the label row;
            // FullAddressAbsolute includes the sheet name so the series resolves from the chart
            // part.
            ExcelPieChartSerie series = chart.Series
                .Add(sheet.Cells[firstCountAddress + ":" + lastCountAddress].FullAddressAbsolute,
                sheet.Cells[firstAddress + ":" + lastAddress].FullAddressAbsolute) as ExcelPieChartSerie; // Add the data range

            // Set chart title and style
            chart.Legend.Remove();
            chart.Title.Text = title;
            // A separate rich-text run appends the grand total in dark gray, e.g. counts 3, 0 and
            // 5 give a title ending " (8)".
            var titFragment2 = chart.Title.RichText.Add($" ({data.DomCount + data.RegCount + data.IntCount})");
            titFragment2.Color = Color.DarkGray;

            // The remaining layout is written into the chart XML itself, under the c:layout
            // elements of the title and plot area.
            var xmlDoc = chart.ChartXml;

            // Binding prefix c to the document's own namespace lets the XPath queries below match
            // the chart elements.
            XmlNamespaceManager nsm = new XmlNamespaceManager(xmlDoc.NameTable);
            string uriString = xmlDoc.DocumentElement.NamespaceURI;
            nsm.AddNamespace("c", uriString);
            nsm.AddNamespace("a", @"http://schemas.openxmlformats.org/drawingml/2006/main");

            // Place the title with a manual layout inside c:chartSpace/c:chart/c:title/c:layout
            System.Xml.XmlNode childPathExtLst = xmlDoc.SelectSingleNode("c:chartSpace/c:chart/c:title/c:layout", nsm);

            System.Xml.XmlElement childLayout = xmlDoc.CreateElement("c:manualLayout", uriString);

            childPathExtLst.AppendChild(childLayout);

            // With xMode and yMode set to edge, x and y are fractions of the chart area measured
            // from its top-left corner, so 0.00 and 0.00 pin the title there.
            System.Xml.XmlElement xmode = xmlDoc.CreateElement("c:xMode", uriString);
            var att = xmlDoc.CreateAttribute("val");
            att.Value = "edge";
            xmode.Attributes.Append(att);
            childLayout.AppendChild(xmode);

            System.Xml.XmlElement ymode = xmlDoc.CreateElement("c:yMode", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "edge";
            ymode.Attributes.Append(att);
            childLayout.AppendChild(ymode);

            System.Xml.XmlElement x = xmlDoc.CreateElement("c:x", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "0.00";
            x.Attributes.Append(att);
            childLayout.AppendChild(x);

            System.Xml.XmlElement y = xmlDoc.CreateElement("c:y", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "0.00";
            y.Attributes.Append(att);
            childLayout.AppendChild(y);

            // The plot area gets x 0.3, y 0.2, w 0.5 and h 0.6; on the 450 by 400 chart that is a
            // box starting 135 px across and 80 px down, 225 px wide and 240 px tall.
            System.Xml.XmlNode plotArea = xmlDoc.SelectSingleNode("c:chartSpace/c:chart/c:plotArea/c:layout", nsm);

            // Manual layout for the plot area
            System.Xml.XmlElement plotAreaLayout = xmlDoc.CreateElement("c:manualLayout", uriString);

            plotArea.AppendChild(plotAreaLayout);

            System.Xml.XmlElement xPlotArea = xmlDoc.CreateElement("c:xMode", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "edge";
            xPlotArea.Attributes.Append(att);
            plotAreaLayout.AppendChild(xPlotArea);

            System.Xml.XmlElement yPlotArea = xmlDoc.CreateElement("c:yMode", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "edge";
            yPlotArea.Attributes.Append(att);
            plotAreaLayout.AppendChild(yPlotArea);

            System.Xml.XmlElement xPlotAreaX = xmlDoc.CreateElement("c:x", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "0.3";
            xPlotAreaX.Attributes.Append(att);
            plotAreaLayout.AppendChild(xPlotAreaX);

            System.Xml.XmlElement yPlotAreaY = xmlDoc.CreateElement("c:y", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "0.2";
            yPlotAreaY.Attributes.Append(att);
            plotAreaLayout.AppendChild(yPlotAreaY);

            System.Xml.XmlElement wPlotArea = xmlDoc.CreateElement("c:w", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "0.5";
            wPlotArea.Attributes.Append(att);
            plotAreaLayout.AppendChild(wPlotArea);

            System.Xml.XmlElement hPlotArea = xmlDoc.CreateElement("c:h", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "0.6";
            hPlotArea.Attributes.Append(att);
            plotAreaLayout.AppendChild(hPlotArea);

            // An inner layout target makes that box bound the pie itself, leaving the surrounding
            // space for the outside labels.
            System.Xml.XmlElement layoutTarget = xmlDoc.CreateElement("c:layoutTarget", uriString);
            att = xmlDoc.CreateAttribute("val");
            att.Value = "inner";
            layoutTarget.Attributes.Append(att);
            plotAreaLayout.AppendChild(layoutTarget);

            chart.Style = eChartStyle.Style3;
            // Customize data label appearance
            if (series != null)
            {
                // Labels show percent and category outside each slice, and Explosion 1 pulls the
                // slices slightly apart.
                series.DataLabel.ShowPercent = true;
                series.DataLabel.ShowCategory = true;
                series.DataLabel.Font.Size = 12;
                series.DataLabel.Position = eLabelPosition.OutEnd;
                series.Explosion = 1;
            }
        }

        /// <summary>
        /// Immutable record for one processed entry; as a sealed positional record it compares by
        /// value across all nine fields.
        /// </summary>
        protected sealed record ProcessedPnrInfo(
                string Cc,
                string Origin,
                string Dest,
                DateTime? BookCreated,
                DateTime? Ttl,
                DateTime? Ticketed,
                string Geo,
                int RunCount,
                string InstanceTags);
        /// <summary>
        /// Immutable record for one attempted entry, holding differences as nullable integers
        /// instead of dates; compared by value across its eight fields.
        /// </summary>
        protected sealed record AttemptedPnrInfo(
                string Cc,
                string Origin,
                string Dest,
                int? TtlDiff,
                int? TicketDiff,
                string Geo,
                int RunCount,
                string InstanceTags);

        /// <summary>
        /// A null or empty include list admits every scheme, otherwise SchemeId must equal one
        /// listed Guid; a null or empty exclude list rejects none, otherwise SchemeId must differ
        /// from all. Guid.Parse throws FormatException on a malformed entry.
        /// </summary>
        private bool MatchesSchemeFilter(
            OptimizationProfitMainPart.SchemeGds x)
        {
            return (OptParams.IncludeSchemes == null || !OptParams.IncludeSchemes.Any() ||
                    OptParams.IncludeSchemes.Any(y => Guid.Parse(y) == x.SchemeId)) &&
                   (OptParams.ExcludeSchemes == null || !OptParams.ExcludeSchemes.Any() ||
                    OptParams.ExcludeSchemes.All(y => Guid.Parse(y) != x.SchemeId));
        }

        private bool MatchesGdsFilter(
            OptimizationProfitMainPart.SchemeGds x)
        {
            // Unlike the scheme filter, an empty GdsList matches nothing, and a null list makes
            // Any throw.
            return OptParams.GdsList.Any(gds => gds == x.Gds);
        }
    }
}
