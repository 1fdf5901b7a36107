#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Provinsi
{
    using Microsoft.AspNetCore.Mvc;
    using SerenityInduk.Membership.Pages;
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Services;
    using Serenity.Web;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    
    /// <summary>
    /// Provinsi Controller
    /// </summary>
    [PageAuthorize(typeof(ProvinsiRow)), LoginLimit]
    public class ProvinsiController : Controller
    {
        /// <summary>
        /// Provinsi Index
        /// </summary>
        [Route("ENotaris/Provinsi")]
        public ActionResult Index()
        {
            // This path is under Modules/ENotaris/Provinsi, not under the Klien folder that holds
            // this file.
            return View("~/Modules/ENotaris/Provinsi/ProvinsiIndex.cshtml");
        }
    }
}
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
            get { return fields.Kode[this]; }
            set { fields.Kode[this] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Provinsi. 
        /// </summary>
        
        [DisplayName("Provinsi"), Size(100), QuickSearch, NameProperty]
        public string Provinsi
        {
            get { return fields.Provinsi[this]; }
            set { fields.Provinsi[this] = value; }
        }
        
        public ProvinsiRow() : base() {}
        
        public ProvinsiRow(RowFields fields): base(fields) {}
        
        public class RowFields : RowFieldsBase
        {
            public Int32Field Kode;
            public StringField Provinsi;
        }
    }
}
namespace Serenity.Klien.Provinsi
{
    using Microsoft.AspNetCore.Mvc;
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Services;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    
    /// <summary>
    /// The province handlers add no filter or checks of their own; access rests only on the row's
    /// read and modify permissions.
    /// </summary>
    public class ProvinsiDeleteHandler : Serenity.Services.DeleteRequestHandler<Serenity.Klien.Provinsi.ProvinsiRow, Serenity.Services.DeleteRequest, Serenity.Services.DeleteResponse>, IProvinsiDeleteHandler
    {
        
        public ProvinsiDeleteHandler(Serenity.Services.IRequestContext context) : 
                base(context)
        {
        }
    }
    
    /// <summary>
    /// Implements IListHandler
    /// </summary>
    /// <seealso cref="Serenity.Services.ListRequestHandler{Serenity.Klien.Provinsi.ProvinsiRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse{Serenity.Klien.Provinsi.ProvinsiRow}}"/>
    /// <seealso cref="Serenity.Klien.Provinsi.IProvinsiListHandler"/>
    public class ProvinsiListHandler : Serenity.Services.ListRequestHandler<Serenity.Klien.Provinsi.ProvinsiRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse<Serenity.Klien.Provinsi.ProvinsiRow>>, IProvinsiListHandler
    {
        
        public ProvinsiListHandler(Serenity.Services.IRequestContext context) : 
                base(context)
        {
        }
    }
    
    public class ProvinsiRetrieveHandler : Serenity.Services.RetrieveRequestHandler<Serenity.Klien.Provinsi.ProvinsiRow, Serenity.Services.RetrieveRequest, Serenity.Services.RetrieveResponse<Serenity.Klien.Provinsi.ProvinsiRow>>, IProvinsiRetrieveHandler
    {
        
        public ProvinsiRetrieveHandler(Serenity.Services.IRequestContext context) : 
                base(context)
        {
        }
    }
    
    public class ProvinsiSaveHandler : Serenity.Services.SaveRequestHandler<Serenity.Klien.Provinsi.ProvinsiRow, Serenity.Services.SaveRequest<Serenity.Klien.Provinsi.ProvinsiRow>, Serenity.Services.SaveResponse>, IProvinsiSaveHandler
    {
        
        public ProvinsiSaveHandler(Serenity.Services.IRequestContext context) : 
                base(context)
        {
        }
    }
}
namespace Serenity.Klien.Provinsi.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// The only form field is read only, so the dialog shows a province name but cannot edit it.
    /// </summary>
    [FormScript("ENotaris.Provinsi")]
    [BasedOnRow(typeof(Serenity.Klien.Provinsi.ProvinsiRow), CheckNames = true)]
    public class ProvinsiForm
    {
        [ReadOnly(true)]
        public String Provinsi { get; set; }
    }
}
namespace Serenity.Klien.Provinsi.Endpoints
{
    using Microsoft.AspNetCore.Mvc;
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Services;
    using Serenity.Reporting;
    using Serenity.Web;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    
    [Route("Services/ENotaris/Provinsi/[action]")]
    [ConnectionKey(typeof(Serenity.Klien.Provinsi.ProvinsiRow)), ServiceAuthorize(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
    public class ProvinsiController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<Serenity.Klien.Provinsi.ProvinsiRow> request, [FromServices] IProvinsiSaveHandler handler)
        {
            return handler.Create(uow, request);
        }
        
        [HttpPost, AuthorizeUpdate(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<Serenity.Klien.Provinsi.ProvinsiRow> request, [FromServices] IProvinsiSaveHandler handler)
        {
            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IProvinsiDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }
        
        [HttpPost]
        public RetrieveResponse<Serenity.Klien.Provinsi.ProvinsiRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IProvinsiRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }
        
        [HttpPost]
        public ListResponse<Serenity.Klien.Provinsi.ProvinsiRow> List(IDbConnection connection, ListRequest request, [FromServices] IProvinsiListHandler handler)
        {
            return handler.List(connection, request);
        }
        
        /// <summary>
        /// Exports the same rows List returns for this request, so filters and sorting carry over;
        /// the name uses server local time, e.g. ProvinsiList_20240131_143005.xlsx.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IProvinsiListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);

            var bytes = exporter.Export(response.Entities, typeof(Serenity.Klien.Provinsi.Columns.ProvinsiColumns), request.ExportColumns);

            return ExcelContentResult.Create(bytes, "ProvinsiList_" + 
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
namespace Serenity.Klien.Provinsi.Columns
{
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;
    
    [ColumnsScript("ENotaris.Provinsi")]
    [BasedOnRow(typeof(Serenity.Klien.Provinsi.ProvinsiRow), CheckNames = true)]
    public class ProvinsiColumns
    {
        /// <summary>
        /// The key column is hidden but still an edit link, and CheckNames requires each property
        /// to match a ProvinsiRow field.
        /// </summary>
        [EditLink,DisplayName("Db.Shared.RecordId"), Hidden, AlignRight, HeaderCssClass("text-end")]
        public int Kode { get; set; }

        [EditLink]
        [Width(500)]
        public String Provinsi { get; set; }
    }
}
