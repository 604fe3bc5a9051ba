namespace DrataVan.Model
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName = "ParameterModel", Name = "Parameter")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class Parameter : EntityObject
    {
        #region Factory Method

        public static Parameter CreateParameter(long parameterId, string name, string description, string value, string type)
        {
            return new Parameter
                {
                    ParameterId = parameterId,
                    Name = name,
                    Description = description,
                    Value = value,
                    Type = type
                };
        }

        #endregion
        #region Primitive Properties

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public long ParameterId
        {
            get
            {
                return _ParameterId;
            }
            set
            {
                if (_ParameterId != value)
                {
                    ParameterIdChanging(value);
                    ReportPropertyChanging("ParameterId");
                    _ParameterId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ParameterId");
                    ParameterIdChanged();
                }
            }
        }
        private long _ParameterId;
        partial void ParameterIdChanging(long value);
        partial void ParameterIdChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                NameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                NameChanged();
            }
        }
        private string _Name;
        partial void NameChanging(string value);
        partial void NameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                DescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
                DescriptionChanged();
            }
        }
        private string _Description;
        partial void DescriptionChanging(string value);
        partial void DescriptionChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                ValueChanging(value);
                ReportPropertyChanging("Value");
                _Value = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Value");
                ValueChanged();
            }
        }
        private string _Value;
        partial void ValueChanging(string value);
        partial void ValueChanged();

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                TypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
                TypeChanged();
            }
        }
        private string _Type;
        partial void TypeChanging(string value);
        partial void TypeChanged();

        #endregion

    }
}
