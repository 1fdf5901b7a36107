/*
 * Declares the layout of a shorter form for LembarKerjaRow, published under the key
 * ENotaris.LembarKerja. With CheckNames set, BasedOnRow checks that every property here names a
 * field of LembarKerjaRow, so a renamed row field must also be renamed here. Compared with
 * LembarKerjaDetailForm, it has fewer tabs and hides the totals and audit fields. It also gives
 * TypeKlien and the order options default values, so a new record opens with them already chosen.
 */
using Serenity.ComponentModel;
using Serenity.Klien;
using Serenity.LembarKerja;
using System.ComponentModel;
using Serenity.Web;
using System;
using System.Collections.Generic;
using Serenity.Data;

namespace Serenity.LembarKerja.Forms
{
    [FormScript("ENotaris.LembarKerja"), BasedOnRow(typeof(LembarKerjaRow), CheckNames = true)]
    public class LembarKerjaForm
    {
        [Tab("Lembar Kerja"), HalfWidth]
        public String NoOrder { get; set; }
        [HalfWidth, CustomDatePickerEditor, DefaultValue("now")]
        public DateTime TglOrder { get; set; }
        /// <summary>
        /// DefaultValue(5) preselects this enum on a new record. IdPerusahaan below cascades from
        /// this field, so the company lookup opens already filtered by that value.
        /// </summary>
        [EnumEditor, HalfWidth, DefaultValue(5)]
        public Int32 TypeKlien { get; set; }
        [HalfWidth]
        public Int32 Klien { get; set; }
        [HalfWidth]
        public String NmLk { get; set; }
        [HalfWidth]
        public Int32 Layanan { get; set; }
        /// <summary>
        /// The field is both Hidden and ReadOnly, so JenisPekerjaan stays in the form data but the
        /// user can neither see nor edit it.
        /// </summary>
        [EnumEditor, HalfWidth, Hidden, ReadOnly(true)]
        public Int32 JenisPekerjaan { get; set; }
        [Hidden, EnumEditor]
        public Int32 AktaDibutuhkan { get; set; }
        [Hidden, EnumEditor]
        public Int32 JenisNonAkta { get; set; }
        [Hidden, HalfWidth]
        public Int32 IdKeuangan { get; set; }
        /// <summary>
        /// This is the same cascading company lookup as in LembarKerjaDetailForm: its items are
        /// filtered by JenisLembaga against the current TypeKlien.
        /// </summary>
        [Hidden, HalfWidth, LookupEditor(typeof(Serenity.Klien.KlienPerusahaanLookup), CascadeFrom = "TypeKlien", CascadeField = "JenisLembaga", InplaceAdd = true, DialogType = "Serenity.Klien.KlienPerusahaan.KlienPerusahaan")]
        public Int32 IdPerusahaan { get; set; }
        [HalfWidth, CustomDatePickerEditor]
        public DateTime TargetSelesai { get; set; }
        [Hidden]
        public String Akses { get; set; }
        public String Ket { get; set; }

        [Tab("Para Penghadap"), Hidden]
        public String Penghadap { get; set; }

        /// <summary>
        /// The Setting tab begins with a hidden progress list, so the first visible field in the
        /// tab is TemplateFormOrder.
        /// </summary>
        [Tab("Setting"), Hidden]
        public List<LembarkerjaProgressRow> FormProgressLK { get; set; }

        /// <summary>
        /// The empty DisplayName leaves the template picker without a label under its category
        /// header.
        /// </summary>
        [Category("Template Form Order"), HalfWidth, DisplayName("")]
        public Int32 TemplateFormOrder { get; set; }
        /// <summary>
        /// The default is cast to short to match the property type, and every option starts at 0.
        /// UntilNext keeps the options that follow at half width.
        /// </summary>
        [Category("Opsi Form Order"), RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0), HalfWidth(UntilNext = true)]
        public short AktaPpat { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short ProsesLainnya { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short Legalisasi { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short AktaNotarisLain { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short AktaNotaris { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short PajakTitipan { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short Waarmerking { get; set; }
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), DefaultValue((short)0)]
        public short AktaPpatWilayah { get; set; }

        /// <summary>
        /// These status, total and audit fields stay hidden in the Setting tab, so their values
        /// remain in the form data without being shown.
        /// </summary>
        [Hidden]
        public Int32 Status { get; set; }
        [Hidden]
        public String ProgressLk { get; set; }
        [Hidden]
        public String TotalTagihan { get; set; }
        [Hidden]
        public String TerimaPembayaran { get; set; }
        [Hidden]
        public String Piutang { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }

        /// <summary>
        /// Form Order comes last in this form. Category(null) clears the Opsi Form Order category,
        /// so the nested editors appear without a category header.
        /// </summary>
        [Tab("Form Order"), Category(null), MenuPpat.MenuPpatEditor, FullWidth]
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
    }
}
