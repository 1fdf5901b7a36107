/*
 * Defines the edit dialog for MenuSuratKeluarRow: a hidden Id, JenisSurat, NmSurat, two dates, a
 * file list edited through MenuAktaFileEditor, and a two-row Ket box.
 */
using Serenity.ComponentModel;
using Serenity.Klien;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Serenity.LembarKerja.MenuSuratKeluar.Forms
{
  [FormScript("MenuSuratKeluar.MenuSuratKeluar"), BasedOnRow(typeof(MenuSuratKeluarRow), CheckNames = true)]
  public class MenuSuratKeluarForm
  {
    /// <summary>
    /// UntilNext carries half width onto the following fields until FullWidth on FormUpload.
    /// </summary>
    [HalfWidth(UntilNext = true), Hidden]
    public Int32 Id { get; set; }
    public Int32 JenisSurat { get; set; }
    public string NmSurat { get; set; }
    [DefaultValue("now"), CustomDatePickerEditor]
    public DateTime TglSurat { get; set; }
    [DefaultValue("now"), CustomDatePickerEditor]
    public DateTime KadaluarsaCn { get; set; }

    [FullWidth]
    [MenuAktaFileEditor]
    public List<SerenityInduk.ENotaris.FilesRow> FormUpload { get; set; }


    [TextAreaEditor(Rows = 2)]
    public string Ket { get; set; }
  }
}
