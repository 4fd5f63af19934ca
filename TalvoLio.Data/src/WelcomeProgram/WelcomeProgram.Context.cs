/*
 * Opens the WelcomeProgramEntities container and exposes one ObjectSet for each of the six entity
 * sets. Each set is created on first access and cached for the lifetime of the context. Each of
 * the three constructors turns on lazy loading. The AddTo methods place a detached entity into a
 * named set, after which the context tracks it as added until changes are saved. The set names
 * passed as strings must match those used by CreateObjectSet, such as "MemberStatus" for
 * MemberStatu.
 */
#pragma warning disable 1591

namespace TalvoLio.Data.WelcomeProgram
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class WelcomeProgramEntities : ObjectContext
    {
        /// <summary>
        /// The "name=" form looks up the connection string named WelcomeProgramEntities in the
        /// application configuration instead of treating the text as a connection string.
        /// </summary>
        public WelcomeProgramEntities()
            : base("name=WelcomeProgramEntities", "WelcomeProgramEntities")
        {
            // Every constructor sets this option, so navigation properties on entities tracked by
            // any instance can load related rows on access.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public WelcomeProgramEntities(string connectionString)
            : base(connectionString, "WelcomeProgramEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a connection the caller has already built, with the same container name as the
        /// other constructors.
        /// </summary>
        public WelcomeProgramEntities(EntityConnection connection)
            : base(connection, "WelcomeProgramEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Each field starts null and is filled by its property on first read, so later reads on
        /// the same context return the same ObjectSet.
        /// </summary>
        private ObjectSet<Event> _Events;
        private ObjectSet<Member> _Members;
        private ObjectSet<MemberEvent> _MemberEvents;
        private ObjectSet<MemberStatu> _MemberStatus;
        private ObjectSet<Message> _Messages;
        private ObjectSet<MessageType> _MessageTypes;
    
        public ObjectSet<Event> Events
        {
            get
            {
                // The null check means CreateObjectSet runs only once per set per context
                // instance.
                if ((_Events == null))
                {
                    _Events = base.CreateObjectSet<Event>("Events");
                }
                return _Events;
            }
        }
    
        public ObjectSet<Member> Members
        {
            get
            {
                if ((_Members == null))
                {
                    _Members = base.CreateObjectSet<Member>("Members");
                }
                return _Members;
            }
        }
    
        public ObjectSet<MemberEvent> MemberEvents
        {
            get
            {
                if ((_MemberEvents == null))
                {
                    _MemberEvents = base.CreateObjectSet<MemberEvent>("MemberEvents");
                }
                return _MemberEvents;
            }
        }
    
        public ObjectSet<MemberStatu> MemberStatus
        {
            get
            {
                if ((_MemberStatus == null))
                {
                    // The set name is "MemberStatus", while the entity type name is MemberStatu.
                    _MemberStatus = base.CreateObjectSet<MemberStatu>("MemberStatus");
                }
                return _MemberStatus;
            }
        }
    
        public ObjectSet<Message> Messages
        {
            get
            {
                if ((_Messages == null))
                {
                    _Messages = base.CreateObjectSet<Message>("Messages");
                }
                return _Messages;
            }
        }
    
        public ObjectSet<MessageType> MessageTypes
        {
            get
            {
                if ((_MessageTypes == null))
                {
                    _MessageTypes = base.CreateObjectSet<MessageType>("MessageTypes");
                }
                return _MessageTypes;
            }
        }
        /// <summary>
        /// AddObject uses the set name string, so each AddTo method must pass the same name that
        /// its ObjectSet property passes to CreateObjectSet.
        /// </summary>
        public void AddToEvents(Event @event)
        {
            base.AddObject("Events", @event);
        }
    
        public void AddToMembers(Member member)
        {
            base.AddObject("Members", member);
        }
    
        public void AddToMemberEvents(MemberEvent memberEvent)
        {
            base.AddObject("MemberEvents", memberEvent);
        }
    
        public void AddToMemberStatus(MemberStatu memberStatu)
        {
            base.AddObject("MemberStatus", memberStatu);
        }
    
        public void AddToMessages(Message message)
        {
            base.AddObject("Messages", message);
        }
    
        public void AddToMessageTypes(MessageType messageType)
        {
            base.AddObject("MessageTypes", messageType);
        }
    }
}
