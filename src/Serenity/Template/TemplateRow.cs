/*
 * Maps the template table on the eNotaris connection to a Serenity row with separate read, modify
 * and delete permissions. Each property reads and writes through the matching entry in RowFields,
 * so those field names must stay identical to the property names. The client supplies the document
 * type, name, file and allowed roles. TemplateSaveHandler fills in the creation and update times,
 * the creating and updating user and TenantId.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using SerenityInduk.Administration;
using Serenity.Klien;
using Serenity.Web.Modules.eNotaris.JenisAktaEnum;

namespace Serenity.Template
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("template")]
    [DisplayName("Template Akta"), InstanceName("Template Akta")]
    [ReadPermission("Template:View")]
    [ModifyPermission("Template:Modify")]
    [DeletePermission("Template:Delete")]
    public sealed class TemplateRow : Row<TemplateRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty, SortOrder(1)]
        public Int32? Id
        {
            get => fields.Id[this];
            set => fields.Id[this] = value;
        }

        /// <summary>
        /// The value is stored as an integer field but exposed as JenisAktaEnum, so the getter and
        /// setter cast between the two, and a null value stays null in both directions.
        /// </summary>
        [DisplayName("Jenis Akta"), QuickFilter, NotNull]
        public JenisAktaEnum? JenisAkta
        {
            get => (JenisAktaEnum?)fields.JenisAkta[this];
            set => fields.JenisAkta[this] = (int?)value;
        }

        /// <summary>
        /// NameProperty makes NmDokumen the display name of a template, and QuickSearch lets the
        /// grid search this column.
        /// </summary>
        [DisplayName("Nama Dokumen"), NameProperty, Size(100),QuickSearch, NotNull]
        public string NmDokumen
        {
            get => fields.NmDokumen[this];
            set => fields.NmDokumen[this] = value;
        }

        /// <summary>
        /// Upload names follow FilenameFormat, and CopyToHistory keeps a copy of a replaced file.
        /// NotNull makes at least one uploaded file required on save.
        /// </summary>
        [DisplayName("File"), MultipleFileUploadEditor(FilenameFormat = "|TenantId|/BerkasTemplate/{4}", CopyToHistory = true), BerkasDownloadFormatter, NotNull]
        public string File
        {
            get => fields.File[this];
            set => fields.File[this] = value;
        }

        /// <summary>
        /// Holds several role ids joined into one delimited string, chosen from the RoleRow lookup
        /// and shown through RoleFormatter.
        /// </summary>
        [DisplayName("User Akses"), LookupEditor(typeof(RoleRow), Multiple = true, Delimited = true), QuickFilter, RoleFormatter, NotNull]
        public string UserAkses
        {
            get => fields.UserAkses[this];
            set => fields.UserAkses[this] = value;
        }

        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), QuickFilter]
        public DateTime? TglBuat
        {
            get => fields.TglBuat[this];
            set => fields.TglBuat[this] = value;
        }

        [DisplayName("Tgl Update"), TglFormatter(WithTime =true)]
        public DateTime? TglUpdate
        {
            get => fields.TglUpdate[this];
            set => fields.TglUpdate[this] = value;
        }

        [DisplayName("Dibuat ")]
        [LookupEditor(typeof(UserRow))]
        [UserFormatter]
        public Int32? BuatOleh
        {
            get => fields.BuatOleh[this];
            set => fields.BuatOleh[this] = value;
        }

        [DisplayName("Diupdate")]
        [LookupEditor(typeof(UserRow))]
        [UserFormatter]
        public Int32? UpdateOleh
        {
            get => fields.UpdateOleh[this];
            set => fields.UpdateOleh[this] = value;
        }

        /// <summary>
        /// TenantId has no editor attribute. TemplateSaveHandler sets it on create from the
        /// logged-in user's definition.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get => fields.TenantId[this];
            set => fields.TenantId[this] = value;
        }

        public TemplateRow()
        {
        }

        public TemplateRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Declares one field per row property, and each property accessor indexes into the field
        /// with its own name.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field JenisAkta;
            public StringField NmDokumen;
            public StringField File;
            public StringField UserAkses;
            public Int32Field BuatOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field UpdateOleh;
            public Int32Field TenantId;
    }
    }
}
