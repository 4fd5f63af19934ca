/*
 * Provides the Entity Framework object context for the SmsBlast model. It opens the model's
 * connection, hands out one cached ObjectSet per entity set for querying, and offers AddTo methods
 * that queue new entities for insertion. Each constructor picks a connection source, names
 * SmsBlastEntities as the default container that the set-name strings below resolve against, and
 * turns on lazy loading.
 */
namespace TalvoLio.Data.SmsBlast
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    
    public class SmsBlastEntities : ObjectContext
    {
        /// <summary>
        /// "name=SmsBlastEntities" reads the connection string of that name from the application
        /// configuration, so a missing entry makes construction fail.
        /// </summary>
        public SmsBlastEntities()
            : base("name=SmsBlastEntities", "SmsBlastEntities")
        {
            // With lazy loading on, reading an unloaded navigation property queries the database
            // while the context is alive. After the context is disposed, that same access throws
            // instead.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public SmsBlastEntities(string connectionString)
            : base(connectionString, "SmsBlastEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public SmsBlastEntities(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "SmsBlastEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Each backing field stays null until its property is first read, and then holds the same
        /// ObjectSet for the rest of the context's lifetime.
        /// </summary>
        private ObjectSet<Campaign> _Campaigns;
        private ObjectSet<CampaignStatu> _CampaignStatus;
        private ObjectSet<Operator> _Operators;
        private ObjectSet<OperatorDefaultPortal> _OperatorDefaultPortals;
        private ObjectSet<Portal> _Portals;
        private ObjectSet<Sm> _Sms;
        /// <summary>
        /// This User resolves within TalvoLio.Data.SmsBlast or an enclosing namespace, not to
        /// TalvoLio.Data.GameDeliveryService.User, which is neither imported nor enclosing.
        /// </summary>
        private ObjectSet<User> _Users;
        private ObjectSet<UserOperatorPermission> _UserOperatorPermissions;
        public ObjectSet<Campaign> Campaigns
        {
            get
            {
                if ((_Campaigns == null))
                {
                    // The set-name string must match an entity set in the SmsBlastEntities
                    // container, or CreateObjectSet throws.
                    _Campaigns = base.CreateObjectSet<Campaign>("Campaigns");
                }
                return _Campaigns;
            }
        }
    
        public ObjectSet<CampaignStatu> CampaignStatus
        {
            get
            {
                if ((_CampaignStatus == null))
                {
                    _CampaignStatus = base.CreateObjectSet<CampaignStatu>("CampaignStatus");
                }
                return _CampaignStatus;
            }
        }
    
        public ObjectSet<Operator> Operators
        {
            get
            {
                if ((_Operators == null))
                {
                    _Operators = base.CreateObjectSet<Operator>("Operators");
                }
                return _Operators;
            }
        }
    
        public ObjectSet<OperatorDefaultPortal> OperatorDefaultPortals
        {
            get
            {
                if ((_OperatorDefaultPortals == null))
                {
                    _OperatorDefaultPortals = base.CreateObjectSet<OperatorDefaultPortal>("OperatorDefaultPortals");
                }
                return _OperatorDefaultPortals;
            }
        }
    
        public ObjectSet<Portal> Portals
        {
            get
            {
                if ((_Portals == null))
                {
                    _Portals = base.CreateObjectSet<Portal>("Portals");
                }
                return _Portals;
            }
        }
    
        public ObjectSet<Sm> Sms
        {
            get
            {
                if ((_Sms == null))
                {
                    // The entity set is named Sms while its entity type is Sm, so the string
                    // follows the set name, not the type name.
                    _Sms = base.CreateObjectSet<Sm>("Sms");
                }
                return _Sms;
            }
        }
    
        public ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
    
        public ObjectSet<UserOperatorPermission> UserOperatorPermissions
        {
            get
            {
                if ((_UserOperatorPermissions == null))
                {
                    _UserOperatorPermissions = base.CreateObjectSet<UserOperatorPermission>("UserOperatorPermissions");
                }
                return _UserOperatorPermissions;
            }
        }

        /// <summary>
        /// Marks the campaign as Added in this context, the same as calling Campaigns.AddObject.
        /// Nothing reaches the database until SaveChanges runs.
        /// </summary>
        public void AddToCampaigns(Campaign campaign)
        {
            base.AddObject("Campaigns", campaign);
        }

        public void AddToCampaignStatus(CampaignStatu campaignStatu)
        {
            base.AddObject("CampaignStatus", campaignStatu);
        }

        /// <summary>
        /// The @ prefix escapes the C# keyword so that operator can serve as the parameter name.
        /// </summary>
        public void AddToOperators(Operator @operator)
        {
            base.AddObject("Operators", @operator);
        }

        public void AddToOperatorDefaultPortals(OperatorDefaultPortal operatorDefaultPortal)
        {
            base.AddObject("OperatorDefaultPortals", operatorDefaultPortal);
        }

        public void AddToPortals(Portal portal)
        {
            base.AddObject("Portals", portal);
        }

        public void AddToSms(Sm sm)
        {
            base.AddObject("Sms", sm);
        }

        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }

        public void AddToUserOperatorPermissions(UserOperatorPermission userOperatorPermission)
        {
            base.AddObject("UserOperatorPermissions", userOperatorPermission);
        }
    }
}
