/*
 * Edits a LayananLkRow together with its process steps. TemplateForm and JmlHr share a line, and
 * FormProses holds a list of LembarkerjaProgressRow items edited through
 * LembarkerjaProgressSettingEditor.
 */
namespace Serenity.LembarKerja.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.Collections.Generic;

    [FormScript("ENotaris.LayananLk"), BasedOnRow(typeof(LayananLkRow), CheckNames = true)]
    public class LayananLkForm
    {
        [Hidden]
        public int Id { get; set; }
        public String Layanan { get; set; }

        [Hidden]
        public String ListProses { get; set; }

        /// <summary>
        /// UntilNext carries the half width on to JmlHr as well.
        /// </summary>
        [ HalfWidth(UntilNext = true)]
        public Int32 TemplateForm { get; set; }
        public Int32 JmlHr { get; set; }

        [LembarkerjaProgressSettingEditor, FullWidth]
        public List<LembarkerjaProgressRow> FormProses { get; set; }

    }
}
