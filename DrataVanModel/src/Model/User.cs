/*
 * Holds one user record for Entity Framework, change-tracked through the EntityObject base class.
 * The record has a string key, many nullable text, date, flag and audit columns, and two
 * navigation collections to Client and Role. Each scalar setter reports changing, passes the value
 * through SetValidValue and then reports changed, so a context tracking the object sees the old
 * and new values of that column. The related collections live in the relationship manager, not in
 * fields, and are found by association and role name. Build an instance with CreateUser, or set
 * UserId yourself, before adding it to a context.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;

namespace DrataVan.Model.Model
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity. An entity
    /// reached twice in the graph, through Clients or Roles, is written once, and later occurrences
    /// point back to it instead of repeating it or looping. Only members marked DataMember are
    /// serialized, so a new property without it is silently left out. The EdmEntityType namespace
    /// and name must match the conceptual model, or Entity Framework cannot map this class.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="User")]
    public class User : EntityObject
    {
        /// <summary>
        /// This factory fills only the key. userId must not be null, since the UserId setter
        /// rejects null with an exception. Every other property starts at its default: null for all
        /// of them except IsActive, which starts as true. The returned object is not attached to
        /// any context.
        /// </summary>
        public static User CreateUser(string userId)
        {
            // The class declares no constructor, so this is the implicit parameterless one. It
            // runs the field initializers, which set IsActive to true and leave the key and every
            // other scalar field at its default until the next line assigns UserId.
            User user = new User();
            // The id is set through the property, not the field, so a null userId throws inside
            // the setter before anything is returned. No context is tracking this object yet, so
            // the changing and changed reports have no state entry to update.
            user.UserId = userId;
            // The same instance is returned with only the key set. Each later assignment by the
            // caller, such as names or contact details, raises its own changing and changed pair
            // of notifications.
            return user;
        }
        /// <summary>
        /// This is the backing store for the entity key. Only the UserId setter writes it, so every
        /// change passes the null check and the change reports; writing the field directly would
        /// skip both.
        /// </summary>
        private String _UserId;

        /// <summary>
        /// EntityKeyProperty = true marks UserId as the entity key. IsNullable = false is enforced
        /// by the setter below, not only by the store.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public string UserId
        {
            get
            {
                // This is null for a User built with the parameterless constructor until the key
                // is assigned. CreateUser avoids that state.
                return _UserId;
            }
            set
            {
                // UserId is the only property whose setter compares before reporting. Entity
                // Framework refuses a change to the key of a tracked entity unless it is in the
                // Added state. This guard lets the same id be assigned again, for example while a
                // copy is being filled in, without reporting a change that would fail. The
                // comparison is by string value, so "a1" and "A1" count as different ids.
                if (_UserId != value)
                {
                    // The changing report must come before the field is written so the change
                    // tracker can record the current value as the original. Moving it after the
                    // assignment would lose that original. The string must match the property name
                    // in the model exactly, because tracking is keyed on it.
                    ReportPropertyChanging("UserId");
                    // The false argument makes SetValidValue reject null, which matches IsNullable
                    // = false on the key. ReportPropertyChanging has already run by then, so a
                    // null key raises the changing notification and then throws, and the old value
                    // stays in place.
                    _UserId = StructuralObject.SetValidValue(value, false);
                    // The changed report comes after the write so listeners read the new value. It
                    // also raises PropertyChanged, which data binding relies on.
                    ReportPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// _Title and the other nullable string fields keep values exactly as assigned. This class
        /// does no trimming, length check or case change, so a length limit in the store only shows
        /// up when changes are saved.
        /// </summary>
        private String _Title;

        /// <summary>
        /// DataMember puts Title into data contract serialization, and the Edm attribute maps it to
        /// the conceptual property of the same name. Renaming the C# property without renaming it
        /// in the model breaks the mapping.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Title
        {
            // Scalar getters return the field with no loading or conversion. The field was filled
            // when the entity was materialized from the store or when it was last assigned.
            get
            {
                return _Title;
            }
            set
            {
                // Unlike UserId, the nullable setters have no equality check. Assigning the value
                // a property already holds still raises both notifications. Every string property
                // below follows this same pattern.
                ReportPropertyChanging("Title");
                // The true argument allows null, which matches IsNullable = true on the attribute.
                // The flag and the attribute must agree with the column in the model.
                _Title = StructuralObject.SetValidValue(value, true);
                // For an entity a context is tracking, this report is what lets the state manager
                // mark Title as modified, so the column is included in the next save.
                ReportPropertyChanged("Title");
            }
        }
        /// <summary>
        /// Title, FirstName, MiddleName, LastName and Suffix are stored separately. This class
        /// builds no combined name, and each part can be null on its own, so code that joins them
        /// for display has to skip the nulls itself.
        /// </summary>
        private String _FirstName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // The property name here is a string literal. Renaming FirstName means changing
                // both report calls in this setter, and a mismatch only shows up at run time, not
                // at compile time.
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FirstName");
            }
        }
        /// <summary>
        /// An empty string and null are different values, and both are accepted here. A form that
        /// sends "" for a blank middle name stores an empty string, not a null column.
        /// </summary>
        private String _MiddleName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Each setter reports on its own. Changing FirstName and then LastName raises two changing
        /// and changed pairs, and a listener that reacts to the first pair sees the new first name
        /// next to the old last name.
        /// </summary>
        private String _LastName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Suffix;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Company is plain text. Nothing here links it to the Client entities reached through
        /// Clients, so editing one does not change the other.
        /// </summary>
        private String _Company;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Department and JobTitle are separate text columns and are not tied to Roles. Granting a
        /// role does not change them, and changing them grants no role.
        /// </summary>
        private String _Department;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _JobTitle;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The business address is spread over BusinessStreet, BusinessStreet2, BusinessStreet3,
        /// BusinessCity, BusinessState, BusinessPostalCode and BusinessCountryRegion, with
        /// BusinessAddressPOBox further down. No rule ties these together, so a record can hold a
        /// city with no street, or any other partial mix.
        /// </summary>
        private String _BusinessStreet;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// BusinessStreet2 and BusinessStreet3 are independent columns. Nothing moves a later line
        /// up when an earlier one is null, so readers should not assume the lines are filled in
        /// order.
        /// </summary>
        private String _BusinessStreet2;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BusinessStreet3;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BusinessCity;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The state is free text. A short code and a full name are both accepted, and nothing here
        /// turns one into the other, so two users in the same state can hold different strings.
        /// </summary>
        private String _BusinessState;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Postal codes are stored as strings, so leading zeros survive. For example, "01234" stays
        /// five characters here, where a numeric column would turn it into 1234.
        /// </summary>
        private String _BusinessPostalCode;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BusinessCountryRegion;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The home address repeats the business layout field for field, with HomeAddressPOBox
        /// further down. Copying one block onto another takes an assignment to each matching
        /// property, and each assignment raises its own notifications.
        /// </summary>
        private String _HomeStreet;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeStreet2;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeStreet3;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeCity;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeState;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomePostalCode;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeCountryRegion;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// This third address block has the same layout as the business and home blocks. Like them,
        /// it carries no flag in this class marking it as the preferred address.
        /// </summary>
        private String _OtherStreet;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherStreet2;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherStreet3;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherCity;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherState;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherPostalCode;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherCountryRegion;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The phone and fax fields from here to Telex are all strings, so a value such as "+1 555
        /// 0100" keeps its spaces and plus sign. Compare two numbers only after normalizing both,
        /// because this class stores exactly what it is given.
        /// </summary>
        private String _AssistantsPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BusinessFax;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BusinessPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BusinessPhone2;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Callback;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _CarPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _CompanyMainPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeFax;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomePhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomePhone2;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _ISDN;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _MobilePhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherFax;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Pager;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// PrimaryPhone is a column of its own, not a pointer to one of the other numbers. Setting
        /// BusinessPhone does not update it, and setting it does not update BusinessPhone.
        /// </summary>
        private String _PrimaryPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _RadioPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _TTYTDDPhone;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Telex;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Account;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The date fields hold whatever DateTime was assigned, including its Kind. This class does
        /// no time zone conversion, so callers have to agree on local time or UTC themselves.
        /// </summary>
        private Nullable<DateTime> _Anniversary;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> Anniversary
        {
            get
            {
                return _Anniversary;
            }
            set
            {
                ReportPropertyChanging("Anniversary");
                // The overload for nullable values takes no isNullable flag, so null is accepted
                // here.
                _Anniversary = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Anniversary");
            }
        }
        private String _AssistantsName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _BillingInformation;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// A null Birthday means the date is not set. Lifted comparisons with null give false, so
        /// for a user with no birthday, Birthday &lt; DateTime.Today and Birthday &gt;=
        /// DateTime.Today are both false. Check HasValue first.
        /// </summary>
        private Nullable<DateTime> _Birthday;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> Birthday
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
        private String _BusinessAddressPOBox;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Categories, Children and Keywords are single strings. Any list inside them uses whatever
        /// separator the caller chose, and this class neither splits nor joins them.
        /// </summary>
        private String _Categories;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Children;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _DirectoryServer;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Three email slots follow, each with an address, a type and a display name. The slots are
        /// independent columns: clearing EmailAddress does not move Email2Address up, and nothing
        /// stops the same address appearing in more than one slot.
        /// </summary>
        private String _EmailAddress;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The type is free text. Nothing here checks it against a fixed set or against the format
        /// of the address beside it.
        /// </summary>
        private String _EmailType;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _EmailDisplayName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Email2Address;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Email2Type;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Email2DisplayName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Email3Address;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Email3Type;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Email3DisplayName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Gender;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _GovernmentIDNumber;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Hobby;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _HomeAddressPOBox;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Initials is stored on its own and is not derived from the name fields. After a name
        /// change it can disagree with FirstName, MiddleName or LastName unless the caller updates
        /// it too.
        /// </summary>
        private String _Initials;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _InternetFreeBusy;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Keywords;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Language1;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Location and OfficeLocation are two separate columns. Setting one leaves the other as it
        /// was.
        /// </summary>
        private String _Location;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The manager is held as a name in text, not as a link to another User entity. Renaming
        /// that manager's own record does not update this value.
        /// </summary>
        private String _ManagersName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Mileage is a string column. Parse it before doing arithmetic with it, and note that an
        /// empty string and null are both accepted and stored as different values.
        /// </summary>
        private String _Mileage;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Notes;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OfficeLocation;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OrganizationalIDNumber;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _OtherAddressPOBox;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Priority is text, so ordering by it is alphabetical. With the values "9" and "10", "10"
        /// sorts first; convert the values to numbers if numeric order matters.
        /// </summary>
        private String _Priority;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states. For null, both Private == true and Private ==
        /// false evaluate to false. Use GetValueOrDefault() where an unset value should count as
        /// false.
        /// </summary>
        private Nullable<bool> _Private;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> Private
        {
            get
            {
                return _Private;
            }
            set
            {
                ReportPropertyChanging("Private");
                // The nullable overload accepts null. Assigning null after true puts Private back
                // into the unset state, not into false, and the change is reported like any other.
                _Private = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Private");
            }
        }
        private String _Profession;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// ReferredBy is text, not a reference to another user. No navigation property in this
        /// class links it to a User or a Client.
        /// </summary>
        private String _ReferredBy;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Sensitivity;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _Spouse;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// User1 to User4 are four more nullable string columns with the standard setter. This
        /// class gives them no other meaning or check.
        /// </summary>
        private String _User1;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _User2;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _User3;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        private String _User4;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// The web page is stored as given. No URI parsing happens here, so a malformed value is
        /// kept unchanged.
        /// </summary>
        private String _WebPage;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
        /// <summary>
        /// A null field means there is no portrait. An empty array is a different, non-null value,
        /// and the setter accepts it as well.
        /// </summary>
        private Byte[] _Portrait;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public byte[] Portrait
        {
            get
            {
                // Portrait is the only getter that routes its field through GetValidValue. Byte
                // arrays can be edited in place, and editing elements of the returned array never
                // passes through the setter, so no change is reported. Assign a new array to
                // record a new portrait.
                return StructuralObject.GetValidValue(_Portrait);
            }
            set
            {
                ReportPropertyChanging("Portrait");
                // The true argument lets Portrait be null.
                _Portrait = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Portrait");
            }
        }
        /// <summary>
        /// Nothing in this class fills CreatedBy, CreatedDate, UpdatedBy or UpdatedDate. Callers
        /// must set them before saving if they are wanted. The two ids are long, unlike the string
        /// UserId.
        /// </summary>
        private Nullable<long> _CreatedBy;

        /// <summary>
        /// On a tracked user, assigning CreatedBy marks that column as modified like any other.
        /// Audit values set after a load are written on the next save together with the user's
        /// other changes.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<long> CreatedBy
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
        private Nullable<DateTime> _CreatedDate;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> CreatedDate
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
        /// <summary>
        /// These audit fields stay as they were when other columns change. A save that edits a name
        /// keeps the earlier UpdatedBy and UpdatedDate unless the caller assigns them in the same
        /// unit of work.
        /// </summary>
        private Nullable<long> _UpdatedBy;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<long> UpdatedBy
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
        private Nullable<DateTime> _UpdatedDate;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<DateTime> UpdatedDate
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
        /// <summary>
        /// UserName is separate from the UserId key and may be null. Nothing in this class requires
        /// a value or checks that it is unique.
        /// </summary>
        private String _UserName;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
            }
        }
        private String _Password;

        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        /// <summary>
        /// The initializer writes the field directly, so a new User starts active without any
        /// change being reported, including one made by CreateUser. Later values go through the
        /// setter, which accepts null, so callers must handle null as well as true and false.
        /// </summary>
        private Nullable<bool> _IsActive = true;

        /// <summary>
        /// IsNullable = true matches the nullable field, so the store can hold null even though new
        /// objects start at true. A user loaded from the store takes the stored value in place of
        /// the initial true.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> IsActive
        {
            // Test IsActive == true rather than reading IsActive.Value, because Value throws
            // InvalidOperationException when the flag is null.
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                // Unlike the initializer, this reports the change, so even assigning true to a new
                // user is tracked.
                _IsActive = StructuralObject.SetValidValue(value);
                // After this changed report, a tracked user has IsActive marked as modified, so
                // deactivating a user is saved like any other column change.
                ReportPropertyChanged("IsActive");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization, while
        /// DataMember keeps it in data contract serialization. That serialization depends on
        /// IsReference above to cope with related objects that refer back to this user.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "UserClient", "Client")]
        public EntityCollection<Client> Clients
        {
            // The collection belongs to the relationship manager, not to a field in this class.
            // Whether reading it pulls rows from the store depends on the context's loading
            // settings; call Load on the returned collection to fill it explicitly.
            get
            {
                // The relationship name "DrataVanModel.UserClient" and the role "Client" must
                // match the association in the model exactly. These strings are not checked at
                // compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Client>("DrataVanModel.UserClient", "Client");
            }
            set
            {
                // Assigning null is ignored, so setting Clients to null neither clears nor
                // detaches the related clients; remove entries from the collection instead. A
                // non-null collection is passed to InitializeRelatedCollection, which lets a
                // collection built elsewhere, such as by deserialization, be attached to this
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Client>("DrataVanModel.UserClient", "Client", value);
                }
            }
        }

        /// <summary>
        /// The attribute names the model namespace, the association and the target role. They must
        /// agree with the strings used in the getter and setter below, or the navigation will not
        /// map.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "UserRole", "Role")]
        public EntityCollection<Role> Roles
        {
            get
            {
                // The names "DrataVanModel.UserRole" and "Role" must match the association in
                // the model. A typo only shows up when the getter runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Role>("DrataVanModel.UserRole", "Role");
            }
            set
            {
                // As with Clients, null is ignored, so assigning null cannot clear the roles.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Role>("DrataVanModel.UserRole", "Role", value);
                }
            }
        }
    }
}
