/*
 * Declares the edit form for MenuPajakRow under "MenuPajak.MenuPajak". Only JenisPajak,
 * MasukTagihan and JmlPph are visible. The payment routes and the land, building and BPHTB figures
 * are declared as hidden fields, so they stay in the form definition without being shown.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.MenuPajak.Forms
{
    [FormScript("MenuPajak.MenuPajak")]
    [BasedOnRow(typeof(MenuPajakRow), CheckNames = true)]
    public class MenuPajakForm
    {
        public Int32 JenisPajak { get; set; }
        /// <summary>
        /// The radio buttons take their options from the "eNotaris.yaTidakEnum" enum key, and new
        /// records start at 0.
        /// </summary>
        [DefaultValue(0)]
        [RadioButtonEditor(EnumKey = "eNotaris.yaTidakEnum"), HalfWidth(UntilNext = true)]
        public Int16 MasukTagihan { get; set; }
        [FullWidth, Hidden]
        public Int32 SetoranMelalui { get; set; }
        [Hidden]
        public Int32 PajakMelalui { get; set; }

        /// <summary>
        /// Half width here carries on to the following fields until another width attribute
        /// appears, but every field in that run is hidden.
        /// </summary>
        [HalfWidth(UntilNext = true), Hidden]
        public string LuasTanah { get; set; }
        [Hidden]
        public string NjopTanah { get; set; }
        [Hidden]
        public string JmlTanah { get; set; }

        [Hidden]
        public string LuasBangunan { get; set; }
        [Hidden]
        public string NjopBangunan { get; set; }
        [Hidden]
        public string JmlBangunan { get; set; }

        [Hidden]
        public string Njop20 { get; set; }
        [Hidden]
        public string Npoptkp { get; set; }
        [Hidden]
        public string PersenNjop { get; set; }
        [Hidden]
        public string Npop { get; set; }
        [Hidden]
        public string PersenFinal { get; set; }
        [Hidden]
        public string JmlBphtb { get; set; }
        /// <summary>
        /// The tax amount is whole rupiah only, since Decimals = 0, and it is stored as a string.
        /// </summary>
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Jumlah Pajak (Rp)")]
        public string JmlPph { get; set; }
        
    }
}
