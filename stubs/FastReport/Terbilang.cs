// Stand-in helper for the FastReport templates: amounts in Indonesian words and the Indonesian formats.
using System;
using System.Globalization;

namespace FastReport
{
    internal static class Terbilang
    {
        private static readonly string[] Units =
        {
            "", "satu", "dua", "tiga", "empat", "lima", "enam", "tujuh", "delapan", "sembilan", "sepuluh", "sebelas"
        };

        internal static readonly CultureInfo Indonesian = CreateIndonesian();

        internal static string Words(decimal? amount)
        {
            if (amount == null)
                return "";
            var n = (long)Math.Truncate(Math.Abs(amount.Value));
            var words = n == 0 ? "nol" : string.Join(" ", Say(n).Split(' ', StringSplitOptions.RemoveEmptyEntries));
            return char.ToUpperInvariant(words[0]) + words.Substring(1);
        }

        private static string Say(long n)
        {
            if (n < 12)
                return Units[n];
            if (n < 20)
                return Say(n - 10) + " belas";
            if (n < 100)
                return Say(n / 10) + " puluh " + Say(n % 10);
            if (n < 200)
                return "seratus " + Say(n - 100);
            if (n < 1000)
                return Say(n / 100) + " ratus " + Say(n % 100);
            if (n < 2000)
                return "seribu " + Say(n - 1000);
            if (n < 1000000)
                return Say(n / 1000) + " ribu " + Say(n % 1000);
            if (n < 1000000000)
                return Say(n / 1000000) + " juta " + Say(n % 1000000);
            if (n < 1000000000000)
                return Say(n / 1000000000) + " miliar " + Say(n % 1000000000);
            return Say(n / 1000000000000) + " triliun " + Say(n % 1000000000000);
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
}
