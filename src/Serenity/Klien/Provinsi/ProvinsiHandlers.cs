#pragma warning disable 1591, 612, 618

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
