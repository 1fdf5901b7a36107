// Stand-in for Serenity.Reporting's Excel export: a Columns class's columns over the given rows, via ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using ClosedXML.Excel;
using Serenity.ComponentModel;

namespace Serenity.Reporting
{
    public interface IExcelExporter
    {
        byte[] Export(IEnumerable rows, Type columnsType, List<string> exportColumns);
    }

    /// <summary>One header row (column titles), then one row per item; values are read by property name.</summary>
    public class ExcelExporter : IExcelExporter
    {
        private static readonly Lazy<Dictionary<string, string>> texts = new(() =>
            System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(Serenity.Web.LocalTexts.Json));

        public byte[] Export(IEnumerable rows, Type columnsType, List<string> exportColumns)
        {
            var columnProps = columnsType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var rowType = columnsType.GetCustomAttribute<BasedOnRowAttribute>()?.RowType;
            // a requested column that the Columns class lacks is taken from its row
            var columns = exportColumns != null && exportColumns.Count > 0
                ? exportColumns.Select(n => columnProps.FirstOrDefault(p => string.Equals(p.Name, n, StringComparison.OrdinalIgnoreCase)) ??
                    rowType?.GetProperty(n, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                    .Where(p => p != null).ToList()
                : columnProps.Where(p => p.GetCustomAttribute<HiddenAttribute>() == null).ToList();

            using var workbook = new XLWorkbook();
            var sheet = workbook.Worksheets.Add("Page1");
            for (var c = 0; c < columns.Count; c++)
            {
                var name = columns[c].Name;
                var title = columns[c].GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ??
                    rowType?.GetProperty(name)?.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? name;
                sheet.Cell(1, c + 1).Value = texts.Value.TryGetValue(title, out var text) ? text : title;
            }
            sheet.Row(1).Style.Font.Bold = true;

            var r = 2;
            foreach (var row in rows ?? Array.Empty<object>())
            {
                var type = row.GetType();
                for (var c = 0; c < columns.Count; c++)
                    sheet.Cell(r, c + 1).Value = ToCellValue(type.GetProperty(columns[c].Name)?.GetValue(row));
                r++;
            }

            sheet.Columns().AdjustToContents();
            using var stream = new MemoryStream();
            workbook.SaveAs(stream);
            return stream.ToArray();
        }

        private static XLCellValue ToCellValue(object value)
        {
            return value switch
            {
                null => Blank.Value,
                string s => s,
                bool b => b,
                DateTime d => d,
                Enum e => e.GetType().GetField(e.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? e.ToString(),
                IConvertible n when n.GetTypeCode() >= TypeCode.SByte && n.GetTypeCode() <= TypeCode.Decimal => Convert.ToDouble(n),
                _ => value.ToString()
            };
        }
    }
}
