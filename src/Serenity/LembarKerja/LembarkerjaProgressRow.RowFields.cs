/*
 * Declares the typed field objects for LembarkerjaProgressRow. The row's property accessors read
 * and write values through them, and the handlers use them to build SQL criteria.
 */
using Serenity.Data;

namespace Serenity.LembarKerja;

public sealed partial class LembarkerjaProgressRow
{
    public partial class RowFields
    {
        public StringField Nama;
        public StringField Catatan;
        public Int16Field Selesai;
        public DateTimeField TargetSelesai;
        public Int32Field IdLk;
        public StringField IdLkNmLk;
        public StringField IdLkNoOrder;
        public Int32Field JmlHr;
        public Int32Field IdLayanan;
        public DateTimeField IdLkTglOrder;
        public Int32Field TenantId;
        public Int32Field Urutan;
    }
}
