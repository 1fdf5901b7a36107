/*
 * Declares the edit form for one MenuAktaRow record under the key ENotaris.MenuAkta. CheckNames
 * makes BasedOnRow reject any property that has no matching row field. Most properties carry no
 * attribute, so each one takes its editor, label and rules from the row definition, and the fields
 * appear in the order written here.
 */
using Serenity.ComponentModel;
using System;

namespace Serenity.LembarKerja.Forms
{
    [FormScript("ENotaris.MenuAkta"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuAktaForm
    {
        /// <summary>
        /// Id and TypeAkta are hidden but stay in the form data.
        /// </summary>
        [Hidden]
        public Int32 Id { get; set; }
        /// <summary>
        /// TenantId and IdLk have no Hidden attribute here, so they are shown unless the row hides
        /// them.
        /// </summary>
        public Int32 TenantId { get; set; }
        [EnumEditor, Hidden]
        public Int32 TypeAkta { get; set; }
        public Int32 IdLk { get; set; }
        public Int32 JenisAkta { get; set; }
        /// <summary>
        /// The price is held as a String. AlignRight and the text-end header class right-align it
        /// like a number.
        /// </summary>
        [AlignRight, HeaderCssClass("text-end")]
        public String HrgAkta { get; set; }

        public String NoAkta { get; set; }
        public DateTime TglAkta { get; set; }
        public DateTime TglAkad { get; set; }
        public DateTime TglTransaksi { get; set; }
        /// <summary>
        /// Plafond, Njop and the nominal fields are held as strings, so this class applies no
        /// numeric check to them.
        /// </summary>
        public String Plafond { get; set; }
        public String NoSuratRoya { get; set; }
        public String NoKetLunas { get; set; }
        public Int32 JenisSertif { get; set; }
        public String NoHak { get; set; }
        public String LuasTanah { get; set; }
        public String NomorSu { get; set; }
        public String Nib { get; set; }
        public String HrgPengalihan { get; set; }
        public String Spptpbb { get; set; }
        public DateTime TglSpp { get; set; }
        public DateTime TglSsb { get; set; }
        public String NoPk { get; set; }
        public DateTime TglPk { get; set; }
        public String NoSkmht { get; set; }
        public DateTime TglSkmht { get; set; }
        public String NilaiHt { get; set; }
        public DateTime TglSuratRoya { get; set; }
        public DateTime TglKetLunas { get; set; }
        public String LetakTanah { get; set; }
        public String LuasBangunan { get; set; }
        public DateTime TglSu { get; set; }
        public String Njop { get; set; }
        public String NominalSpp { get; set; }
        public String NominalSsb { get; set; }
        public String NoApht { get; set; }
        public DateTime TglApht { get; set; }
        public String Catatan { get; set; }
        /// <summary>
        /// The first and second party are ids, while the transferring and receiving parties are
        /// delimited lists of client ids in one string.
        /// </summary>
        public Int32 PihakPertama { get; set; }
        public Int32 PihakKedua { get; set; }
        public String PihakMengalihkan { get; set; }
        public String PihakMenerima { get; set; }
        /// <summary>
        /// PihakMenandatangani uses the int alias, which is the same Int32 type used by the other
        /// party fields.
        /// </summary>
        public int PihakMenandatangani { get; set; }
        public DateTime TglBuat { get; set; }
        public DateTime TglUpdate { get; set; }
        public Int32 BuatOleh { get; set; }
        public Int32 UpdateOleh { get; set; }
    }
}
