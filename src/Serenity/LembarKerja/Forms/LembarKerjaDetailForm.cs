/*
 * Declares the layout of the full edit screen for a LembarKerjaRow record under the form key
 * ENotaris.LembarKerjaDetail, which client code looks up by that key. BasedOnRow gives each
 * property the attributes of the row field with the same name, and the attributes here add tabs,
 * categories, widths and editors on top of them. CheckNames is not set, so a property that matches
 * no row field is not reported. A Tab or Category attribute carries over to the properties after
 * it until the next one, so the order of the properties is the order of the screen.
 */
using System.ComponentModel;
using Serenity.ComponentModel;
using Serenity.Klien;
using Serenity.LembarKerja;
using System;
using System.Collections.Generic;

namespace Serenity.LembarKerja.Forms
{
    [FormScript("ENotaris.LembarKerjaDetail")]
    [BasedOnRow(typeof(LembarKerjaRow))]
    public class LembarKerjaDetailForm
    {
        /// <summary>
        /// Hidden keeps the key in the form data without showing it. The Lembar Kerja tab and the
        /// Utama category begin here and cover the fields down to Ket.
        /// </summary>
        [Tab("Lembar Kerja"), Category("Utama"), Hidden]
        public Int32 IdLK { get; set; }
        /// <summary>
        /// Updatable(false) leaves TenantId out of updates, so an edit on this screen cannot change
        /// the record's tenant.
        /// </summary>
        [Hidden, Updatable(false)]
        public Int32 TenantId { get; set; }
        [HalfWidth]
        public String NoOrder { get; set; }
        /// <summary>
        /// DefaultValue("now") is passed to the custom date editor as the starting value for a new
        /// record. That editor decides how the string becomes a date.
        /// </summary>
        [HalfWidth, CustomDatePickerEditor, DefaultValue("now")]
        public DateTime TglOrder { get; set; }
        [EnumEditor, HalfWidth]
        public Int32 TypeKlien { get; set; }
        [HalfWidth]
        public Int32 Klien { get; set; }
        [HalfWidth]
        public String NmLk { get; set; }
        [HalfWidth]
        public Int32 Layanan { get; set; }
        [HalfWidth, CustomDatePickerEditor]
        public DateTime TargetSelesai { get; set; }
        /// <summary>
        /// ReadOnly(true) shows JenisPekerjaan but does not let the user change it on this screen.
        /// </summary>
        [EnumEditor, HalfWidth, ReadOnly(true)]
        public Int32 JenisPekerjaan { get; set; }
        [Hidden, EnumEditor, HalfWidth]
        public Int32 AktaDibutuhkan { get; set; }
        [Hidden, EnumEditor, HalfWidth]
        public Int32 JenisNonAkta { get; set; }
        [Hidden, HalfWidth]
        public Int32 IdKeuangan { get; set; }
        /// <summary>
        /// The lookup lists only KlienPerusahaanLookup items whose JenisLembaga equals the current
        /// TypeKlien value, so changing TypeKlien filters the list again. InplaceAdd lets the user
        /// create a company in the named dialog without leaving the form.
        /// </summary>
        [Hidden, HalfWidth, LookupEditor(typeof(Serenity.Klien.KlienPerusahaanLookup), CascadeFrom = "TypeKlien", CascadeField = "JenisLembaga", InplaceAdd = true, DialogType = "Serenity.Klien.KlienPerusahaan.KlienPerusahaan")]
        public Int32 IdPerusahaan { get; set; }
        [Hidden]
        public String Akses { get; set; }
        public String Ket { get; set; }

        [Category("Para Penghadap"), Hidden]
        public String Penghadap { get; set; }

        /// <summary>
        /// The Form Order category groups the nested list editors that follow, one for each kind of
        /// order. FullWidth makes the first one span the whole row.
        /// </summary>
        [Category("Form Order"), MenuPpat.MenuPpatEditor, FullWidth]
        public List<MenuAktaRow> FormAktaPPAT { get; set; }
        [MenuNotaris.MenuNotarisEditor]
        public List<MenuAktaRow> FormNotaris { get; set; }
        [HalfWidth]
        public Int32 IdNotarisLain { get; set; }
        [MenuNotarisLain.MenuNotarisLainEditor]
        public List<MenuAktaRow> FormNotarisLain { get; set; }
        [HalfWidth]
        public Int32 IdNotarisLuar { get; set; }
        [MenuPpatLuarWilayah.MenuPpatLuarWilayahEditor]
        public List<MenuAktaRow> FormPpatLuarWilayah { get; set; }
        [MenuWaarmerking.MenuWaarmerkingEditor]
        public List<MenuAktaRow> FormWaarmerking { get; set; }
        [MenuLegalisasi.MenuLegalisasiEditor]
        public List<MenuAktaRow> FormLegalisasi { get; set; }
        [MenuProses.MenuProsesEditor]
        public List<LembarKerja.MenuProses.MenuProsesRow> FormProses { get; set; }
        [MenuPajak.MenuPajakTitipanEditor]
        public List<LembarKerja.MenuPajak.MenuPajakRow> FormPajak { get; set; }
        [MenuSuratKeluar.MenuSuratKeluarEditor]
        public List<LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow> FormSuratKeluar { get; set; }

        /// <summary>
        /// The audit fields sit in the Lainnya category as read-only, so they are shown for
        /// reference but cannot be edited.
        /// </summary>
        [Category("Lainnya"), CustomDateTimeEditor, ReadOnly(true), HalfWidth]
        public DateTime TglBuat { get; set; }
        [CustomDateTimeEditor, ReadOnly(true), HalfWidth]
        public DateTime TglUpdate { get; set; }
        [ReadOnly(true), HalfWidth]
        public Int32 BuatOleh { get; set; }
        [ReadOnly(true), HalfWidth]
        public Int32 UpdateOleh { get; set; }

        /// <summary>
        /// Category(null) ends the category carried over from earlier fields. With LabelWidth(0)
        /// and an empty DisplayName, the progress editor has no label and takes the full width of
        /// the tab.
        /// </summary>
        [Tab("Proses"), Category(null), LabelWidth(0), DisplayName("")]
        public List<LembarkerjaProgressRow> FormProgressLK { get; set; }
        [Hidden]
        public String ProgressLk { get; set; }

        [Tab("Keuangan"), Hidden]
        public String TotalTagihan { get; set; }
        [Hidden]
        public String TerimaPembayaran { get; set; }
        [Hidden]
        public String Piutang { get; set; }

        [Category(null), DisplayName(""), LabelWidth(0), KeuanganEditor]
        public List<KeuanganRow> FormKeuangan { get; set; }

        [Tab("Dokumen"), Category(null), LembarKerjaDokumen.LembarkerjaDokumenEditor]
        public List<SerenityInduk.ENotaris.FilesRow> FormFile { get; set; }
        [KelengkapanDokumen.KelengkapanDokumenEditor]
        public List<LembarKerja.KelengkapanDokumen.KelengkapanDokumenRow> FormDokumen { get; set; }

        /// <summary>
        /// Every field in the Catatan and User Log tabs is hidden and not updatable, so this class
        /// places no visible editor in those tabs.
        /// </summary>
        [Tab("Catatan"), Category("Tambahkan Catatan"), Hidden, Updatable(false)]
        public Int32 DibuatOleh1 { get; set; }
        [Hidden, Updatable(false)]
        public DateTime TglBuat1 { get; set; }

        [Tab("User Log"), Category(null), Hidden, Updatable(false)]
        public DateTime TglUpdate1 { get; set; }

        [Tab("Setting"), Category("Template Form Order"), HalfWidth]
        public Int32 TemplateFormOrder { get; set; }
        /// <summary>
        /// HalfWidth with UntilNext makes this radio button and the ones after it half width,
        /// placing them two to a row. Each takes its choices from the eNotaris.yaTidakEnum enum
        /// and, unlike LembarKerjaForm, has no DefaultValue.
        /// </summary>
        [Category("Opsi Form Order"), RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), HalfWidth(UntilNext = true)]
        public short AktaPpat { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short ProsesLainnya { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short Legalisasi { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short AktaNotarisLain { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short AktaNotaris { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short PajakTitipan { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short Waarmerking { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum")]
        public short AktaPpatWilayah { get; set; }

        [Hidden]
        public Int32 Status { get; set; }
    }
}
