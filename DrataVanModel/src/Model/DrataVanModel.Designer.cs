using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DrataVan.Model.Model;
using Version = DrataVan.Model.Model.Version;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Address_0", "Client", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DrataVan.Model.Model.Client), "Address", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Address), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Upgrades_0", "Version", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DrataVan.Model.Model.Version), "Upgrade", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Upgrade), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Client_0", "ClientType", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DrataVan.Model.Model.ClientType), "Client", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Client), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Reminder_0", "ReminderType", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DrataVan.Model.Model.ReminderType), "Reminder", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Reminder), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Reminder_1", "Tickler", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DrataVan.Model.Model.Tickler), "Reminder", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Reminder), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Tickler_0", "Client", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DrataVan.Model.Model.Client), "Tickler", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Tickler), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Tickler_1", "TicklerType", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::DrataVan.Model.Model.TicklerType), "Tickler", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Tickler), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "FK_Tickler_2", "User", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(global::DrataVan.Model.Model.User), "Tickler", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Tickler), true)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "UserClient", "User", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.User), "Client", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Client), false)]
[assembly: EdmRelationshipAttribute("DrataVanModel", "UserRole", "User", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.User), "Role", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::DrataVan.Model.Model.Role), false)]

#endregion

namespace DrataVan.Model.Model
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class DrataVanEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new DrataVanEntities object using the connection string found in the 'DrataVanEntities' section of the application configuration file.
        /// </summary>
        public DrataVanEntities() : base("name=DrataVanEntities", "DrataVanEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new DrataVanEntities object.
        /// </summary>
        public DrataVanEntities(string connectionString) : base(connectionString, "DrataVanEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new DrataVanEntities object.
        /// </summary>
        public DrataVanEntities(EntityConnection connection) : base(connection, "DrataVanEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Attachment> Attachments
        {
            get
            {
                if ((_Attachments == null))
                {
                    _Attachments = base.CreateObjectSet<Attachment>("Attachments");
                }
                return _Attachments;
            }
        }
        private ObjectSet<Attachment> _Attachments;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ClientType> ClientTypes
        {
            get
            {
                if ((_ClientTypes == null))
                {
                    _ClientTypes = base.CreateObjectSet<ClientType>("ClientTypes");
                }
                return _ClientTypes;
            }
        }
        private ObjectSet<ClientType> _ClientTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Country> Countries
        {
            get
            {
                if ((_Countries == null))
                {
                    _Countries = base.CreateObjectSet<Country>("Countries");
                }
                return _Countries;
            }
        }
        private ObjectSet<Country> _Countries;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Model.Dictionary> Dictionaries
        {
            get
            {
                if ((_Dictionaries == null))
                {
                    _Dictionaries = base.CreateObjectSet<Model.Dictionary>("Dictionaries");
                }
                return _Dictionaries;
            }
        }
        private ObjectSet<Model.Dictionary> _Dictionaries;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Email> Emails
        {
            get
            {
                if ((_Emails == null))
                {
                    _Emails = base.CreateObjectSet<Email>("Emails");
                }
                return _Emails;
            }
        }
        private ObjectSet<Email> _Emails;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Recurrence> Recurrences
        {
            get
            {
                if ((_Recurrences == null))
                {
                    _Recurrences = base.CreateObjectSet<Recurrence>("Recurrences");
                }
                return _Recurrences;
            }
        }
        private ObjectSet<Recurrence> _Recurrences;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Reminder> Reminders
        {
            get
            {
                if ((_Reminders == null))
                {
                    _Reminders = base.CreateObjectSet<Reminder>("Reminders");
                }
                return _Reminders;
            }
        }
        private ObjectSet<Reminder> _Reminders;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ReminderType> ReminderTypes
        {
            get
            {
                if ((_ReminderTypes == null))
                {
                    _ReminderTypes = base.CreateObjectSet<ReminderType>("ReminderTypes");
                }
                return _ReminderTypes;
            }
        }
        private ObjectSet<ReminderType> _ReminderTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<State> States
        {
            get
            {
                if ((_States == null))
                {
                    _States = base.CreateObjectSet<State>("States");
                }
                return _States;
            }
        }
        private ObjectSet<State> _States;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<TicklerType> TicklerTypes
        {
            get
            {
                if ((_TicklerTypes == null))
                {
                    _TicklerTypes = base.CreateObjectSet<TicklerType>("TicklerTypes");
                }
                return _TicklerTypes;
            }
        }
        private ObjectSet<TicklerType> _TicklerTypes;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Model.Version> Versions
        {
            get
            {
                if ((_Versions == null))
                {
                    _Versions = base.CreateObjectSet<Model.Version>("Versions");
                }
                return _Versions;
            }
        }
        private ObjectSet<Model.Version> _Versions;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Client> Clients
        {
            get
            {
                if ((_Clients == null))
                {
                    _Clients = base.CreateObjectSet<Client>("Clients");
                }
                return _Clients;
            }
        }
        private ObjectSet<Client> _Clients;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private ObjectSet<User> _Users;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Model.Role> Roles
        {
            get
            {
                if ((_Roles == null))
                {
                    _Roles = base.CreateObjectSet<Model.Role>("Roles");
                }
                return _Roles;
            }
        }
        private ObjectSet<Model.Role> _Roles;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Address> Addresses
        {
            get
            {
                if ((_Addresses == null))
                {
                    _Addresses = base.CreateObjectSet<Address>("Addresses");
                }
                return _Addresses;
            }
        }
        private ObjectSet<Address> _Addresses;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Upgrade> Upgrades
        {
            get
            {
                if ((_Upgrades == null))
                {
                    _Upgrades = base.CreateObjectSet<Upgrade>("Upgrades");
                }
                return _Upgrades;
            }
        }
        private ObjectSet<Upgrade> _Upgrades;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EventLog> EventLogs
        {
            get
            {
                if ((_EventLogs == null))
                {
                    _EventLogs = base.CreateObjectSet<EventLog>("EventLogs");
                }
                return _EventLogs;
            }
        }
        private ObjectSet<EventLog> _EventLogs;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Tickler> Ticklers
        {
            get
            {
                if ((_Ticklers == null))
                {
                    _Ticklers = base.CreateObjectSet<Tickler>("Ticklers");
                }
                return _Ticklers;
            }
        }
        private ObjectSet<Tickler> _Ticklers;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Company> Companies
        {
            get
            {
                if ((_Companies == null))
                {
                    _Companies = base.CreateObjectSet<Company>("Companies");
                }
                return _Companies;
            }
        }
        private ObjectSet<Company> _Companies;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UserOption> UserOptions
        {
            get
            {
                if ((_UserOptions == null))
                {
                    _UserOptions = base.CreateObjectSet<UserOption>("UserOptions");
                }
                return _UserOptions;
            }
        }
        private ObjectSet<UserOption> _UserOptions;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Attachments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAttachments(Attachment attachment)
        {
            base.AddObject("Attachments", attachment);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the ClientTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClientTypes(ClientType clientType)
        {
            base.AddObject("ClientTypes", clientType);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Countries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCountries(Country country)
        {
            base.AddObject("Countries", country);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Dictionaries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDictionaries(Model.Dictionary dictionary)
        {
            base.AddObject("Dictionaries", dictionary);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Emails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmails(Email email)
        {
            base.AddObject("Emails", email);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Recurrences EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecurrences(Recurrence recurrence)
        {
            base.AddObject("Recurrences", recurrence);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Reminders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReminders(Reminder reminder)
        {
            base.AddObject("Reminders", reminder);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the ReminderTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReminderTypes(ReminderType reminderType)
        {
            base.AddObject("ReminderTypes", reminderType);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the States EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStates(State state)
        {
            base.AddObject("States", state);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the TicklerTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTicklerTypes(TicklerType ticklerType)
        {
            base.AddObject("TicklerTypes", ticklerType);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Versions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVersions(DrataVan.Model.Model.Version version)
        {
            base.AddObject("Versions", version);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Clients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToClients(Client client)
        {
            base.AddObject("Clients", client);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Roles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRoles(Role role)
        {
            base.AddObject("Roles", role);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Addresses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAddresses(Address address)
        {
            base.AddObject("Addresses", address);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Upgrades EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUpgrades(Upgrade upgrade)
        {
            base.AddObject("Upgrades", upgrade);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the EventLogs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEventLogs(EventLog eventLog)
        {
            base.AddObject("EventLogs", eventLog);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Ticklers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTicklers(Tickler tickler)
        {
            base.AddObject("Ticklers", tickler);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the Companies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCompanies(Company company)
        {
            base.AddObject("Companies", company);
        }
        
        /// <summary>
        /// Deprecated Method for adding a new object to the UserOptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserOptions(UserOption userOption)
        {
            base.AddObject("UserOptions", userOption);
        }

        #endregion
    }
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Address")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Address : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Address object.
        /// </summary>
        /// <param name="addressId">Initial value of the AddressId property.</param>
        /// <param name="address1">Initial value of the Address1 property.</param>
        /// <param name="city">Initial value of the City property.</param>
        /// <param name="state">Initial value of the State property.</param>
        /// <param name="zip">Initial value of the Zip property.</param>
        /// <param name="country">Initial value of the Country property.</param>
        /// <param name="isMailingAddress">Initial value of the IsMailingAddress property.</param>
        /// <param name="clientId">Initial value of the ClientId property.</param>
        public static Address CreateAddress(long addressId, string address1, string city, string state, string zip, string country, bool isMailingAddress, string clientId)
        {
            Address address = new Address();
            address.AddressId = addressId;
            address.Address1 = address1;
            address.City = city;
            address.State = state;
            address.Zip = zip;
            address.Country = country;
            address.IsMailingAddress = isMailingAddress;
            address.ClientId = clientId;
            return address;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute]
        public long AddressId
        {
            get
            {
                return _AddressId;
            }
            set
            {
                if (_AddressId != value)
                {
                    ReportPropertyChanging("AddressId");
                    _AddressId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AddressId");
                }
            }
        }
        private long _AddressId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                ReportPropertyChanging("Address1");
                _Address1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address1");
            }
        }
        private string _Address1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                ReportPropertyChanging("Address2");
                _Address2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address2");
            }
        }
        private string _Address2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("City");
            }
        }
        private string _City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("State");
            }
        }
        private string _State;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Zip
        {
            get
            {
                return _Zip;
            }
            set
            {
                ReportPropertyChanging("Zip");
                _Zip = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Zip");
            }
        }
        private string _Zip;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Country
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Country");
            }
        }
        private string _Country;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsMailingAddress
        {
            get
            {
                return _IsMailingAddress;
            }
            set
            {
                ReportPropertyChanging("IsMailingAddress");
                _IsMailingAddress = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsMailingAddress");
            }
        }
        private bool _IsMailingAddress;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                ReportPropertyChanging("ClientId");
                _ClientId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClientId");
            }
        }
        private string _ClientId;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Address_0", "Client")]
        public Client Client
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DrataVanModel.FK_Address_0", "Client").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DrataVanModel.FK_Address_0", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Client> ClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DrataVanModel.FK_Address_0", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("DrataVanModel.FK_Address_0", "Client", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Attachment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Attachment : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Attachment object.
        /// </summary>
        /// <param name="attachmentId">Initial value of the AttachmentId property.</param>
        /// <param name="parentId">Initial value of the ParentId property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="mimeType">Initial value of the MimeType property.</param>
        /// <param name="fileName">Initial value of the FileName property.</param>
        /// <param name="path">Initial value of the Path property.</param>
        public static Attachment CreateAttachment(global::System.String attachmentId, global::System.String parentId, global::System.String type, global::System.String mimeType, global::System.String fileName, global::System.String path)
        {
            Attachment attachment = new Attachment();
            attachment.AttachmentId = attachmentId;
            attachment.ParentId = parentId;
            attachment.Type = type;
            attachment.MimeType = mimeType;
            attachment.FileName = fileName;
            attachment.Path = path;
            return attachment;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string AttachmentId
        {
            get
            {
                return _AttachmentId;
            }
            set
            {
                if (_AttachmentId != value)
                {
                    ReportPropertyChanging("AttachmentId");
                    _AttachmentId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("AttachmentId");
                }
            }
        }
        private string _AttachmentId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                ReportPropertyChanging("ParentId");
                _ParentId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ParentId");
            }
        }
        private string _ParentId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
            }
        }
        private string _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MimeType
        {
            get
            {
                return _MimeType;
            }
            set
            {
                ReportPropertyChanging("MimeType");
                _MimeType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MimeType");
            }
        }
        private string _MimeType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                ReportPropertyChanging("FileName");
                _FileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FileName");
            }
        }
        private string _FileName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                ReportPropertyChanging("Path");
                _Path = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Path");
            }
        }
        private string _Path;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Document
        {
            get
            {
                return _Document;
            }
            set
            {
                ReportPropertyChanging("Document");
                _Document = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Document");
            }
        }
        private string _Document;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private string _Description;
    
        #endregion
    }

    #endregion

}
