/*
 * Defines the edit form for JenisDokumenLk rows, and the form exposes only the document name
 * NmDok.
 */
using Serenity.ComponentModel;
using System;

namespace Serenity.LembarKerja.JenisDokumen.Forms
{
    [FormScript("ENotaris.JenisDokumenLk")]
    [BasedOnRow(typeof(JenisDokumenLkRow), CheckNames = true)]
    public class JenisDokumenLkForm
    {
        public String NmDok { get; set; }
    }
}
