/*
 * Each handler keeps KlienRow requests within the signed-in user's tenant. It loads the user's
 * definition through the injected IUserRetrieveService and compares or filters on its TenantId.
 * List and retrieve add a TenantId criterion to the query, so rows of another tenant are not
 * returned. Delete and update reject a row whose stored TenantId differs, with a "Record not
 * found." error. Create stamps the user's tenant, the audit times in UTC and the user's numeric
 * id. Every tenant step runs after the base class's own step.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien
{
    using Microsoft.AspNetCore.Mvc;
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Services;
    using System;
    using System.Data;
    
    
    public class KlienDeleteHandler : DeleteRequestHandler<KlienRow, DeleteRequest, DeleteResponse>, IKlienDeleteHandler
    {
        
        /// <summary>
        /// Set only by the two-argument constructor. With the one-argument constructor it stays
        /// null, and OnBeforeDelete then skips the tenant check.
        /// </summary>
        private IUserRetrieveService UserRetriever {get; set;}

        public KlienDeleteHandler(IRequestContext context) : 
                base(context)
        {
        }

        public KlienDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever) :
                base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void OnBeforeDelete()
        {
            base.OnBeforeDelete();

            if (UserRetriever != null)
            {
                SerenityInduk.UserDefinition user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
                // Row is the stored record being deleted. A tenant mismatch is reported as "Record
                // not found." rather than as a permission error.
                if (Row.TenantId != user.TenantId)
                    throw new ValidationError("Record not found.");
            }
        }
    }
    
    /// <summary>
    /// Implements IListHandler
    /// </summary>
    /// <seealso cref="Serenity.Services.ListRequestHandler{Serenity.Klien.KlienRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse{Serenity.Klien.KlienRow}}"/>
    /// <seealso cref="Serenity.Klien.IKlienListHandler"/>
    public class KlienListHandler : ListRequestHandler<KlienRow, ListRequest, ListResponse<KlienRow>>, IKlienListHandler
    {
        private IUserRetrieveService UserRetriever {get; set;}

        private static KlienRow.RowFields fld { get { return KlienRow.Fields; } }

        public KlienListHandler(IRequestContext context, IUserRetrieveService userRetriever) :
                base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            SerenityInduk.UserDefinition user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
            // Added after the base filters, so the tenant criterion joins whatever the request's
            // own filters produced.
            query.Where(fld.TenantId == user.TenantId); 

        }


    }
    
    public class KlienRetrieveHandler : RetrieveRequestHandler<KlienRow, RetrieveRequest, RetrieveResponse<KlienRow>>, IKlienRetrieveHandler
    {
        private IUserRetrieveService UserRetriever {get; set;}
        private static KlienRow.RowFields fld { get { return KlienRow.Fields; } }

        public KlienRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever) :
                base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            SerenityInduk.UserDefinition user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
            // A retrieve by id of another tenant's row therefore finds no row.
            query.Where(fld.TenantId == user.TenantId); 

        }



    }
    
    public class KlienSaveHandler : SaveRequestHandler<KlienRow, SaveRequest<KlienRow>, SaveResponse>, IKlienSaveHandler
    {
        private IUserRetrieveService UserRetriever {get; set;}

        public KlienSaveHandler(IRequestContext context, IUserRetrieveService userRetriever) :
                base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            SerenityInduk.UserDefinition user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            if (IsCreate) {
                Row.TenantId = user.TenantId;
                // A creation date sent by the client is kept; only a missing one is filled in.
                if (!Row.TglBuat.HasValue) {
                    Row.TglBuat = DateTime.Now.ToUniversalTime();
                }
                Row.TglUpdate = DateTime.Now.ToUniversalTime();

                // int.Parse throws if the identifier claim is not an integer.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                
            }

            if (IsUpdate) {
                if (Old.TenantId != user.TenantId)
                    throw new ValidationError("Record not found.");
                // After the check above, this equals Old.TenantId, so an update cannot move a
                // record to another tenant even when the request carries a different TenantId.
                Row.TenantId = user.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
