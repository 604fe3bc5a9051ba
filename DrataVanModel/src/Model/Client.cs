/*
 * Declares an Entity Framework EntityObject for the DrataVanModel Client type, with three
 * non-nullable scalars (the string key and two flags), a long run of nullable contact fields, one
 * reference to ClientType and three collections (Users, Addresses, Ticklers). Every scalar setter
 * wraps its write in ReportPropertyChanging and ReportPropertyChanged, so the EntityObject base
 * can record the original value and raise change events; only the key setter skips both calls when
 * the value is unchanged. Navigation properties keep no fields of their own and go through the
 * base RelationshipManager by relationship and role name. CreateClient builds a new instance with
 * the required values, and the DataContract attributes let a whole graph serialize by reference.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DrataVan.Model.Model
{
    /// <summary>
    /// Serializable and DataContract(IsReference=true) together let one Client be written once and
    /// referred to again elsewhere in the same graph. DataContractSerializer needs that here
    /// because a Client and its related Users, Addresses and Ticklers can point back at each other,
    /// and without reference tracking such a cycle would not serialize. EdmEntityType ties the
    /// class to the Client type in the DrataVanModel conceptual model, and EntityObject supplies
    /// the change tracking and relationship manager that every accessor below calls.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DrataVanModel", Name="Client")]
    public class Client: EntityObject
    {
        /// <summary>
        /// Builds a detached Client from the three values the model marks non-nullable: the key and
        /// the two bool flags. Each value goes through its property setter rather than its field,
        /// so the same validation and change events apply as for any later assignment. Every other
        /// scalar stays at its default: null for the strings, nullable dates and numbers, and no
        /// related entities. For example, CreateClient(null, true, false) throws on the first
        /// assignment, before either flag is set, because the key setter rejects null.
        /// </summary>
        public static Client CreateClient(string clientId, bool isActive, bool isBirthdayReminder)
        {
            Client client = new Client();
            // Set the key first, so a null key fails before any other member is touched.
            client.ClientId = clientId;
            client.IsActive = isActive;
            client.IsBirthdayReminder = isBirthdayReminder;
            return client;
        }
        /// <summary>
        /// Entity key of the Client, and the only string scalar declared non-nullable. While the
        /// object is tracked, the context uses this value to identify the row and to resolve the
        /// foreign keys that relate other entities to it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                // This setter alone compares first, so assigning the current key again raises no
                // change events and marks nothing as modified. Any real change of the key still
                // goes through the full notify-and-store sequence below.
                if (_ClientId != value)
                {
                    // Changing has to come before the write, so the tracker can capture the
                    // original value while the field still holds it. Changed comes after, once the
                    // new value is in place.
                    ReportPropertyChanging("ClientId");
                    // Passing false makes SetValidValue reject null for this member with a
                    // ConstraintException. The empty string is not null and passes.
                    _ClientId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ClientId");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly would bypass both the null check and the
        /// change notifications.
        /// </summary>
        private string _ClientId;
        #region ClientType EntityReference Project
        /// <summary>
        /// Reference to the single ClientType on the FK_Client_0 relationship. XmlIgnore and
        /// SoapIgnore leave it out of XML and SOAP serialization, while DataMember keeps it in
        /// DataContract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DrataVanModel", "FK_Client_0", "ClientType")]
        public ClientType ClientType
        {
            get
            {
                // Reads through the EntityReference rather than a field. The result is null when
                // no ClientType is related or when the related entity has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("DrataVanModel.FK_Client_0", "ClientType").Value;
            }
            // Assigning Value relates this Client to the given ClientType, and assigning null
            // removes the relation. Nothing stored in this class changes; the RelationshipManager
            // holds the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("DrataVanModel.FK_Client_0", "ClientType").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, so callers can load or inspect the
        /// relationship. Browsable(false) hides it from designer property grids, and DataMember
        /// carries it through DataContract serialization.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<ClientType> ClientTypeReference
        {
            get
            {
                // Uses the same relationship name and role as ClientType above, so both properties
                // read the one reference. If either string is changed, the other must change with
                // it or the two will reach different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ClientType>("DrataVanModel.FK_Client_0", "ClientType");
            }
            set
            {
                // A null value is ignored, so the existing reference object is kept. A non-null
                // one is passed to InitializeRelatedReference, which lets a deserialized reference
                // be attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ClientType>("DrataVanModel.FK_Client_0", "ClientType", value);
                }
            }
        }
        #endregion
        /// <summary>
        /// Nullable string stored next to the ClientType navigation property. Neither accessor
        /// shown here assigns the other, so code that changes one should not assume this class
        /// updates the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ClientTypeId
        {
            get
            {
                return _ClientTypeId;
            }
            set
            {
                // Unlike the key setter, this one and every later scalar setter raise both
                // notifications on every assignment, even when the new value equals the old one.
                ReportPropertyChanging("ClientTypeId");
                // true allows null, so SetValidValue returns the string unchanged. No trimming,
                // length check or format check happens in this class.
                _ClientTypeId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClientTypeId");
            }
        }
        /// <summary>
        /// Backing field for ClientTypeId. It is written only through the setter above, which keeps
        /// the change notifications paired with each write.
        /// </summary>
        private string _ClientTypeId;
        /// <summary>
        /// Start of the personal-name group: Title, FirstName, MiddleName, LastName and Suffix. All
        /// five are independent nullable strings, and no accessor combines or checks them against
        /// each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // The name string passed here has to match the property name exactly, because the
                // tracker and PropertyChanged listeners identify the changed member by this text.
                // A renamed property needs the matching string changed in both calls.
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        /// <summary>
        /// FirstName follows the same nullable-string pattern. Null and empty are both accepted and
        /// stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MiddleName
        {
            get
            {
                return _MiddleName;
            }
            set
            {
                ReportPropertyChanging("MiddleName");
                _MiddleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleName");
            }
        }
        private string _MiddleName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;
        /// <summary>
        /// Suffix ends the name group. Nothing here builds a display name from these parts.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Suffix
        {
            get
            {
                return _Suffix;
            }
            set
            {
                ReportPropertyChanging("Suffix");
                _Suffix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Suffix");
            }
        }
        private string _Suffix;
        /// <summary>
        /// Company, Department and JobTitle describe the client's organization as three more
        /// free-text nullable strings.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Company
        {
            get
            {
                return _Company;
            }
            set
            {
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
            }
        }
        private string _Company;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Department
        {
            get
            {
                return _Department;
            }
            set
            {
                ReportPropertyChanging("Department");
                _Department = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Department");
            }
        }
        private string _Department;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string JobTitle
        {
            get
            {
                return _JobTitle;
            }
            set
            {
                ReportPropertyChanging("JobTitle");
                _JobTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("JobTitle");
            }
        }
        private string _JobTitle;
        /// <summary>
        /// First of three parallel address blocks (Business, Home, Other). Each has Street,
        /// Street2, Street3, City, State, PostalCode and CountryRegion, all as nullable strings
        /// with the same setter pattern.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessStreet
        {
            get
            {
                return _BusinessStreet;
            }
            set
            {
                ReportPropertyChanging("BusinessStreet");
                _BusinessStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessStreet");
            }
        }
        private string _BusinessStreet;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessStreet2
        {
            get
            {
                return _BusinessStreet2;
            }
            set
            {
                ReportPropertyChanging("BusinessStreet2");
                _BusinessStreet2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessStreet2");
            }
        }
        private string _BusinessStreet2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessStreet3
        {
            get
            {
                return _BusinessStreet3;
            }
            set
            {
                ReportPropertyChanging("BusinessStreet3");
                _BusinessStreet3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessStreet3");
            }
        }
        private string _BusinessStreet3;
        /// <summary>
        /// BusinessCity is stored separately from the street lines. No code here checks that a city
        /// goes with a postal code or a state.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessCity
        {
            get
            {
                return _BusinessCity;
            }
            set
            {
                ReportPropertyChanging("BusinessCity");
                _BusinessCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessCity");
            }
        }
        private string _BusinessCity;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessState
        {
            get
            {
                return _BusinessState;
            }
            set
            {
                ReportPropertyChanging("BusinessState");
                _BusinessState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessState");
            }
        }
        private string _BusinessState;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessPostalCode
        {
            get
            {
                return _BusinessPostalCode;
            }
            set
            {
                ReportPropertyChanging("BusinessPostalCode");
                _BusinessPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessPostalCode");
            }
        }
        /// <summary>
        /// Postal codes are kept as strings, so values with leading zeros or letters are kept
        /// exactly as entered.
        /// </summary>
        private string _BusinessPostalCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessCountryRegion
        {
            get
            {
                return _BusinessCountryRegion;
            }
            set
            {
                ReportPropertyChanging("BusinessCountryRegion");
                _BusinessCountryRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessCountryRegion");
            }
        }
        private string _BusinessCountryRegion;
        /// <summary>
        /// The Home block mirrors the Business block member for member. A change to one block's
        /// layout normally needs the same change in the other two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeStreet
        {
            get
            {
                return _HomeStreet;
            }
            set
            {
                ReportPropertyChanging("HomeStreet");
                _HomeStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeStreet");
            }
        }
        private string _HomeStreet;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeStreet2
        {
            get
            {
                return _HomeStreet2;
            }
            set
            {
                ReportPropertyChanging("HomeStreet2");
                _HomeStreet2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeStreet2");
            }
        }
        private string _HomeStreet2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeStreet3
        {
            get
            {
                return _HomeStreet3;
            }
            set
            {
                ReportPropertyChanging("HomeStreet3");
                _HomeStreet3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeStreet3");
            }
        }
        private string _HomeStreet3;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeCity
        {
            get
            {
                return _HomeCity;
            }
            set
            {
                ReportPropertyChanging("HomeCity");
                _HomeCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeCity");
            }
        }
        private string _HomeCity;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeState
        {
            get
            {
                return _HomeState;
            }
            set
            {
                ReportPropertyChanging("HomeState");
                _HomeState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeState");
            }
        }
        private string _HomeState;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomePostalCode
        {
            get
            {
                return _HomePostalCode;
            }
            set
            {
                ReportPropertyChanging("HomePostalCode");
                _HomePostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomePostalCode");
            }
        }
        private string _HomePostalCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeCountryRegion
        {
            get
            {
                return _HomeCountryRegion;
            }
            set
            {
                ReportPropertyChanging("HomeCountryRegion");
                _HomeCountryRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeCountryRegion");
            }
        }
        private string _HomeCountryRegion;
        /// <summary>
        /// The Other block is the third copy of the same seven-field address layout.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherStreet
        {
            get
            {
                return _OtherStreet;
            }
            set
            {
                ReportPropertyChanging("OtherStreet");
                _OtherStreet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherStreet");
            }
        }
        private string _OtherStreet;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherStreet2
        {
            get
            {
                return _OtherStreet2;
            }
            set
            {
                ReportPropertyChanging("OtherStreet2");
                _OtherStreet2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherStreet2");
            }
        }
        private string _OtherStreet2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherStreet3
        {
            get
            {
                return _OtherStreet3;
            }
            set
            {
                ReportPropertyChanging("OtherStreet3");
                _OtherStreet3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherStreet3");
            }
        }
        private string _OtherStreet3;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherCity
        {
            get
            {
                return _OtherCity;
            }
            set
            {
                ReportPropertyChanging("OtherCity");
                _OtherCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherCity");
            }
        }
        private string _OtherCity;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherState
        {
            get
            {
                return _OtherState;
            }
            set
            {
                ReportPropertyChanging("OtherState");
                _OtherState = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherState");
            }
        }
        private string _OtherState;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherPostalCode
        {
            get
            {
                return _OtherPostalCode;
            }
            set
            {
                ReportPropertyChanging("OtherPostalCode");
                _OtherPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherPostalCode");
            }
        }
        private string _OtherPostalCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherCountryRegion
        {
            get
            {
                return _OtherCountryRegion;
            }
            set
            {
                ReportPropertyChanging("OtherCountryRegion");
                _OtherCountryRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherCountryRegion");
            }
        }
        private string _OtherCountryRegion;
        /// <summary>
        /// Start of the phone and fax group, running from AssistantsPhone to Telex. Every entry is
        /// a nullable string with no format check, so any text, including an empty string, is
        /// accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AssistantsPhone
        {
            get
            {
                return _AssistantsPhone;
            }
            set
            {
                ReportPropertyChanging("AssistantsPhone");
                _AssistantsPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssistantsPhone");
            }
        }
        private string _AssistantsPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessFax
        {
            get
            {
                return _BusinessFax;
            }
            set
            {
                ReportPropertyChanging("BusinessFax");
                _BusinessFax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessFax");
            }
        }
        private string _BusinessFax;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessPhone
        {
            get
            {
                return _BusinessPhone;
            }
            set
            {
                ReportPropertyChanging("BusinessPhone");
                _BusinessPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessPhone");
            }
        }
        private string _BusinessPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessPhone2
        {
            get
            {
                return _BusinessPhone2;
            }
            set
            {
                ReportPropertyChanging("BusinessPhone2");
                _BusinessPhone2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessPhone2");
            }
        }
        private string _BusinessPhone2;
        /// <summary>
        /// Callback is a phone-style string like its neighbours, not a delegate or method
        /// reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Callback
        {
            get
            {
                return _Callback;
            }
            set
            {
                ReportPropertyChanging("Callback");
                _Callback = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Callback");
            }
        }
        private string _Callback;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CarPhone
        {
            get
            {
                return _CarPhone;
            }
            set
            {
                ReportPropertyChanging("CarPhone");
                _CarPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CarPhone");
            }
        }
        private string _CarPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CompanyMainPhone
        {
            get
            {
                return _CompanyMainPhone;
            }
            set
            {
                ReportPropertyChanging("CompanyMainPhone");
                _CompanyMainPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyMainPhone");
            }
        }
        private string _CompanyMainPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeFax
        {
            get
            {
                return _HomeFax;
            }
            set
            {
                ReportPropertyChanging("HomeFax");
                _HomeFax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeFax");
            }
        }
        private string _HomeFax;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomePhone
        {
            get
            {
                return _HomePhone;
            }
            set
            {
                ReportPropertyChanging("HomePhone");
                _HomePhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomePhone");
            }
        }
        private string _HomePhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomePhone2
        {
            get
            {
                return _HomePhone2;
            }
            set
            {
                ReportPropertyChanging("HomePhone2");
                _HomePhone2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomePhone2");
            }
        }
        private string _HomePhone2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ISDN
        {
            get
            {
                return _ISDN;
            }
            set
            {
                ReportPropertyChanging("ISDN");
                _ISDN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISDN");
            }
        }
        private string _ISDN;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MobilePhone
        {
            get
            {
                return _MobilePhone;
            }
            set
            {
                ReportPropertyChanging("MobilePhone");
                _MobilePhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MobilePhone");
            }
        }
        private string _MobilePhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherFax
        {
            get
            {
                return _OtherFax;
            }
            set
            {
                ReportPropertyChanging("OtherFax");
                _OtherFax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherFax");
            }
        }
        private string _OtherFax;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherPhone
        {
            get
            {
                return _OtherPhone;
            }
            set
            {
                ReportPropertyChanging("OtherPhone");
                _OtherPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherPhone");
            }
        }
        private string _OtherPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Pager
        {
            get
            {
                return _Pager;
            }
            set
            {
                ReportPropertyChanging("Pager");
                _Pager = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Pager");
            }
        }
        private string _Pager;
        /// <summary>
        /// PrimaryPhone is one more independent string. Nothing in this class fills it from, or
        /// compares it with, the other numbers.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PrimaryPhone
        {
            get
            {
                return _PrimaryPhone;
            }
            set
            {
                ReportPropertyChanging("PrimaryPhone");
                _PrimaryPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PrimaryPhone");
            }
        }
        private string _PrimaryPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RadioPhone
        {
            get
            {
                return _RadioPhone;
            }
            set
            {
                ReportPropertyChanging("RadioPhone");
                _RadioPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RadioPhone");
            }
        }
        private string _RadioPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string TTYTDDPhone
        {
            get
            {
                return _TTYTDDPhone;
            }
            set
            {
                ReportPropertyChanging("TTYTDDPhone");
                _TTYTDDPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TTYTDDPhone");
            }
        }
        private string _TTYTDDPhone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Telex
        {
            get
            {
                return _Telex;
            }
            set
            {
                ReportPropertyChanging("Telex");
                _Telex = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telex");
            }
        }
        private string _Telex;
        /// <summary>
        /// Account is free text, unrelated to the Users collection or to any key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Account
        {
            get
            {
                return _Account;
            }
            set
            {
                ReportPropertyChanging("Account");
                _Account = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Account");
            }
        }
        private string _Account;
        /// <summary>
        /// First nullable DateTime scalar. These use the SetValidValue overload without an
        /// isNullable flag, because Nullable already allows the missing case and there is nothing
        /// to reject.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> Anniversary
        {
            get
            {
                return _Anniversary;
            }
            set
            {
                ReportPropertyChanging("Anniversary");
                // The value is stored as given. This setter does not change its Kind or clear its
                // time part.
                _Anniversary = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anniversary");
            }
        }
        private Nullable<global::System.DateTime> _Anniversary;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AssistantsName
        {
            get
            {
                return _AssistantsName;
            }
            set
            {
                ReportPropertyChanging("AssistantsName");
                _AssistantsName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AssistantsName");
            }
        }
        private string _AssistantsName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BillingInformation
        {
            get
            {
                return _BillingInformation;
            }
            set
            {
                ReportPropertyChanging("BillingInformation");
                _BillingInformation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BillingInformation");
            }
        }
        private string _BillingInformation;
        /// <summary>
        /// Birthday is nullable, so a client can have no birthday on record even when
        /// IsBirthdayReminder is true. Code that reads the two together has to handle that
        /// combination.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> Birthday
        {
            get
            {
                return _Birthday;
            }
            set
            {
                ReportPropertyChanging("Birthday");
                _Birthday = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Birthday");
            }
        }
        private Nullable<global::System.DateTime> _Birthday;
        /// <summary>
        /// The post office box fields (Business, Home and Other) live outside the seven-field
        /// address blocks, each as its own nullable string.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BusinessAddressPOBox
        {
            get
            {
                return _BusinessAddressPOBox;
            }
            set
            {
                ReportPropertyChanging("BusinessAddressPOBox");
                _BusinessAddressPOBox = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BusinessAddressPOBox");
            }
        }
        private string _BusinessAddressPOBox;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Categories
        {
            get
            {
                return _Categories;
            }
            set
            {
                ReportPropertyChanging("Categories");
                _Categories = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Categories");
            }
        }
        private string _Categories;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Children
        {
            get
            {
                return _Children;
            }
            set
            {
                ReportPropertyChanging("Children");
                _Children = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Children");
            }
        }
        private string _Children;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DirectoryServer
        {
            get
            {
                return _DirectoryServer;
            }
            set
            {
                ReportPropertyChanging("DirectoryServer");
                _DirectoryServer = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DirectoryServer");
            }
        }
        private string _DirectoryServer;
        /// <summary>
        /// First of three e-mail slots. Each slot has Address, Type and DisplayName strings, and
        /// the three slots are stored independently with no ordering or uniqueness rule between
        /// them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
            set
            {
                ReportPropertyChanging("EmailAddress");
                _EmailAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailAddress");
            }
        }
        private string _EmailAddress;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EmailType
        {
            get
            {
                return _EmailType;
            }
            set
            {
                ReportPropertyChanging("EmailType");
                _EmailType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailType");
            }
        }
        private string _EmailType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EmailDisplayName
        {
            get
            {
                return _EmailDisplayName;
            }
            set
            {
                ReportPropertyChanging("EmailDisplayName");
                _EmailDisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailDisplayName");
            }
        }
        private string _EmailDisplayName;
        /// <summary>
        /// The second slot repeats the layout of the first, so a value set here is not copied into
        /// or checked against EmailAddress.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email2Address
        {
            get
            {
                return _Email2Address;
            }
            set
            {
                ReportPropertyChanging("Email2Address");
                _Email2Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email2Address");
            }
        }
        private string _Email2Address;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email2Type
        {
            get
            {
                return _Email2Type;
            }
            set
            {
                ReportPropertyChanging("Email2Type");
                _Email2Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email2Type");
            }
        }
        private string _Email2Type;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email2DisplayName
        {
            get
            {
                return _Email2DisplayName;
            }
            set
            {
                ReportPropertyChanging("Email2DisplayName");
                _Email2DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email2DisplayName");
            }
        }
        private string _Email2DisplayName;
        /// <summary>
        /// Third and last e-mail slot. There is no collection form, so a fourth address would need
        /// new mapped members.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email3Address
        {
            get
            {
                return _Email3Address;
            }
            set
            {
                ReportPropertyChanging("Email3Address");
                _Email3Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email3Address");
            }
        }
        private string _Email3Address;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email3Type
        {
            get
            {
                return _Email3Type;
            }
            set
            {
                ReportPropertyChanging("Email3Type");
                _Email3Type = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email3Type");
            }
        }
        private string _Email3Type;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Email3DisplayName
        {
            get
            {
                return _Email3DisplayName;
            }
            set
            {
                ReportPropertyChanging("Email3DisplayName");
                _Email3DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email3DisplayName");
            }
        }
        private string _Email3DisplayName;
        /// <summary>
        /// Gender is a free string, not an enum. Any value, including null, passes the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Gender
        {
            get
            {
                return _Gender;
            }
            set
            {
                ReportPropertyChanging("Gender");
                _Gender = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Gender");
            }
        }
        private string _Gender;
        /// <summary>
        /// GovernmentIDNumber and OrganizationalIDNumber are plain nullable strings with no format
        /// check, and neither is part of the entity key.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string GovernmentIDNumber
        {
            get
            {
                return _GovernmentIDNumber;
            }
            set
            {
                ReportPropertyChanging("GovernmentIDNumber");
                _GovernmentIDNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GovernmentIDNumber");
            }
        }
        private string _GovernmentIDNumber;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Hobby
        {
            get
            {
                return _Hobby;
            }
            set
            {
                ReportPropertyChanging("Hobby");
                _Hobby = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Hobby");
            }
        }
        private string _Hobby;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string HomeAddressPOBox
        {
            get
            {
                return _HomeAddressPOBox;
            }
            set
            {
                ReportPropertyChanging("HomeAddressPOBox");
                _HomeAddressPOBox = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomeAddressPOBox");
            }
        }
        private string _HomeAddressPOBox;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Initials
        {
            get
            {
                return _Initials;
            }
            set
            {
                ReportPropertyChanging("Initials");
                _Initials = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Initials");
            }
        }
        private string _Initials;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string InternetFreeBusy
        {
            get
            {
                return _InternetFreeBusy;
            }
            set
            {
                ReportPropertyChanging("InternetFreeBusy");
                _InternetFreeBusy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InternetFreeBusy");
            }
        }
        private string _InternetFreeBusy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Keywords
        {
            get
            {
                return _Keywords;
            }
            set
            {
                ReportPropertyChanging("Keywords");
                _Keywords = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Keywords");
            }
        }
        private string _Keywords;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Language1
        {
            get
            {
                return _Language1;
            }
            set
            {
                ReportPropertyChanging("Language1");
                _Language1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Language1");
            }
        }
        private string _Language1;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ManagersName
        {
            get
            {
                return _ManagersName;
            }
            set
            {
                ReportPropertyChanging("ManagersName");
                _ManagersName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ManagersName");
            }
        }
        private string _ManagersName;
        /// <summary>
        /// Mileage is a string, not a number, so it has to be parsed before any arithmetic.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Mileage
        {
            get
            {
                return _Mileage;
            }
            set
            {
                ReportPropertyChanging("Mileage");
                _Mileage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mileage");
            }
        }
        private string _Mileage;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
            }
        }
        private string _Notes;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OfficeLocation
        {
            get
            {
                return _OfficeLocation;
            }
            set
            {
                ReportPropertyChanging("OfficeLocation");
                _OfficeLocation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OfficeLocation");
            }
        }
        private string _OfficeLocation;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OrganizationalIDNumber
        {
            get
            {
                return _OrganizationalIDNumber;
            }
            set
            {
                ReportPropertyChanging("OrganizationalIDNumber");
                _OrganizationalIDNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OrganizationalIDNumber");
            }
        }
        private string _OrganizationalIDNumber;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OtherAddressPOBox
        {
            get
            {
                return _OtherAddressPOBox;
            }
            set
            {
                ReportPropertyChanging("OtherAddressPOBox");
                _OtherAddressPOBox = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OtherAddressPOBox");
            }
        }
        private string _OtherAddressPOBox;
        /// <summary>
        /// Priority and Sensitivity are plain nullable strings. Their allowed values are not
        /// limited here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                ReportPropertyChanging("Priority");
                _Priority = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Priority");
            }
        }
        private string _Priority;
        /// <summary>
        /// Private is a nullable bool, so it has three states: true, false and null for not set.
        /// Code that tests it has to treat null on its own and not as false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> Private
        {
            get
            {
                return _Private;
            }
            set
            {
                ReportPropertyChanging("Private");
                _Private = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Private");
            }
        }
        private Nullable<global::System.Boolean> _Private;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Profession
        {
            get
            {
                return _Profession;
            }
            set
            {
                ReportPropertyChanging("Profession");
                _Profession = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Profession");
            }
        }
        private string _Profession;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ReferredBy
        {
            get
            {
                return _ReferredBy;
            }
            set
            {
                ReportPropertyChanging("ReferredBy");
                _ReferredBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReferredBy");
            }
        }
        private string _ReferredBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Sensitivity
        {
            get
            {
                return _Sensitivity;
            }
            set
            {
                ReportPropertyChanging("Sensitivity");
                _Sensitivity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Sensitivity");
            }
        }
        private string _Sensitivity;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Spouse
        {
            get
            {
                return _Spouse;
            }
            set
            {
                ReportPropertyChanging("Spouse");
                _Spouse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Spouse");
            }
        }
        private string _Spouse;
        /// <summary>
        /// User1 to User4 are four untyped nullable strings. This class puts no meaning or format
        /// on them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string User1
        {
            get
            {
                return _User1;
            }
            set
            {
                ReportPropertyChanging("User1");
                _User1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("User1");
            }
        }
        private string _User1;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string User2
        {
            get
            {
                return _User2;
            }
            set
            {
                ReportPropertyChanging("User2");
                _User2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("User2");
            }
        }
        private string _User2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string User3
        {
            get
            {
                return _User3;
            }
            set
            {
                ReportPropertyChanging("User3");
                _User3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("User3");
            }
        }
        private string _User3;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string User4
        {
            get
            {
                return _User4;
            }
            set
            {
                ReportPropertyChanging("User4");
                _User4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("User4");
            }
        }
        private string _User4;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WebPage
        {
            get
            {
                return _WebPage;
            }
            set
            {
                ReportPropertyChanging("WebPage");
                _WebPage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WebPage");
            }
        }
        private string _WebPage;
        /// <summary>
        /// The only binary member. Like the other nullable scalars it may be null, and its setter
        /// accepts null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Byte[] Portrait
        {
            get
            {
                // This is the only getter that returns its field through
                // StructuralObject.GetValidValue rather than directly, and it is the byte-array
                // overload of that helper.
                return StructuralObject.GetValidValue(_Portrait);
            }
            set
            {
                ReportPropertyChanging("Portrait");
                // The byte-array overload of SetValidValue, with isNullable true, so null is
                // allowed here too.
                _Portrait = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Portrait");
            }
        }
        private Byte[] _Portrait;
        /// <summary>
        /// Audit pair for creation: CreatedBy as a nullable Int64 and CreatedDate as a nullable
        /// DateTime. No accessor sets either one automatically; callers must assign them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private Nullable<global::System.Int64> _CreatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
        private Nullable<global::System.DateTime> _CreatedDate;
        /// <summary>
        /// Audit pair for updates. Changing another property leaves UpdatedBy and UpdatedDate as
        /// they were, because no setter here touches them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        private Nullable<global::System.Int64> _UpdatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> UpdatedDate
        {
            get
            {
                return _UpdatedDate;
            }
            set
            {
                ReportPropertyChanging("UpdatedDate");
                _UpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedDate");
            }
        }
        private Nullable<global::System.DateTime> _UpdatedDate;
        /// <summary>
        /// One of the two non-nullable bool flags, and a required argument of CreateClient. A
        /// Client built with new and never assigned starts with false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                // Raised even when the flag already holds the value being assigned. Listeners can
                // therefore see a change event with no real change.
                ReportPropertyChanging("IsActive");
                // The bool overload of SetValidValue has nothing to reject, since a bool cannot be
                // null.
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsActive;
        #region Users Collection
        /// <summary>
        /// Collection of Users on the UserClient relationship. Like the other navigation properties
        /// it is excluded from XML and SOAP serialization but kept for DataContract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DrataVanModel", "UserClient", "User")]
        public EntityCollection<User> Users
        {
            get
            {
                // Each call asks the RelationshipManager for the collection by relationship and
                // role name, and there is no field caching it. Whether it has loaded items depends
                // on how this Client was queried or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("DrataVanModel.UserClient", "User");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection. A non-null one
                // goes to InitializeRelatedCollection, which lets a deserialized collection be
                // attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("DrataVanModel.UserClient", "User", value);
                }
            }
        }
        #endregion
        /// <summary>
        /// WholeName is stored on its own. Setting FirstName or LastName does not update it, and it
        /// does not update them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WholeName
        {
            get
            {
                return _WholeName;
            }
            set
            {
                ReportPropertyChanging("WholeName");
                _WholeName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WholeName");
            }
        }
        private string _WholeName;
        /// <summary>
        /// Second non-nullable flag, passed to CreateClient next to IsActive. Its default is false
        /// when the object is built with new.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsBirthdayReminder
        {
            get
            {
                // The getter reports only the stored flag. It does not check Birthday or
                // BirthdayReminderSentDate.
                return _IsBirthdayReminder;
            }
            set
            {
                ReportPropertyChanging("IsBirthdayReminder");
                _IsBirthdayReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsBirthdayReminder");
            }
        }
        private bool _IsBirthdayReminder;
        /// <summary>
        /// SyncId and UTCSyncDate are a nullable pair that this class never sets together. Either
        /// can be present without the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SyncId
        {
            get
            {
                return _SyncId;
            }
            set
            {
                ReportPropertyChanging("SyncId");
                _SyncId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SyncId");
            }
        }
        private string _SyncId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> UTCSyncDate
        {
            get
            {
                return _UTCSyncDate;
            }
            set
            {
                // The name suggests UTC, but the setter stores whatever DateTime it is given. It
                // does not convert the value or check its Kind.
                ReportPropertyChanging("UTCSyncDate");
                _UTCSyncDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTCSyncDate");
            }
        }
        private Nullable<global::System.DateTime> _UTCSyncDate;
        #region Addresses Collection
        /// <summary>
        /// Related Address entities on FK_Address_0. This collection is separate from the inline
        /// Business, Home and Other address fields, and neither is derived from the other here.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("DrataVanModel", "FK_Address_0", "Address")]
        public EntityCollection<Address> Addresses
        {
            get
            {
                // Same relationship-name lookup as Users. A change to the relationship or role
                // string must match the model, or this property will not find the right
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Address>("DrataVanModel.FK_Address_0", "Address");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Address>("DrataVanModel.FK_Address_0", "Address", value);
                }
            }
        }
        #endregion
        /// <summary>
        /// Nullable DateTime, with no link in code to Birthday or IsBirthdayReminder. Only callers
        /// that assign it keep it in step with those two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> BirthdayReminderSentDate
        {
            get
            {
                return _BirthdayReminderSentDate;
            }
            set
            {
                ReportPropertyChanging("BirthdayReminderSentDate");
                _BirthdayReminderSentDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BirthdayReminderSentDate");
            }
        }
        private Nullable<global::System.DateTime> _BirthdayReminderSentDate;
        #region Ticklers Collection
        /// <summary>
        /// Ticklers on FK_Tickler_0. Its attributes are listed in a different order from the other
        /// collections, which changes nothing, since attribute order has no effect.
        /// </summary>
        [EdmRelationshipNavigationProperty("DrataVanModel", "FK_Tickler_0", "Tickler")]
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        public EntityCollection<Tickler> Ticklers
        {
            get
            {
                // Uses the same lookup pattern as Addresses and Users, by relationship name and
                // role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tickler>("DrataVanModel.FK_Tickler_0", "Tickler");
            }
            set
            {
                // As with the other collection setters, null leaves the existing collection, and
                // only a non-null value is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tickler>("DrataVanModel.FK_Tickler_0", "Tickler", value);
                }
            }
        }
        #endregion
    }
}
