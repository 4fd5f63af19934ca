/*
 * Adds two wrappers to the PingEntities ObjectContext that call model function imports by name and
 * return their rows as typed results. Each wrapper turns every argument into an ObjectParameter,
 * typed but without a value when the argument is null, then passes them to ExecuteFunction.
 */
using System;
using System.Data.Objects;

namespace TalvoLio.Data.Ping
{
    public partial class PingEntities : ObjectContext
    {
        public ObjectResult<Portal_GetGamesForPortal_Result> Portal_GetGamesForPortal(Nullable<bool> getCategoryIds, Nullable<int> migrateLevel, Nullable<bool> activeOnly, Nullable<int> portalID)
        {
            // A null argument still yields a parameter: getCategoryIds null gives
            // ObjectParameter("getCategoryIds", typeof(bool)), so the function receives null
            // rather than losing the parameter.
            ObjectParameter getCategoryIdsParameter = getCategoryIds.HasValue ? 
                new ObjectParameter("getCategoryIds", getCategoryIds) :
                new ObjectParameter("getCategoryIds", typeof(bool));
            ObjectParameter migrateLevelParameter = migrateLevel.HasValue ? 
                new ObjectParameter("migrateLevel", migrateLevel) :
                new ObjectParameter("migrateLevel", typeof(int));
            ObjectParameter activeOnlyParameter = activeOnly.HasValue ? 
                new ObjectParameter("activeOnly", activeOnly) :
                new ObjectParameter("activeOnly", typeof(bool));
            ObjectParameter portalIDParameter = portalID.HasValue ? 
                new ObjectParameter("portalID", portalID) :
                new ObjectParameter("portalID", typeof(int));
    
            // Function and parameter names must match the import in the model; the returned
            // ObjectResult can be enumerated only once.
            return base.ExecuteFunction<Portal_GetGamesForPortal_Result>("Portal_GetGamesForPortal", getCategoryIdsParameter, migrateLevelParameter, activeOnlyParameter, portalIDParameter);
        }
        public ObjectResult<Portal_GetGamesInPortal_Result> Portal_GetGamesInPortal(Nullable<int> portalId, string siteType, string contentGroup, Nullable<bool> getCategories)
        {
            // Named portalId here but portalID in Portal_GetGamesForPortal; each must match its
            // own import.
            ObjectParameter portalIdParameter = portalId.HasValue ? 
                new ObjectParameter("portalId", portalId) :
                new ObjectParameter("portalId", typeof(int));
            // Strings are tested with != null, so an empty siteType is still sent as a value.
            ObjectParameter siteTypeParameter = siteType != null ? 
                new ObjectParameter("siteType", siteType) :
                new ObjectParameter("siteType", typeof(string));
            ObjectParameter contentGroupParameter = contentGroup != null ? 
                new ObjectParameter("contentGroup", contentGroup) :
                new ObjectParameter("contentGroup", typeof(string));
            ObjectParameter getCategoriesParameter = getCategories.HasValue ? 
                new ObjectParameter("getCategories", getCategories) :
                new ObjectParameter("getCategories", typeof(bool));
    
            return base.ExecuteFunction<Portal_GetGamesInPortal_Result>("Portal_GetGamesInPortal", portalIdParameter, siteTypeParameter, contentGroupParameter, getCategoriesParameter);
        }
    }
}
