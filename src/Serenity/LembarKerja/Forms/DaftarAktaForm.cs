/*
 * Defines the "ENotaris.DaftarAkta" form. It is not based on a row, so no names are checked, and
 * it holds an unlabelled enum picker plus two hidden string fields.
 */
namespace Serenity.LembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using Serenity.Web.Modules.eNotaris.MenuDaftarAktaEnum;
    using System.ComponentModel;

    [FormScript("ENotaris.DaftarAkta")]
    public class DaftarAktaForm
    {
        [DisplayName(""), LabelWidth(0), EnumEditor(), Placeholder("Pilih Akta"), HalfWidth, CssClass("mb-3")]
        public MenuDaftarAktaEnum PilihMenu { get; set; }

        [DisplayName("a"), Hidden]
        public string grid1 { get; set; }


        [DisplayName("a"), Hidden, System.ComponentModel.Category("-")]
        public string grid { get; set; }

    }
}
