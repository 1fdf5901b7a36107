/*
 * Defines the partner edit form, checked against PartnerRow. The PIC fields sit under their own
 * category, and DisplayNm is carried along but hidden.
 */
namespace Serenity.Partner.Forms
{
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;

    [FormScript("ENotaris.Partner"), BasedOnRow(typeof(PartnerRow), CheckNames = true)]
    public class PartnerForm
    {
        public String NmLengkap { get; set; }        

        public Int32 Area { get; set; }

        public String NoTelp { get; set; }

        public String Email { get; set; }
        
        [TextAreaEditor(Rows = 3)]
        public String Alamat { get; set; }

        [Category("PIC Notaris")]
        public String NmPic { get; set; }
        
        public String NoPic { get; set; }
        
        [TextAreaEditor(Rows = 3)]
        public String Ket { get; set; }

        [Hidden]
        public String DisplayNm { get; set; }
    }
}
