/*
 * Decides whether a content item is available to a customer or portal. Inactive content is never
 * available. Unless the override flag is explicitly true, master distribution rights decide. With
 * the override on, the content must be unexpired, and then either a customer-level right or a
 * portal-level right is enough. GetActiveContents applies this rule to collections the caller
 * passes in, while IsActiveContentsForPortal loads the same data from PingEntities itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TalvoLio.Data.Ping
{
    public static class DataAccessExtensions
    {
        /// <summary>
        /// Reads only the passed collections, so which rows they hold is up to the caller; the
        /// extension receiver is the content's expiry date.
        /// </summary>
        public static Boolean GetActiveContents(this DateTime? ExpiryDate, Boolean contentIsActive, int customerID, int portalID, IEnumerable<ContentGameCustomer> ContentGameDistributionRights, Boolean? isOverrideDistributionRight, IEnumerable<ProviderChannelDistbRight> masterDistributionRights, IEnumerable<ContentGameDistributionRight> contentGameToPortalDistributionRights)
        {
            if (!contentIsActive)
                return contentIsActive;

            // A null override and a false override both fall back on master rights; only true
            // switches to per-content rights.
            if (!isOverrideDistributionRight.HasValue || (isOverrideDistributionRight.HasValue && isOverrideDistributionRight.Value == false))
                return masterDistributionRights.Any(l => l.CustomerID == customerID);
            else
            {
                // Expiry is checked against today's date at midnight, so content whose ExpiryDate
                // is today still passes.
                if (ExpiryDate.HasValue && DateTime.Today <= ExpiryDate.GetValueOrDefault())
                {
                    return (ContentGameDistributionRights.Any(l => l.CustomerID == customerID) || contentGameToPortalDistributionRights.Any(l => l.PortalID == portalID));
                }
                else if (!ExpiryDate.HasValue)
                {
                    return (ContentGameDistributionRights.Any(l => l.CustomerID == customerID) || contentGameToPortalDistributionRights.Any(l => l.PortalID == portalID));
                }
            }
            // Reached only when the override is on and the expiry date has already passed.
            return false;
        }

        public static Boolean IsActiveContentsForPortal(this PingEntities dc, int contentID, int portalID)
        {
            // First throws if the content, its game row or the portal is absent, so these rows
            // must exist.
            Content content = dc.Contents.First(e => e.ID == contentID);
            if (!content.IsActive)
                return content.IsActive;

            ContentGame cgm = dc.ContentGames.First(e => e.ContentID == contentID);
            // The customer is found through the portal's project, not passed in.
            int customerID = dc.Portals.First(e=>e.ID == portalID).Project.CustomerID;

            // Here a master right must match the game's provider as well as the customer, while
            // GetActiveContents matches on the customer only.
            if (!content.OverrideMasterDistribution.HasValue || (content.OverrideMasterDistribution.HasValue && content.OverrideMasterDistribution.Value == false))
                return dc.ProviderChannelDistbRights.Any(e => e.ProviderID == cgm.ProviderID && e.CustomerID == customerID);
            else
            {
                if (content.ExpiryDate.HasValue && DateTime.Today <= content.ExpiryDate.GetValueOrDefault())
                {
                    return (cgm.ContentGameCustomers.Any(l => l.CustomerID == customerID) || cgm.ContentGameDistributionRights.Any(l => l.PortalID == portalID));
                }
                else if (!content.ExpiryDate.HasValue)
                {
                    return (cgm.ContentGameCustomers.Any(l => l.CustomerID == customerID) || cgm.ContentGameDistributionRights.Any(l => l.PortalID == portalID));
                }
            }
            return false;
        }
    }
}
