/*
 * Gives the province row its four request handlers. Each is a thin subclass of the Serenity base
 * handler that only forwards the request context, so deletes, lists, retrieves and saves all run
 * the framework's default pipeline against ProvinsiRow. Each class also implements the matching
 * interface from ProvinsiHandlers, which is the type the controller injects.
 */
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
    public class ProvinsiDeleteHandler : DeleteRequestHandler<ProvinsiRow, DeleteRequest, DeleteResponse>, IProvinsiDeleteHandler
    {
        
        public ProvinsiDeleteHandler(IRequestContext context) : 
                base(context)
        {
        }
    }
    
    /// <summary>
    /// Implements IListHandler
    /// </summary>
    /// <seealso cref="Serenity.Services.ListRequestHandler{Serenity.Klien.Provinsi.ProvinsiRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse{Serenity.Klien.Provinsi.ProvinsiRow}}"/>
    /// <seealso cref="Serenity.Klien.Provinsi.IProvinsiListHandler"/>
    public class ProvinsiListHandler : ListRequestHandler<ProvinsiRow, ListRequest, ListResponse<ProvinsiRow>>, IProvinsiListHandler
    {
        
        /// <summary>
        /// Sorting, paging and quick search on the Provinsi field all come from the base class and
        /// from the row's attributes.
        /// </summary>
        public ProvinsiListHandler(IRequestContext context) : 
                base(context)
        {
        }
    }
    
    /// <summary>
    /// Loads a single province by its Kode through the base pipeline, with no further condition.
    /// </summary>
    public class ProvinsiRetrieveHandler : RetrieveRequestHandler<ProvinsiRow, RetrieveRequest, RetrieveResponse<ProvinsiRow>>, IProvinsiRetrieveHandler
    {
        
        public ProvinsiRetrieveHandler(IRequestContext context) : 
                base(context)
        {
        }
    }
    
    public class ProvinsiSaveHandler : SaveRequestHandler<ProvinsiRow, SaveRequest<ProvinsiRow>, SaveResponse>, IProvinsiSaveHandler
    {
        
        /// <summary>
        /// The base class decides between create and update from the controller action. Kode is an
        /// identity column, so the database assigns it on create.
        /// </summary>
        public ProvinsiSaveHandler(IRequestContext context) : 
                base(context)
        {
        }
    }
}
