using System;

namespace DrataVan.Model.Model
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute (IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Tickler")]
    public class Tickler : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Tickler object.
        /// </summary>
        /// <param name="ticklerId">Initial value of the TicklerId property.</param>
        /// <param name="ticklerTypeId">Initial value of the TicklerTypeId property.</param>
        /// <param name="clientId">Initial value of the ClientId property.</param>
        /// <param name="endTime">Initial value of the EndTime property.</param>
        /// <param name="isMultiDayOrAllDayEvent">Initial value of the IsMultiDayOrAllDayEvent property.</param>
        /// <param name="isRecurringInstance">Initial value of the IsRecurringInstance property.</param>
        /// <param name="isSelected">Initial value of the IsSelected property.</param>
        /// <param name="localEndTime">Initial value of the LocalEndTime property.</param>
        /// <param name="localStartTime">Initial value of the LocalStartTime property.</param>
        /// <param name="locked">Initial value of the Locked property.</param>
        /// <param name="startTime">Initial value of the StartTime property.</param>
        /// <param name="startTimeAction">Initial value of the StartTimeAction property.</param>
        /// <param name="isCompleted">Initial value of the IsCompleted property.</param>
        /// <param name="isAppointment">Initial value of the IsAppointment property.</param>
        /// <param name="isPriority">Initial value of the IsPriority property.</param>
        public static Tickler CreateTickler(global::System.Int64 ticklerId, global::System.String ticklerTypeId, global::System.String clientId, global::System.DateTime endTime, global::System.Boolean isMultiDayOrAllDayEvent, global::System.Boolean isRecurringInstance, global::System.Boolean isSelected, global::System.DateTime localEndTime, global::System.DateTime localStartTime, global::System.Boolean locked, global::System.DateTime startTime, global::System.Byte startTimeAction, global::System.Boolean isCompleted, global::System.Boolean isAppointment, global::System.Boolean isPriority)
        {
            Tickler tickler = new Tickler();
            tickler.TicklerId = ticklerId;
            tickler.TicklerTypeId = ticklerTypeId;
            tickler.ClientId = clientId;
            tickler.EndTime = endTime;
            tickler.IsMultiDayOrAllDayEvent = isMultiDayOrAllDayEvent;
            tickler.IsRecurringInstance = isRecurringInstance;
            tickler.IsSelected = isSelected;
            tickler.LocalEndTime = localEndTime;
            tickler.LocalStartTime = localStartTime;
            tickler.Locked = locked;
            tickler.StartTime = startTime;
            tickler.StartTimeAction = startTimeAction;
            tickler.IsCompleted = isCompleted;
            tickler.IsAppointment = isAppointment;
            tickler.IsPriority = isPriority;
            return tickler;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 TicklerId
        {
            get
            {
                return _TicklerId;
            }
            set
            {
                if (_TicklerId != value)
                {
                    this.ReportPropertyChanging("TicklerId");
                    this._TicklerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("TicklerId");
                }
            }
        }
        private global::System.Int64 _TicklerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String TicklerTypeId
        {
            get
            {
                return _TicklerTypeId;
            }
            set
            {
                this.ReportPropertyChanging("TicklerTypeId");
                this._TicklerTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TicklerTypeId");
            }
        }
        private global::System.String _TicklerTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                this.ReportPropertyChanging("ClientId");
                this._ClientId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ClientId");
            }
        }
        private global::System.String _ClientId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CategoryColor
        {
            get
            {
                return _CategoryColor;
            }
            set
            {
                this.ReportPropertyChanging("CategoryColor");
                this._CategoryColor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CategoryColor");
            }
        }
        private global::System.String _CategoryColor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DisplayTemplate
        {
            get
            {
                return _DisplayTemplate;
            }
            set
            {
                this.ReportPropertyChanging("DisplayTemplate");
                this._DisplayTemplate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DisplayTemplate");
            }
        }
        private global::System.String _DisplayTemplate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                this.ReportPropertyChanging("EndTime");
                this._EndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndTime");
            }
        }
        private global::System.DateTime _EndTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Byte> ImageAlign
        {
            get
            {
                return _ImageAlign;
            }
            set
            {
                this.ReportPropertyChanging("ImageAlign");
                this._ImageAlign = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ImageAlign");
            }
        }
        private Nullable<global::System.Byte> _ImageAlign;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ImageKey
        {
            get
            {
                return _ImageKey;
            }
            set
            {
                this.ReportPropertyChanging("ImageKey");
                this._ImageKey = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ImageKey");
            }
        }
        private global::System.String _ImageKey;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsMultiDayOrAllDayEvent
        {
            get
            {
                return _IsMultiDayOrAllDayEvent;
            }
            set
            {
                this.ReportPropertyChanging("IsMultiDayOrAllDayEvent");
                this._IsMultiDayOrAllDayEvent = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsMultiDayOrAllDayEvent");
            }
        }
        private global::System.Boolean _IsMultiDayOrAllDayEvent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsRecurringInstance
        {
            get
            {
                return _IsRecurringInstance;
            }
            set
            {
                this.ReportPropertyChanging("IsRecurringInstance");
                this._IsRecurringInstance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsRecurringInstance");
            }
        }
        private global::System.Boolean _IsRecurringInstance;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                this.ReportPropertyChanging("IsSelected");
                this._IsSelected = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsSelected");
            }
        }
        private global::System.Boolean _IsSelected;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LocalEndTime
        {
            get
            {
                return _LocalEndTime;
            }
            set
            {
                this.ReportPropertyChanging("LocalEndTime");
                this._LocalEndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LocalEndTime");
            }
        }
        private global::System.DateTime _LocalEndTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime LocalStartTime
        {
            get
            {
                return _LocalStartTime;
            }
            set
            {
                this.ReportPropertyChanging("LocalStartTime");
                this._LocalStartTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LocalStartTime");
            }
        }
        private global::System.DateTime _LocalStartTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Locked
        {
            get
            {
                return _Locked;
            }
            set
            {
                this.ReportPropertyChanging("Locked");
                this._Locked = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Locked");
            }
        }
        private global::System.Boolean _Locked;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OwnerKey
        {
            get
            {
                return _OwnerKey;
            }
            set
            {
                this.ReportPropertyChanging("OwnerKey");
                this._OwnerKey = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OwnerKey");
            }
        }
        private global::System.String _OwnerKey;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int64> RecurrenceId
        {
            get
            {
                return _RecurrenceId;
            }
            set
            {
                this.ReportPropertyChanging("RecurrenceId");
                this._RecurrenceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecurrenceId");
            }
        }
        private Nullable<global::System.Int64> _RecurrenceId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                this.ReportPropertyChanging("StartTime");
                this._StartTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartTime");
            }
        }
        private global::System.DateTime _StartTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte StartTimeAction
        {
            get
            {
                return _StartTimeAction;
            }
            set
            {
                this.ReportPropertyChanging("StartTimeAction");
                this._StartTimeAction = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartTimeAction");
            }
        }
        private global::System.Byte _StartTimeAction;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                this.ReportPropertyChanging("Subject");
                this._Subject = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Subject");
            }
        }
        private global::System.String _Subject;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TimeMarkedAs
        {
            get
            {
                return _TimeMarkedAs;
            }
            set
            {
                this.ReportPropertyChanging("TimeMarkedAs");
                this._TimeMarkedAs = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TimeMarkedAs");
            }
        }
        private global::System.String _TimeMarkedAs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ToolTip
        {
            get
            {
                return _ToolTip;
            }
            set
            {
                this.ReportPropertyChanging("ToolTip");
                this._ToolTip = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ToolTip");
            }
        }
        private global::System.String _ToolTip;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsCompleted
        {
            get
            {
                return _IsCompleted;
            }
            set
            {
                this.ReportPropertyChanging("IsCompleted");
                this._IsCompleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsCompleted");
            }
        }
        private global::System.Boolean _IsCompleted;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> OriginalStartDate
        {
            get
            {
                return _OriginalStartDate;
            }
            set
            {
                this.ReportPropertyChanging("OriginalStartDate");
                this._OriginalStartDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OriginalStartDate");
            }
        }
        private global::System.Nullable<global::System.DateTime> _OriginalStartDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> NotificationSentDate
        {
            get
            {
                return _NotificationSentDate;
            }
            set
            {
                this.ReportPropertyChanging("NotificationSentDate");
                this._NotificationSentDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NotificationSentDate");
            }
        }
        private Nullable<global::System.DateTime> _NotificationSentDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsAppointment
        {
            get
            {
                return _IsAppointment;
            }
            set
            {
                this.ReportPropertyChanging("IsAppointment");
                this._IsAppointment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAppointment");
            }
        }
        private global::System.Boolean _IsAppointment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                this._Location = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Location");
            }
        }
        private global::System.String _Location;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsPriority
        {
            get
            {
                return _IsPriority;
            }
            set
            {
                this.ReportPropertyChanging("IsPriority");
                this._IsPriority = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsPriority");
            }
        }
        private global::System.Boolean _IsPriority;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SyncId
        {
            get
            {
                return _SyncId;
            }
            set
            {
                this.ReportPropertyChanging("SyncId");
                this._SyncId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SyncId");
            }
        }
        private global::System.String _SyncId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> UTCSyncDate
        {
            get
            {
                return _UTCSyncDate;
            }
            set
            {
                this.ReportPropertyChanging("UTCSyncDate");
                this._UTCSyncDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTCSyncDate");
            }
        }
        private Nullable<global::System.DateTime> _UTCSyncDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CompletedDate
        {
            get
            {
                return _CompletedDate;
            }
            set
            {
                this.ReportPropertyChanging("CompletedDate");
                this._CompletedDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CompletedDate");
            }
        }
        private Nullable<global::System.DateTime> _CompletedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                this._UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> BillableUnit
        {
            get
            {
                return _BillableUnit;
            }
            set
            {
                this.ReportPropertyChanging("BillableUnit");
                this._BillableUnit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BillableUnit");
            }
        }
        private Nullable<global::System.Decimal> _BillableUnit;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Tickler_2", "User")]
        public User User
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("DrataVanModel.FK_Tickler_2", "User").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("DrataVanModel.FK_Tickler_2", "User").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<User> UserReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("DrataVanModel.FK_Tickler_2", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("DrataVanModel.FK_Tickler_2", "User", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Tickler_0", "Client")]
        public Client Client
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DrataVanModel.FK_Tickler_0", "Client").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DrataVanModel.FK_Tickler_0", "Client").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Client> ClientReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Client>("DrataVanModel.FK_Tickler_0", "Client");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Client>("DrataVanModel.FK_Tickler_0", "Client", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Reminder_1", "Reminder")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Reminder> Reminders
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Reminder>("DrataVanModel.FK_Reminder_1", "Reminder");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Reminder>("DrataVanModel.FK_Reminder_1", "Reminder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Tickler_1", "TicklerType")]
        public TicklerType TicklerType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicklerType>("DrataVanModel.FK_Tickler_1", "TicklerType").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicklerType>("DrataVanModel.FK_Tickler_1", "TicklerType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TicklerType> TicklerTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TicklerType>("DrataVanModel.FK_Tickler_1", "TicklerType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TicklerType>("DrataVanModel.FK_Tickler_1", "TicklerType", value);
                }
            }
        }

        #endregion

		#region Custom Properties
		
		public int AttachmentCount { get; set; }
		
		public String GetTicklerSubject()
        {
			String name = String.Empty;
			if (Client.FirstName != String.Empty) name = Client.FirstName;
			if (Client.LastName != String.Empty) name = (name == String.Empty) ? Client.LastName : name + " " + Client.LastName;
			if (name == String.Empty) name = Client.Company;
			if (name == String.Empty) name = "[No Name Provided]";
			return string.Format("{0} : {1}", name, TicklerType.Type);
        }
		
        #endregion
    }
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute (IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="TicklerType")]
    public class TicklerType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TicklerType object.
        /// </summary>
        /// <param name="ticklerTypeId">Initial value of the TicklerTypeId property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="isActive">Initial value of the IsActive property.</param>
        /// <param name="isSystem">Initial value of the IsSystem property.</param>
        /// <param name="sequence">Initial value of the Sequence property.</param>
        public static TicklerType CreateTicklerType(global::System.String ticklerTypeId, global::System.String type, global::System.Boolean isActive, global::System.Boolean isSystem, global::System.Int64 sequence)
        {
            TicklerType ticklerType = new TicklerType();
            ticklerType.TicklerTypeId = ticklerTypeId;
            ticklerType.Type = type;
            ticklerType.IsActive = isActive;
            ticklerType.IsSystem = isSystem;
            ticklerType.Sequence = sequence;
            return ticklerType;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TicklerTypeId
        {
            get
            {
                return _TicklerTypeId;
            }
            set
            {
                if (_TicklerTypeId != value)
                {
                    this.ReportPropertyChanging("TicklerTypeId");
                    this._TicklerTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TicklerTypeId");
                }
            }
        }
        private global::System.String _TicklerTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                this._Type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                this._IsActive = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean IsSystem
        {
            get
            {
                return _IsSystem;
            }
            set
            {
                this.ReportPropertyChanging("IsSystem");
                this._IsSystem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsSystem");
            }
        }
        private global::System.Boolean _IsSystem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                this.ReportPropertyChanging("Sequence");
                this._Sequence = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sequence");
            }
        }
        private global::System.Int64 _Sequence;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Color
        {
            get
            {
                return _Color;
            }
            set
            {
                this.ReportPropertyChanging("Color");
                this._Color = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Color");
            }
        }
        private global::System.String _Color;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SyncId
        {
            get
            {
                return _SyncId;
            }
            set
            {
                this.ReportPropertyChanging("SyncId");
                this._SyncId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SyncId");
            }
        }
        private global::System.String _SyncId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> UTCSyncDate
        {
            get
            {
                return _UTCSyncDate;
            }
            set
            {
                this.ReportPropertyChanging("UTCSyncDate");
                this._UTCSyncDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UTCSyncDate");
            }
        }
        private Nullable<global::System.DateTime> _UTCSyncDate;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.SoapIgnore]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Tickler_1", "Tickler")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Tickler> Ticklers
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tickler>("DrataVanModel.FK_Tickler_1", "Tickler");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tickler>("DrataVanModel.FK_Tickler_1", "Tickler", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
