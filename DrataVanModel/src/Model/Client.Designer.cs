using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DrataVan.Model.Model
{
    [Serializable]
    [EdmEntityType(NamespaceName="DrataVanModel", Name="ClientType")]
    [DataContract(IsReference=true)]
    public class ClientType : EntityObject
    {
        public static ClientType CreateClientType(string clientTypeId, string type, string description, bool isActive, bool isSystem)
        {
            return new ClientType()
            {
                ClientTypeId = clientTypeId,
                Type = type,
                Description = description,
                IsActive = isActive,
                IsSystem = isSystem
            };
        }
        private string _ClientTypeId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string ClientTypeId
        {
            get
            {
                return _ClientTypeId;
            }
            set
            {
                if (_ClientTypeId != value)
                {
                    ReportPropertyChanging("ClientTypeId");
                    _ClientTypeId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ClientTypeId");
                }
            }
        }
        private string _Type;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        private string _Description;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private bool _IsActive;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
            }
        }
        private bool _IsSystem;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsSystem
        {
            get
            {
                return _IsSystem;
            }
            set
            {
                ReportPropertyChanging("IsSystem");
                _IsSystem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSystem");
            }
        }
        private string _Color;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Color
        {
            get
            {
                return _Color;
            }
            set
            {
                ReportPropertyChanging("Color");
                _Color = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Color");
            }
        }
        private string _SyncId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private Nullable<System.DateTime> _UTCSyncDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> UTCSyncDate
        {
            get
            {
                return _UTCSyncDate;
            }
            set
            {
                ReportPropertyChanging("UTCSyncDate");
                _UTCSyncDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UTCSyncDate");
            }
        }
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationProperty("DrataVanModel", "FK_Client_0", "Client")]
        public EntityCollection<Client> Clients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Client>("DrataVanModel.FK_Client_0", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Client>("DrataVanModel.FK_Client_0", "Client", value);
                }
            }
        }
    }
    
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DrataVanModel", Name="Company")]
    public class Company : EntityObject
    {
        public static Company CreateCompany(long companyId, string companyName, string companyAddress1, string city, string state, string zipCode, long country, string email)
        {
            return new Company()
            {
                CompanyId = companyId,
                CompanyName = companyName,
                CompanyAddress1 = companyAddress1,
                City = city,
                State = state,
                ZipCode = zipCode,
                Country = country,
                Email = email
            };
        }
        private long _CompanyId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                if (_CompanyId != value)
                {
                    ReportPropertyChanging("CompanyId");
                    _CompanyId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CompanyId");
                }
            }
        }
        private string _CompanyName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CompanyName");
            }
        }
        private string _CompanyAddress1;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CompanyAddress1
        {
            get
            {
                return _CompanyAddress1;
            }
            set
            {
                ReportPropertyChanging("CompanyAddress1");
                _CompanyAddress1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CompanyAddress1");
            }
        }
        private string _CompanyAddress2;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CompanyAddress2
        {
            get
            {
                return _CompanyAddress2;
            }
            set
            {
                ReportPropertyChanging("CompanyAddress2");
                _CompanyAddress2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CompanyAddress2");
            }
        }
        private string _City;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        private string _State;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        private string _ZipCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                ReportPropertyChanging("ZipCode");
                _ZipCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ZipCode");
            }
        }
        private long _Country;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long Country
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Country");
            }
        }
        private string _Phone;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private string _Fax;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
            }
        }
        private string _Email;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
            }
        }
        private string _TaxId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TaxId
        {
            get
            {
                return _TaxId;
            }
            set
            {
                ReportPropertyChanging("TaxId");
                _TaxId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TaxId");
            }
        }
        private string _EntityType;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EntityType
        {
            get
            {
                return _EntityType;
            }
            set
            {
                ReportPropertyChanging("EntityType");
                _EntityType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EntityType");
            }
        }
        private string _NotificationEmail;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NotificationEmail
        {
            get
            {
                return _NotificationEmail;
            }
            set
            {
                ReportPropertyChanging("NotificationEmail");
                _NotificationEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NotificationEmail");
            }
        }
        private Nullable<System.DateTime> _NotificationStartTime;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> NotificationStartTime
        {
            get
            {
                return _NotificationStartTime;
            }
            set
            {
                ReportPropertyChanging("NotificationStartTime");
                _NotificationStartTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificationStartTime");
            }
        }
        private string _Website;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Website
        {
            get
            {
                return _Website;
            }
            set
            {
                ReportPropertyChanging("Website");
                _Website = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Website");
            }
        }
    }
}
