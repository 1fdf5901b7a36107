/*
 * Maps the provinsi table in the eNotaris connection to a row with an identity key, Kode, and a
 * name field, Provinsi. Reading and writing need Administration:General. The lookup script uses
 * "*", which PermissionService grants even without a signed-in user.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Provinsi
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    /// <summary>
    /// Provinsi Row
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("provinsi")]
    [DisplayName("Provinsi"), InstanceName("Provinsi")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript(Permission = "*")]
    public sealed class ProvinsiRow : Row<ProvinsiRow.RowFields>, IIdRow, INameRow, IEntityWithJoins
    {
        /// <summary>
        /// Gets or sets the Kode. 
        /// </summary>
        
        [DisplayName("Kode"), Identity]
        [IdProperty]
        public int? Kode
        {
            // Values live in the row's field objects rather than in a backing field, which lets
            // the row track which fields were assigned.
            get { return fields.Kode[this]; }
            set { fields.Kode[this] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Provinsi. 
        /// </summary>
        
        [DisplayName("Provinsi"), Size(100), QuickSearch, NameProperty]
        public string Provinsi
        {
            // Provinsi is the NameProperty, so lookups and instance titles show it. QuickSearch
            // lets the grid search box match it, and Size(100) limits it to 100 characters.
            get { return fields.Provinsi[this]; }
            set { fields.Provinsi[this] = value; }
        }
        
        public ProvinsiRow() : base() {}
        
        public ProvinsiRow(RowFields fields): base(fields) {}
        
        /// <summary>
        /// The field members are matched to the properties by name, so a rename must change both.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Kode;
            public StringField Provinsi;
        }
    }
}
