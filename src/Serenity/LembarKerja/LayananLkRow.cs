/*
 * Maps the layanan_lk table. Each row is one tenant's service, with a name, process list, day
 * count, service number and an optional form template, plus its default process rows as a detail
 * list. Properties read and write through the RowFields instance, whose fields carry the
 * attribute-driven mapping, joins and lookup metadata.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.LembarKerja.TemplateLembarKerja;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Serenity.LembarKerja
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("layanan_lk")]
    [DisplayName("Layanan"), InstanceName("Layanan")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1)]
    public sealed class LayananLkRow : Row<LayananLkRow.RowFields>, IIdRow, IEntityWithJoins, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Layanan"), Size(100), QuickSearch, NameProperty]
        public String Layanan
        {
            get { return fields.Layanan[this]; }
            set { fields.Layanan[this] = value; }
        }

        /// <summary>
        /// LookupInclude puts this value into the lookup script items alongside Id and text.
        /// </summary>
        [DisplayName("List Proses"), LookupInclude]
        public String ListProses
        {
            get { return fields.ListProses[this]; }
            set { fields.ListProses[this] = value; }
        }

        /// <summary>
        /// The join alias is jTemplateLembarKerja, and NmTemplateForm's expression reads from that
        /// alias, so renaming one requires renaming the other.
        /// </summary>
        [DisplayName("Template Form Order"), ForeignKey(typeof(TemplateLembarKerjaRow)), LookupEditor(typeof(TemplateLembarKerjaLookup), DialogType = "Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerja", InplaceAdd = true), LookupInclude, LeftJoin("jTemplateLembarKerja")]
        public Int32? TemplateForm
        {
            get { return fields.TemplateForm[this]; }
            set { fields.TemplateForm[this] = value; }
        }

        /// <summary>
        /// Computed from the join rather than stored, and only selected at List level or above.
        /// </summary>
        [DisplayName("Template Form Order"), Expression("jTemplateLembarKerja.[NamaTemplate]"), MinSelectLevel(SelectLevel.List)]
        public String NmTemplateForm
        {
            get { return fields.NmTemplateForm[this]; }
            set { fields.NmTemplateForm[this] = value; }
        }

        [DisplayName("Jml Hari"), LookupInclude]
        public Int32? JmlHr
        {
            get { return fields.JmlHr[this]; }
            set { fields.JmlHr[this] = value; }
        }

        /// <summary>
        /// Excluded from updates, so its value can only be written when the row is inserted.
        /// </summary>
        [DisplayName("NoLayanan"), LookupInclude, Updatable(false)]
        public Int32? NoLayanan
        {
            get { return fields.NoLayanan[this]; }
            set { fields.NoLayanan[this] = value; }
        }

        /// <summary>
        /// Marked as a primary key alongside the identity Id, and references TenantId in
        /// profile_notaris.
        /// </summary>
        [DisplayName("Tenant Id"), ForeignKey("profile_notaris", "TenantId"), LookupInclude, PrimaryKey]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// Not a column. It holds LembarkerjaProgressRow detail rows whose IdLayanan links them to
        /// this row, and they are loaded and saved with it as a master-detail pair.
        /// </summary>
        [DisplayName("Default Proses"), MasterDetailRelation("IdLayanan"), NotMapped]
        public List<LembarkerjaProgressRow> FormProses
        {
            get { return fields.FormProses[this]; }
            set { fields.FormProses[this] = value; }
        }

        public LayananLkRow()
            : base()
        {
        }

        public LayananLkRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Each field backs the property of the same name, and the framework binds them by name, so
        /// both must change together.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField Layanan;
            public StringField ListProses;
            public StringField NmTemplateForm;
            public Int32Field TemplateForm;
            public Int32Field JmlHr;
            public Int32Field NoLayanan; 
            public Int32Field TenantId;
            public RowListField<LembarkerjaProgressRow> FormProses;
        }
    }
}
