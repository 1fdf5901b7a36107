/*
 * Maps records of the lembarkerja_progress table to a Serenity row, with separate view, modify and
 * delete permissions, and pulls order details from the joined lembar_kerja record. Every property
 * stores its value in the matching field object of RowFields. The lookup script uses
 * MultiTenantRowLookup and sends the LookupInclude fields to the client.
 */
using System;
using System.ComponentModel;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Klien;

namespace Serenity.LembarKerja;

[ConnectionKey("eNotaris"), Module("ENotaris")]
[TableName("lembarkerja_progress")]
[DisplayName("Proses"), InstanceName("Proses")]
[ReadPermission("Lembar Kerja:View")]
[ModifyPermission("Lembar Kerja:Modify")]
[DeletePermission("Lembar Kerja:Delete")]
[LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
public sealed partial class LembarkerjaProgressRow : Row<LembarkerjaProgressRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// An identity column that the database generates on insert and that the handlers use as the
    /// row key.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public int? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// Required, limited to 255 characters, searched by quick search and used as the display name
    /// of the row.
    /// </summary>
    [DisplayName("Nama"), Size(255), QuickSearch, NameProperty, NotNull]
    public string Nama
    {
        get => fields.Nama[this];
        set => fields.Nama[this] = value;
    }

    [DisplayName("Catatan")]
    public string Catatan
    {
        get => fields.Catatan[this];
        set => fields.Catatan[this] = value;
    }


    /// <summary>
    /// The save handler sets this to 0 for every new row, so a client cannot create a row with
    /// another value.
    /// </summary>
    [DisplayName("Selesai"), Size(255), LookupInclude]
    public short? Selesai
    {
        get => fields.Selesai[this];
        set => fields.Selesai[this] = value;
    }

    [DisplayName("Target Selesai"), TglFormatter(WithTime = false)]
    public DateTime? TargetSelesai
    {
        get => fields.TargetSelesai[this];
        set => fields.TargetSelesai[this] = value;
    }


    /// <summary>
    /// Set only on insert because it is not updatable. It declares the jIdLk join alias that the
    /// expression fields below read from.
    /// </summary>
    [DisplayName("Id Lk"), Column("IdLK"), ForeignKey("lembar_kerja", "IdLK"), LeftJoin("jIdLk"), TextualField("IdLkNmLk"), LookupInclude, Updatable(false)]
    public int? IdLk
    {
        get => fields.IdLk[this];
        set => fields.IdLk[this] = value;
    }
    /// <summary>
    /// These values are read from the joined record and are selected only at list level or higher.
    /// </summary>
    [DisplayName("Nama Lembar Kerja"), Expression("jIdLk.[NmLK]"), MinSelectLevel(SelectLevel.List)]
    public string IdLkNmLk
    {
        get => fields.IdLkNmLk[this];
        set => fields.IdLkNmLk[this] = value;
    }

    [DisplayName("Tgl Pesanan"), Expression("jIdLk.[TglOrder]"), MinSelectLevel(SelectLevel.List)]
    public DateTime? IdLkTglOrder
    {
        get => fields.IdLkTglOrder[this];
        set => fields.IdLkTglOrder[this] = value;
    }

    [DisplayName("No Pesanan"), Expression("jIdLk.[NoOrder]"), MinSelectLevel(SelectLevel.List)]
    public string IdLkNoOrder
    {
        get => fields.IdLkNoOrder[this];
        set => fields.IdLkNoOrder[this] = value;
    }

    [DisplayName("Layanan Id"), PrimaryKey, ForeignKey("layanan_lk", "Id"), LookupInclude]
    public int? IdLayanan
    {
        get => fields.IdLayanan[this];
        set => fields.IdLayanan[this] = value;
    }


    [DisplayName("Jumlah Hari"), LookupInclude]
    public int? JmlHr
    {
        get => fields.JmlHr[this];
        set => fields.JmlHr[this] = value;
    }

    /// <summary>
    /// The save handler fills this from the current user on create and keeps the stored value on
    /// update.
    /// </summary>
    [DisplayName("Tenant Id")]
    public int? TenantId
    {
        get => fields.TenantId[this];
        set => fields.TenantId[this] = value;
    }

    [DisplayName("Urutan"), LookupInclude, SortOrder(1)]
    public int? Urutan
    {
        get => fields.Urutan[this];
        set => fields.Urutan[this] = value;
    }

    public LembarkerjaProgressRow() { }

    public LembarkerjaProgressRow(RowFields fields) : base(fields) {}

    public partial class RowFields : RowFieldsBase
    {
        public Int32Field Id;
    }
}
