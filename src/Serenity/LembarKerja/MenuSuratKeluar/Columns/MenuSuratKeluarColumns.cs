/*
 * Declares two grid column layouts built from MenuSuratKeluarRow: one for the main list, where the
 * names open the editor, and one for a reports list with quick filters. With CheckNames = true,
 * each property name here must match a row field, so renaming a row field means renaming it in
 * both classes.
 */
using Serenity.ComponentModel;
using System;

namespace Serenity.LembarKerja.MenuSuratKeluar.Columns
{
  [ColumnsScript("eNotaris.MenuSuratKeluar")]
  [BasedOnRow(typeof(MenuSuratKeluarRow), CheckNames = true)]
  public class MenuSuratKeluarColumns
  {
    [EditLink, Width(170)]
    public String NmSurat { get; set; }
    [EditLink, Width(180)]
    public String JenisSuratNmSkn { get; set; }
    [Width(90), AlignCenter]
    public DateTime TglSurat { get; set; }
    [Width(100), AlignCenter]
    public DateTime KadaluarsaCn { get; set; }
    [Hidden]
    public DateTime TglBuat { get; set; }
    [Hidden]
    public DateTime TglUpdate { get; set; }
    [Hidden]
    public Int32 BuatOleh { get; set; }
  }

  [ColumnsScript("eNotaris.MenuSuratKeluarReports")]
  [BasedOnRow(typeof(MenuSuratKeluarRow), CheckNames = true)]
  public class MenuSuratKeluarReportsColumns
  {
    [Width(170)]
    public String NmSurat { get; set; }
    [Width(180)]
    public String JenisSuratNmSkn { get; set; }
    /// <summary>
    /// QuickFilter adds a filter control above the reports grid for this date, and TglBuat below
    /// gets one too.
    /// </summary>
    [Width(90), AlignCenter, QuickFilter]
    public DateTime TglSurat { get; set; }
    [QuickFilter]
    [Width(135)]
    public DateTime TglBuat { get; set; }
    [Hidden]
    public DateTime TglUpdate { get; set; }
    [Hidden]
    public Int32 BuatOleh { get; set; }
  }

}
