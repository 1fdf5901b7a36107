/*
 * Edit form for Jenis Skn that shows only NmSkn, with its name checked against JenisSknRow.
 */
namespace Serenity.LembarKerja.JenisSkn.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;

    [FormScript("JenisSkn.JenisSkn"), BasedOnRow(typeof(JenisSknRow), CheckNames = true)]
    public class JenisSknForm
    {
        public String NmSkn { get; set; }
    }
}
