using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DrataVan.Model.Model
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DrataVanModel", Name="Email")]
    public class Email : EntityObject
    {
        public static Email CreateEmail(long emailId, string userId, string clientId, string toAddress, string fromAddress, string bCCAddress)
        {
            return new Email()
            {
                EmailId = emailId,
                UserId = userId,
                ClientId = clientId,
                ToAddress = toAddress,
                FromAddress = fromAddress,
                BCCAddress = bCCAddress
            };
        }
        private long _EmailId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                if (_EmailId != value)
                {
                    ReportPropertyChanging("EmailId");
                    _EmailId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmailId");
                }
            }
        }
        private string _UserId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserId");
            }
        }
        private string _ClientId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        private Nullable<long> _TicklerId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> TicklerId
        {
            get
            {
                return _TicklerId;
            }
            set
            {
                ReportPropertyChanging("TicklerId");
                _TicklerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TicklerId");
            }
        }
        private string _ToAddress;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ToAddress
        {
            get
            {
                return _ToAddress;
            }
            set
            {
                ReportPropertyChanging("ToAddress");
                _ToAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ToAddress");
            }
        }
        private string _FromAddress;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FromAddress
        {
            get
            {
                return _FromAddress;
            }
            set
            {
                ReportPropertyChanging("FromAddress");
                _FromAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FromAddress");
            }
        }
        private string _CCAddress;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CCAddress
        {
            get
            {
                return _CCAddress;
            }
            set
            {
                ReportPropertyChanging("CCAddress");
                _CCAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CCAddress");
            }
        }
        private string _BCCAddress;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BCCAddress
        {
            get
            {
                return _BCCAddress;
            }
            set
            {
                ReportPropertyChanging("BCCAddress");
                _BCCAddress = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BCCAddress");
            }
        }
        private string _Subject;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                ReportPropertyChanging("Subject");
                _Subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subject");
            }
        }
        private string _Body;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Body
        {
            get
            {
                return _Body;
            }
            set
            {
                ReportPropertyChanging("Body");
                _Body = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Body");
            }
        }
        private string _Attachments;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Attachments
        {
            get
            {
                return _Attachments;
            }
            set
            {
                ReportPropertyChanging("Attachments");
                _Attachments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Attachments");
            }
        }
        private string _CreatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
        private Nullable<System.DateTime> _CreatedDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CreatedDate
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
        private string _UpdatedBy;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UpdatedBy");
            }
        }
        private Nullable<System.DateTime> _UpdatedDate;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> UpdatedDate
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
    }
}
