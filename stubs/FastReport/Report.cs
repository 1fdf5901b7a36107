// Stand-in for FastReport's Report: loads a plain .frx template, runs its SQL and lays out its texts (Indonesian formats).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Utils;

namespace FastReport
{
    /// <summary>
    /// Holds only connections, where FastReport's Dictionary also holds parameters, data sources,
    /// relations and totals; here the parameters live in Report.
    /// </summary>
    public class Dictionary
    {
        public List<DataConnectionBase> Connections { get; } = new List<DataConnectionBase>();
    }

    public class Report
    {
        private static readonly Regex Expression = new Regex(@"\[([^\[\]]+)\]");
        private static readonly CultureInfo Indonesian = CreateIndonesian();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private XElement page;

        public Dictionary Dictionary { get; private set; } = new Dictionary();

        internal List<PreparedPage> PreparedPages { get; } = new List<PreparedPage>();

        /// <summary>
        /// Reads only the Dictionary (registered connection elements and Parameter names) and the
        /// Page from the XML, unlike FastReport, which deserializes a full .frx object tree.
        /// </summary>
        public void Load(string fileName)
        {
            var root = XDocument.Load(fileName).Root;
            Dictionary = new Dictionary();
            parameters.Clear();
            PreparedPages.Clear();
            foreach (var item in root.Element("Dictionary")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                if (item.Name.LocalName == "Parameter")
                {
                    parameters[(string)item.Attribute("Name")] = null;
                    continue;
                }
                if (!RegisteredObjects.Connections.TryGetValue(item.Name.LocalName, out var type))
                    throw new InvalidOperationException("Connection type " + item.Name.LocalName + " is not registered.");
                var connection = (DataConnectionBase)Activator.CreateInstance(type);
                connection.ConnectionString = (string)item.Attribute("ConnectionString");
                foreach (var source in item.Elements("DataSource"))
                    connection.DataSources.Add(new DataSource { Name = (string)source.Attribute("Name"), Sql = source.Value.Trim() });
                Dictionary.Connections.Add(connection);
            }
            page = root.Element("Page") ?? throw new InvalidOperationException("The template has no Page.");
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        /// <summary>
        /// Returns nothing, where FastReport's Prepare returns bool. Pages come only from Band
        /// rows: a row that would cross the bottom margin starts a new page, unless the page is
        /// still empty, and a band is never split.
        /// </summary>
        public void Prepare()
        {
            foreach (var connection in Dictionary.Connections)
            {
                using (var db = connection.CreateConnection())
                {
                    db.Open();
                    foreach (var source in connection.DataSources)
                        source.Rows = Query(db, source.Sql);
                }
            }

            PreparedPages.Clear();
            var paper = ((string)page.Attribute("Paper") ?? "A4").ToUpperInvariant();
            var size = paper == "A5" ? (148.0, 210.0) : paper == "LETTER" ? (215.9, 279.4) : (210.0, 297.0);
            var landscape = string.Equals((string)page.Attribute("Orientation"), "Landscape", StringComparison.OrdinalIgnoreCase);
            var width = landscape ? size.Item2 : size.Item1;
            var height = landscape ? size.Item1 : size.Item2;
            var margin = (double?)page.Attribute("Margin") ?? 10;

            var current = new PreparedPage { Width = width, Height = height };
            PreparedPages.Add(current);
            var y = margin;
            foreach (var band in page.Elements("Band"))
            {
                var bandHeight = (double?)band.Attribute("Height") ?? 0;
                var sourceName = (string)band.Attribute("DataSource");
                var rows = sourceName == null ? new List<Dictionary<string, object>> { null } : FindSource(sourceName).Rows;
                foreach (var row in rows)
                {
                    if (y + bandHeight > height - margin && current.Texts.Count > 0)
                    {
                        current = new PreparedPage { Width = width, Height = height };
                        PreparedPages.Add(current);
                        y = margin;
                    }
                    foreach (var text in band.Elements("Text"))
                    {
                        var format = (string)text.Attribute("Format");
                        current.Texts.Add(new PreparedText
                        {
                            Left = margin + ((double?)text.Attribute("Left") ?? 0),
                            Top = y + ((double?)text.Attribute("Top") ?? 0),
                            Width = (double?)text.Attribute("Width") ?? width - 2 * margin,
                            Height = (double?)text.Attribute("Height") ?? bandHeight,
                            FontSize = (double?)text.Attribute("Font") ?? 10,
                            Bold = (bool?)text.Attribute("Bold") ?? false,
                            Align = (string)text.Attribute("Align") ?? "Left",
                            Border = (bool?)text.Attribute("Border") ?? false,
                            Value = Expression.Replace(text.Value, m => FormatValue(Evaluate(m.Groups[1].Value.Trim(), sourceName, row), format))
                        });
                    }
                    y += bandHeight;
                }
            }
        }

        private List<Dictionary<string, object>> Query(System.Data.Common.DbConnection db, string sql)
        {
            using (var command = db.CreateCommand())
            {
                command.CommandText = sql;
                foreach (var parameter in parameters)
                {
                    if (!Regex.IsMatch(sql, "@" + Regex.Escape(parameter.Key) + @"\b", RegexOptions.IgnoreCase))
                        continue;
                    var p = command.CreateParameter();
                    p.ParameterName = "@" + parameter.Key;
                    p.Value = parameter.Value ?? DBNull.Value;
                    command.Parameters.Add(p);
                }
                var rows = new List<Dictionary<string, object>>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (var i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        private DataSource FindSource(string name)
        {
            return Dictionary.Connections.SelectMany(x => x.DataSources)
                .FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("Unknown data source " + name + ".");
        }

        /// <summary>
        /// Understands only "Source.Field" and parameter names, where FastReport compiles bracketed
        /// expressions as C# script. A field of a source other than the band's takes that source's
        /// first row, and an unknown name throws.
        /// </summary>
        private object Evaluate(string expression, string bandSource, Dictionary<string, object> bandRow)
        {
            var dot = expression.IndexOf('.');
            if (dot > 0)
            {
                var sourceName = expression.Substring(0, dot);
                var field = expression.Substring(dot + 1);
                var row = string.Equals(sourceName, bandSource, StringComparison.OrdinalIgnoreCase)
                    ? bandRow : FindSource(sourceName).Rows.FirstOrDefault();
                if (row == null)
                    return null;
                if (!row.TryGetValue(field, out var value))
                    throw new InvalidOperationException("Unknown field " + expression + ".");
                return value;
            }

            if (!parameters.TryGetValue(expression, out var parameterValue))
                throw new InvalidOperationException("Unknown parameter " + expression + ".");
            return parameterValue;
        }

        private static decimal? ToNumber(object value)
        {
            if (value == null)
                return null;
            if (value is IConvertible && !(value is string) && !(value is DateTime))
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            var s = value.ToString().Trim();
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var d) ? d : null;
        }

        private static string FormatValue(object value, string format)
        {
            if (value == null)
                return "";
            if (string.IsNullOrEmpty(format))
                return Convert.ToString(value, Indonesian);
            if (value is string s)
            {
                var number = ToNumber(s);
                return number == null ? s : number.Value.ToString(format, Indonesian);
            }
            return value is IFormattable f ? f.ToString(format, Indonesian) : value.ToString();
        }

        private static CultureInfo CreateIndonesian()
        {
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.NumberFormat.NumberGroupSeparator = ".";
            culture.NumberFormat.NumberDecimalSeparator = ",";
            var months = new[]
            {
                "Januari", "Februari", "Maret", "April", "Mei", "Juni", "Juli",
                "Agustus", "September", "Oktober", "November", "Desember", ""
            };
            culture.DateTimeFormat.MonthNames = months;
            culture.DateTimeFormat.MonthGenitiveNames = months;
            culture.DateTimeFormat.DayNames = new[] { "Minggu", "Senin", "Selasa", "Rabu", "Kamis", "Jumat", "Sabtu" };
            return culture;
        }
    }

    internal class PreparedPage
    {
        public double Width;
        public double Height;
        public List<PreparedText> Texts = new List<PreparedText>();
    }

    internal class PreparedText
    {
        public double Left;
        public double Top;
        public double Width;
        public double Height;
        public double FontSize;
        public bool Bold;
        public string Align;
        public bool Border;
        public string Value;
    }
}
