/*
 * Carries the figures for a dashboard view: a year, a NamaNotaris string, single counts, several
 * integer lists, a string list and a list of TasksRow records. It holds no logic, so whatever
 * fills it decides how the lists line up with each other.
 */
using SerenityInduk.ENotaris;
using System.Collections.Generic;

namespace SerenityInduk.Common;

public class DashboardPageModel
{
    public int Tahun { get; set; }
    public string NamaNotaris { get; set; }
    public int TotalKlien { get; set; }
    public int tkPribadi { get; set; }
    public int tkBank { get; set; }
    public int tkPerusahaan { get; set; }
    public int TotalLembarKerja { get; set; }
    public int TotalPartner { get; set; }
    public int TotalTemplate { get; set; }
    public int ProductCount { get; set; }

    public List<int> dgTotal { get; set; }
    public List<int> dgSelesai { get; set; }
    public List<int> ctValue { get; set; }
    public List<int> tfPribadi { get; set; }
    public List<int> tfBank { get; set; }
    public List<int> tfPerusahaan { get; set; }
    public List<int> idLayanan { get; set; }
    public List<string> nmLayanan { get; set; }
    public List<TasksRow> Task { get; set; }
}
