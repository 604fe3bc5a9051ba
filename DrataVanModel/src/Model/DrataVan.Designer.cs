using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DrataVan.Model.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="EventLog")]
    public partial class EventLog : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EventLog object.
        /// </summary>
        /// <param name="eventLogId">Initial value of EventLogId.</param>
        /// <param name="clientId">Initial value of ClientId.</param>
        /// <param name="event">Initial value of Event.</param>
        /// <param name="eventType">Initial value of EventType.</param>
        public static EventLog CreateEventLog(global::System.Int64 eventLogId, global::System.String clientId, global::System.String @event, global::System.String eventType)
        {
            EventLog eventLog = new EventLog();
            eventLog.EventLogId = eventLogId;
            eventLog.ClientId = clientId;
            eventLog.Event = @event;
            eventLog.EventType = eventType;
            return eventLog;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 EventLogId
        {
            get
            {
                return _EventLogId;
            }
            set
            {
                if (_EventLogId != value)
                {
                    OnEventLogIdChanging(value);
                    ReportPropertyChanging("EventLogId");
                    _EventLogId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EventLogId");
                    OnEventLogIdChanged();
                }
            }
        }
        private global::System.Int64 _EventLogId;
        partial void OnEventLogIdChanging(global::System.Int64 value);
        partial void OnEventLogIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ClientId
        {
            get
            {
                return _ClientId;
            }
            set
            {
                OnClientIdChanging(value);
                ReportPropertyChanging("ClientId");
                _ClientId = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClientId");
                OnClientIdChanged();
            }
        }
        private global::System.String _ClientId;
        partial void OnClientIdChanging(global::System.String value);
        partial void OnClientIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Event
        {
            get
            {
                return _Event;
            }
            set
            {
                OnEventChanging(value);
                ReportPropertyChanging("Event");
                _Event = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Event");
                OnEventChanged();
            }
        }
        private global::System.String _Event;
        partial void OnEventChanging(global::System.String value);
        partial void OnEventChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EventId
        {
            get
            {
                return _EventId;
            }
            set
            {
                OnEventIdChanging(value);
                ReportPropertyChanging("EventId");
                _EventId = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EventId");
                OnEventIdChanged();
            }
        }
        private global::System.String _EventId;
        partial void OnEventIdChanging(global::System.String value);
        partial void OnEventIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private global::System.String _CreatedBy;
        partial void OnCreatedByChanging(global::System.String value);
        partial void OnCreatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                OnCreatedDateChanging(value);
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
                OnCreatedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedDate;
        partial void OnCreatedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UpdatedBy
        {
            get
            {
                return _UpdatedBy;
            }
            set
            {
                OnUpdatedByChanging(value);
                ReportPropertyChanging("UpdatedBy");
                _UpdatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UpdatedBy");
                OnUpdatedByChanged();
            }
        }
        private global::System.String _UpdatedBy;
        partial void OnUpdatedByChanging(global::System.String value);
        partial void OnUpdatedByChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UpdatedDate
        {
            get
            {
                return _UpdatedDate;
            }
            set
            {
                OnUpdatedDateChanging(value);
                ReportPropertyChanging("UpdatedDate");
                _UpdatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UpdatedDate");
                OnUpdatedDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _UpdatedDate;
        partial void OnUpdatedDateChanging(Nullable<global::System.DateTime> value);
        partial void OnUpdatedDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String EventType
        {
            get
            {
                return _EventType;
            }
            set
            {
                OnEventTypeChanging(value);
                ReportPropertyChanging("EventType");
                _EventType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EventType");
                OnEventTypeChanged();
            }
        }
        private global::System.String _EventType;
        partial void OnEventTypeChanging(global::System.String value);
        partial void OnEventTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Recurrence")]
    public partial class Recurrence : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Recurrence object.
        /// </summary>
        /// <param name="recurrenceId">Initial value of RecurrenceId.</param>
        /// <param name="recurrenceType">Initial value of RecurrenceType.</param>
        /// <param name="recurrenceStartDate">Initial value of RecurrenceStartDate.</param>
        /// <param name="recurrenceSetting">Initial value of RecurrenceSetting.</param>
        public static Recurrence CreateRecurrence(global::System.Int64 recurrenceId, global::System.Int64 recurrenceType, global::System.DateTime recurrenceStartDate, global::System.Int64 recurrenceSetting)
        {
            Recurrence recurrence = new Recurrence();
            recurrence.RecurrenceId = recurrenceId;
            recurrence.RecurrenceType = recurrenceType;
            recurrence.RecurrenceStartDate = recurrenceStartDate;
            recurrence.RecurrenceSetting = recurrenceSetting;
            return recurrence;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 RecurrenceId
        {
            get
            {
                return _RecurrenceId;
            }
            set
            {
                if (_RecurrenceId != value)
                {
                    OnRecurrenceIdChanging(value);
                    ReportPropertyChanging("RecurrenceId");
                    _RecurrenceId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecurrenceId");
                    OnRecurrenceIdChanged();
                }
            }
        }
        private global::System.Int64 _RecurrenceId;
        partial void OnRecurrenceIdChanging(global::System.Int64 value);
        partial void OnRecurrenceIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 RecurrenceType
        {
            get
            {
                return _RecurrenceType;
            }
            set
            {
                OnRecurrenceTypeChanging(value);
                ReportPropertyChanging("RecurrenceType");
                _RecurrenceType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecurrenceType");
                OnRecurrenceTypeChanged();
            }
        }
        private global::System.Int64 _RecurrenceType;
        partial void OnRecurrenceTypeChanging(global::System.Int64 value);
        partial void OnRecurrenceTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RecurrenceStartDate
        {
            get
            {
                return _RecurrenceStartDate;
            }
            set
            {
                OnRecurrenceStartDateChanging(value);
                ReportPropertyChanging("RecurrenceStartDate");
                _RecurrenceStartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecurrenceStartDate");
                OnRecurrenceStartDateChanged();
            }
        }
        private global::System.DateTime _RecurrenceStartDate;
        partial void OnRecurrenceStartDateChanging(global::System.DateTime value);
        partial void OnRecurrenceStartDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecurrenceEndDate
        {
            get
            {
                return _RecurrenceEndDate;
            }
            set
            {
                OnRecurrenceEndDateChanging(value);
                ReportPropertyChanging("RecurrenceEndDate");
                _RecurrenceEndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecurrenceEndDate");
                OnRecurrenceEndDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecurrenceEndDate;
        partial void OnRecurrenceEndDateChanging(Nullable<global::System.DateTime> value);
        partial void OnRecurrenceEndDateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RangeNumberOfOccurrences
        {
            get
            {
                return _RangeNumberOfOccurrences;
            }
            set
            {
                OnRangeNumberOfOccurrencesChanging(value);
                ReportPropertyChanging("RangeNumberOfOccurrences");
                _RangeNumberOfOccurrences = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RangeNumberOfOccurrences");
                OnRangeNumberOfOccurrencesChanged();
            }
        }
        private Nullable<global::System.Int64> _RangeNumberOfOccurrences;
        partial void OnRangeNumberOfOccurrencesChanging(Nullable<global::System.Int64> value);
        partial void OnRangeNumberOfOccurrencesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> RangeLimitType
        {
            get
            {
                return _RangeLimitType;
            }
            set
            {
                OnRangeLimitTypeChanging(value);
                ReportPropertyChanging("RangeLimitType");
                _RangeLimitType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RangeLimitType");
                OnRangeLimitTypeChanged();
            }
        }
        private Nullable<global::System.Int64> _RangeLimitType;
        partial void OnRangeLimitTypeChanging(Nullable<global::System.Int64> value);
        partial void OnRangeLimitTypeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 RecurrenceSetting
        {
            get
            {
                return _RecurrenceSetting;
            }
            set
            {
                OnRecurrenceSettingChanging(value);
                ReportPropertyChanging("RecurrenceSetting");
                _RecurrenceSetting = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecurrenceSetting");
                OnRecurrenceSettingChanged();
            }
        }
        private global::System.Int64 _RecurrenceSetting;
        partial void OnRecurrenceSettingChanging(global::System.Int64 value);
        partial void OnRecurrenceSettingChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> RepeatInterval
        {
            get
            {
                return _RepeatInterval;
            }
            set
            {
                OnRepeatIntervalChanging(value);
                ReportPropertyChanging("RepeatInterval");
                _RepeatInterval = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepeatInterval");
                OnRepeatIntervalChanged();
            }
        }
        private Nullable<global::System.Int64> _RepeatInterval;
        partial void OnRepeatIntervalChanging(Nullable<global::System.Int64> value);
        partial void OnRepeatIntervalChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> RepeatOnDaysOfWeek
        {
            get
            {
                return _RepeatOnDaysOfWeek;
            }
            set
            {
                OnRepeatOnDaysOfWeekChanging(value);
                ReportPropertyChanging("RepeatOnDaysOfWeek");
                _RepeatOnDaysOfWeek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepeatOnDaysOfWeek");
                OnRepeatOnDaysOfWeekChanged();
            }
        }
        private Nullable<global::System.Int64> _RepeatOnDaysOfWeek;
        partial void OnRepeatOnDaysOfWeekChanging(Nullable<global::System.Int64> value);
        partial void OnRepeatOnDaysOfWeekChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> RelativeDayOfWeek
        {
            get
            {
                return _RelativeDayOfWeek;
            }
            set
            {
                OnRelativeDayOfWeekChanging(value);
                ReportPropertyChanging("RelativeDayOfWeek");
                _RelativeDayOfWeek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RelativeDayOfWeek");
                OnRelativeDayOfWeekChanged();
            }
        }
        private Nullable<global::System.Int64> _RelativeDayOfWeek;
        partial void OnRelativeDayOfWeekChanging(Nullable<global::System.Int64> value);
        partial void OnRelativeDayOfWeekChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RepeatOnRelativeDayInMonth
        {
            get
            {
                return _RepeatOnRelativeDayInMonth;
            }
            set
            {
                OnRepeatOnRelativeDayInMonthChanging(value);
                ReportPropertyChanging("RepeatOnRelativeDayInMonth");
                _RepeatOnRelativeDayInMonth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepeatOnRelativeDayInMonth");
                OnRepeatOnRelativeDayInMonthChanged();
            }
        }
        private Nullable<global::System.Int64> _RepeatOnRelativeDayInMonth;
        partial void OnRepeatOnRelativeDayInMonthChanging(Nullable<global::System.Int64> value);
        partial void OnRepeatOnRelativeDayInMonthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RepeatOnDayOfMonth
        {
            get
            {
                return _RepeatOnDayOfMonth;
            }
            set
            {
                OnRepeatOnDayOfMonthChanging(value);
                ReportPropertyChanging("RepeatOnDayOfMonth");
                _RepeatOnDayOfMonth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepeatOnDayOfMonth");
                OnRepeatOnDayOfMonthChanged();
            }
        }
        private Nullable<global::System.Int64> _RepeatOnDayOfMonth;
        partial void OnRepeatOnDayOfMonthChanging(Nullable<global::System.Int64> value);
        partial void OnRepeatOnDayOfMonthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RepeatOnMonth
        {
            get
            {
                return _RepeatOnMonth;
            }
            set
            {
                OnRepeatOnMonthChanging(value);
                ReportPropertyChanging("RepeatOnMonth");
                _RepeatOnMonth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RepeatOnMonth");
                OnRepeatOnMonthChanged();
            }
        }
        private Nullable<global::System.Int64> _RepeatOnMonth;
        partial void OnRepeatOnMonthChanging(Nullable<global::System.Int64> value);
        partial void OnRepeatOnMonthChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Reminder")]
    public partial class Reminder : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Reminder object.
        /// </summary>
        /// <param name="reminderId">Initial value of ReminderId.</param>
        /// <param name="ticklerId">Initial value of TicklerId.</param>
        /// <param name="isActive">Initial value of IsActive.</param>
        /// <param name="reminderTime">Initial value of ReminderTime.</param>
        /// <param name="reminderTypeName">Initial value of ReminderTypeName.</param>
        public static Reminder CreateReminder(global::System.Int64 reminderId, global::System.Int64 ticklerId, global::System.Boolean isActive, global::System.DateTime reminderTime, global::System.String reminderTypeName)
        {
            Reminder reminder = new Reminder();
            reminder.ReminderId = reminderId;
            reminder.TicklerId = ticklerId;
            reminder.IsActive = isActive;
            reminder.ReminderTime = reminderTime;
            reminder.ReminderTypeName = reminderTypeName;
            return reminder;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 ReminderId
        {
            get
            {
                return _ReminderId;
            }
            set
            {
                if (_ReminderId != value)
                {
                    OnReminderIdChanging(value);
                    ReportPropertyChanging("ReminderId");
                    _ReminderId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ReminderId");
                    OnReminderIdChanged();
                }
            }
        }
        private global::System.Int64 _ReminderId;
        partial void OnReminderIdChanging(global::System.Int64 value);
        partial void OnReminderIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 TicklerId
        {
            get
            {
                return _TicklerId;
            }
            set
            {
                OnTicklerIdChanging(value);
                ReportPropertyChanging("TicklerId");
                _TicklerId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TicklerId");
                OnTicklerIdChanged();
            }
        }
        private global::System.Int64 _TicklerId;
        partial void OnTicklerIdChanging(global::System.Int64 value);
        partial void OnTicklerIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                OnIsActiveChanging(value);
                ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsActive");
                OnIsActiveChanged();
            }
        }
        private global::System.Boolean _IsActive;
        partial void OnIsActiveChanging(global::System.Boolean value);
        partial void OnIsActiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ReminderTime
        {
            get
            {
                return _ReminderTime;
            }
            set
            {
                OnReminderTimeChanging(value);
                ReportPropertyChanging("ReminderTime");
                _ReminderTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReminderTime");
                OnReminderTimeChanged();
            }
        }
        private global::System.DateTime _ReminderTime;
        partial void OnReminderTimeChanging(global::System.DateTime value);
        partial void OnReminderTimeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                OnTagChanging(value);
                ReportPropertyChanging("Tag");
                _Tag = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Tag");
                OnTagChanged();
            }
        }
        private global::System.String _Tag;
        partial void OnTagChanging(global::System.String value);
        partial void OnTagChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ReminderTypeName
        {
            get
            {
                return _ReminderTypeName;
            }
            set
            {
                OnReminderTypeNameChanging(value);
                ReportPropertyChanging("ReminderTypeName");
                _ReminderTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ReminderTypeName");
                OnReminderTypeNameChanged();
            }
        }
        private global::System.String _ReminderTypeName;
        partial void OnReminderTypeNameChanging(global::System.String value);
        partial void OnReminderTypeNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> ReminderQuantity
        {
            get
            {
                return _ReminderQuantity;
            }
            set
            {
                OnReminderQuantityChanging(value);
                ReportPropertyChanging("ReminderQuantity");
                _ReminderQuantity = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReminderQuantity");
                OnReminderQuantityChanged();
            }
        }
        private Nullable<global::System.Int64> _ReminderQuantity;
        partial void OnReminderQuantityChanging(Nullable<global::System.Int64> value);
        partial void OnReminderQuantityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReminderFrequency
        {
            get
            {
                return _ReminderFrequency;
            }
            set
            {
                OnReminderFrequencyChanging(value);
                ReportPropertyChanging("ReminderFrequency");
                _ReminderFrequency = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ReminderFrequency");
                OnReminderFrequencyChanged();
            }
        }
        private global::System.String _ReminderFrequency;
        partial void OnReminderFrequencyChanging(global::System.String value);
        partial void OnReminderFrequencyChanged();
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Reminder_0", "ReminderType")]
        public ReminderType ReminderType
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReminderType>("DrataVanModel.FK_Reminder_0", "ReminderType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReminderType>("DrataVanModel.FK_Reminder_0", "ReminderType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReminderType> ReminderTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReminderType>("DrataVanModel.FK_Reminder_0", "ReminderType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReminderType>("DrataVanModel.FK_Reminder_0", "ReminderType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Reminder_1", "Tickler")]
        public Tickler Tickler
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tickler>("DrataVanModel.FK_Reminder_1", "Tickler").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tickler>("DrataVanModel.FK_Reminder_1", "Tickler").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Tickler> TicklerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Tickler>("DrataVanModel.FK_Reminder_1", "Tickler");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Tickler>("DrataVanModel.FK_Reminder_1", "Tickler", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="ReminderType")]
    public partial class ReminderType : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ReminderType object.
        /// </summary>
        /// <param name="reminderTypeName">Initial value of ReminderTypeName.</param>
        public static ReminderType CreateReminderType(global::System.String reminderTypeName)
        {
            ReminderType reminderType = new ReminderType();
            reminderType.ReminderTypeName = reminderTypeName;
            return reminderType;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String ReminderTypeName
        {
            get
            {
                return _ReminderTypeName;
            }
            set
            {
                if (_ReminderTypeName != value)
                {
                    OnReminderTypeNameChanging(value);
                    ReportPropertyChanging("ReminderTypeName");
                    _ReminderTypeName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ReminderTypeName");
                    OnReminderTypeNameChanged();
                }
            }
        }
        private global::System.String _ReminderTypeName;
        partial void OnReminderTypeNameChanging(global::System.String value);
        partial void OnReminderTypeNameChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "FK_Reminder_0", "Reminder")]
        public EntityCollection<Reminder> Reminders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Reminder>("DrataVanModel.FK_Reminder_0", "Reminder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Reminder>("DrataVanModel.FK_Reminder_0", "Reminder", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Role")]
    public partial class Role : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Role object.
        /// </summary>
        /// <param name="roleId">Initial value of RoleId.</param>
        /// <param name="roleName">Initial value of RoleName.</param>
        public static Role CreateRole(global::System.Int64 roleId, global::System.String roleName)
        {
            Role role = new Role();
            role.RoleId = roleId;
            role.RoleName = roleName;
            return role;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                if (_RoleId != value)
                {
                    OnRoleIdChanging(value);
                    ReportPropertyChanging("RoleId");
                    _RoleId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleId");
                    OnRoleIdChanged();
                }
            }
        }
        private global::System.Int64 _RoleId;
        partial void OnRoleIdChanging(global::System.Int64 value);
        partial void OnRoleIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                OnRoleNameChanging(value);
                ReportPropertyChanging("RoleName");
                _RoleName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RoleName");
                OnRoleNameChanged();
            }
        }
        private global::System.String _RoleName;
        partial void OnRoleNameChanging(global::System.String value);
        partial void OnRoleNameChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DrataVanModel", "UserRole", "User")]
        public EntityCollection<User> Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("DrataVanModel.UserRole", "User");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("DrataVanModel.UserRole", "User", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="State")]
    public partial class State : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new State object.
        /// </summary>
        /// <param name="stateAbbreviation">Initial value of StateAbbreviation.</param>
        /// <param name="stateName">Initial value of StateName.</param>
        public static State CreateState(global::System.String stateAbbreviation, global::System.String stateName)
        {
            State state = new State();
            state.StateAbbreviation = stateAbbreviation;
            state.StateName = stateName;
            return state;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String StateAbbreviation
        {
            get
            {
                return _StateAbbreviation;
            }
            set
            {
                if (_StateAbbreviation != value)
                {
                    OnStateAbbreviationChanging(value);
                    ReportPropertyChanging("StateAbbreviation");
                    _StateAbbreviation = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("StateAbbreviation");
                    OnStateAbbreviationChanged();
                }
            }
        }
        private global::System.String _StateAbbreviation;
        partial void OnStateAbbreviationChanging(global::System.String value);
        partial void OnStateAbbreviationChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String StateName
        {
            get
            {
                return _StateName;
            }
            set
            {
                OnStateNameChanging(value);
                ReportPropertyChanging("StateName");
                _StateName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StateName");
                OnStateNameChanged();
            }
        }
        private global::System.String _StateName;
        partial void OnStateNameChanging(global::System.String value);
        partial void OnStateNameChanged();

        #endregion
    }

    #endregion
    
}
