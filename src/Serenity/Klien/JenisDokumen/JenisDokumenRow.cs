/*
 * Maps the jenis_dokumen table on the eNotaris connection to a row with an identity id, a document
 * name and four audit fields. Its Klien permission keys guard reading, changing and deleting, and
 * the endpoints and page take their authorization from this type.
 */
namespace Serenity.Klien.JenisDokumen;

using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.LembarKerja;
using System;
using System.ComponentModel;

[ConnectionKey("eNotaris"), Module("ENotaris"), TableName("jenis_dokumen")]
[DisplayName("Jenis Dokumen"), InstanceName("Jenis Dokumen")]
[ReadPermission("Klien:View")]
[ModifyPermission("Klien:Modify")]
[DeletePermission("Klien:Delete")]
[LookupScript("eNotaris.JenisDokumen", Expiration = -1)]
public sealed class JenisDokumenRow : Row<JenisDokumenRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty]
    public Int32? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NameProperty makes this the display text in lookups and titles, QuickSearch lets list
    /// searches match it, and Size caps it at 100 characters.
    /// </summary>
    [DisplayName("Jenis Dokumen"), Size(100), QuickSearch, NameProperty]
    public String NmDok
    {
        get => fields.NmDok[this];
        set => fields.NmDok[this] = value;
    }


    [DisplayName("Dibuat "), LookupEditor(typeof(UserLookup))]
    public Int32? BuatOleh
    {
        get => fields.BuatOleh[this];
        set => fields.BuatOleh[this] = value;
    }

    /// <summary>
    /// Updatable(false) stops updates from writing this column, so the creation time set on insert
    /// stays.
    /// </summary>
    [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), Updatable(false)]
    public DateTime? TglBuat
    {
        get => fields.TglBuat[this];
        set => fields.TglBuat[this] = value;
    }

    [DisplayName("Tgl Update"), TglFormatter(WithTime = true)]
    public DateTime? TglUpdate
    {
        get => fields.TglUpdate[this];
        set => fields.TglUpdate[this] = value;
    }

    [DisplayName("Diupdate ")]
    public Int32? UpdateOleh
    {
        get => fields.UpdateOleh[this];
        set => fields.UpdateOleh[this] = value;
    }

    public JenisDokumenRow()
        : base()
    {
    }

    public JenisDokumenRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Each field is bound to the property of the same name through the indexer used in its getter
    /// and setter.
    /// </summary>
    public class RowFields : RowFieldsBase
    {
        public Int32Field Id;
        public StringField NmDok;
        public Int32Field BuatOleh;
        public Int32Field UpdateOleh;
        public DateTimeField TglBuat;
        public DateTimeField TglUpdate;
    }
}
