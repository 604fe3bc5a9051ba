#pragma warning disable 1591

namespace DrataVan.Model.Model
{
    #region Contexts
    #endregion

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="UserOption")]
    public partial class UserOption : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new UserOption object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="value">Initial value of the Value property.</param>
        /// <param name="userOptionId">Initial value of the UserOptionId property.</param>
        public static UserOption CreateUserOption(global::System.String userId, global::System.String name, global::System.String value, global::System.String userOptionId)
        {
            return new UserOption {UserId = userId, Name = name, Value = value, UserOptionId = userOptionId};
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the UserId property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                this.ReportPropertyChanging("UserId");
                this._UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the Name property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                this._Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the Description property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Description
        {
            get
            {
                return this._Description;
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
        /// <returns>The current value of the Value property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                this._Value = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Value");
            }
        }
        private global::System.String _Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the UserOptionId property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String UserOptionId
        {
            get
            {
                return this._UserOptionId;
            }
            set
            {
                if (this._UserOptionId != value)
                {
                    this.ReportPropertyChanging("UserOptionId");
                    this._UserOptionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("UserOptionId");
                }
            }
        }
        private global::System.String _UserOptionId;

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Version")]
    public partial class Version : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Version object.
        /// </summary>
        /// <param name="versionId">Initial value of the VersionId property.</param>
        /// <param name="majorVersion">Initial value of the MajorVersion property.</param>
        /// <param name="minorVersion">Initial value of the MinorVersion property.</param>
        /// <param name="buildNumber">Initial value of the BuildNumber property.</param>
        /// <param name="revision">Initial value of the Revision property.</param>
        public static Version CreateVersion(global::System.Int64 versionId, global::System.Int64 majorVersion, global::System.Int64 minorVersion, global::System.Int64 buildNumber, global::System.Int64 revision)
        {
            return new Version {VersionId = versionId, MajorVersion = majorVersion, MinorVersion = minorVersion, BuildNumber = buildNumber, Revision = revision};
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the VersionId property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 VersionId
        {
            get
            {
                return this._VersionId;
            }
            set
            {
                if (this._VersionId != value)
                {
                    this.ReportPropertyChanging("VersionId");
                    this._VersionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("VersionId");
                }
            }
        }
        private global::System.Int64 _VersionId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the MajorVersion property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 MajorVersion
        {
            get
            {
                return this._MajorVersion;
            }
            set
            {
                this.ReportPropertyChanging("MajorVersion");
                this._MajorVersion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MajorVersion");
            }
        }
        private global::System.Int64 _MajorVersion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the MinorVersion property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 MinorVersion
        {
            get
            {
                return this._MinorVersion;
            }
            set
            {
                this.ReportPropertyChanging("MinorVersion");
                this._MinorVersion = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MinorVersion");
            }
        }
        private global::System.Int64 _MinorVersion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the BuildNumber property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 BuildNumber
        {
            get
            {
                return this._BuildNumber;
            }
            set
            {
                this.ReportPropertyChanging("BuildNumber");
                this._BuildNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BuildNumber");
            }
        }
        private global::System.Int64 _BuildNumber;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <returns>The current value of the Revision property.</returns>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 Revision
        {
            get
            {
                return this._Revision;
            }
            set
            {
                this.ReportPropertyChanging("Revision");
                this._Revision = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Revision");
            }
        }
        private global::System.Int64 _Revision;

    }

    #endregion

    #region ComplexTypes

    #endregion

    #region Other

    #endregion

}
#pragma warning restore 1591
