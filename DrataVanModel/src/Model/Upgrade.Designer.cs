using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DrataVan.Model.Model
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DrataVanModel", Name="Upgrade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Upgrade : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Upgrade object.
        /// </summary>
        /// <param name="resourcePath">Initial value of the ResourcePath property.</param>
        /// <param name="upgradeId">Initial value of the UpgradeId property.</param>
        /// <param name="oldVersion">Initial value of the OldVersion property.</param>
        /// <param name="newVersion">Initial value of the NewVersion property.</param>
        /// <param name="createDate">Initial value of the CreateDate property.</param>
        public static Upgrade CreateUpgrade(global::System.String resourcePath, global::System.Int64 upgradeId, global::System.String oldVersion, global::System.String newVersion, global::System.DateTime createDate)
        {
            Upgrade upgrade = new Upgrade();
            upgrade.ResourcePath = resourcePath;
            upgrade.UpgradeId = upgradeId;
            upgrade.OldVersion = oldVersion;
            upgrade.NewVersion = newVersion;
            upgrade.CreateDate = createDate;
            return upgrade;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ResourcePath
        {
            get
            {
                return _ResourcePath;
            }
            set
            {
                OnResourcePathChanging(value);
                ReportPropertyChanging("ResourcePath");
                _ResourcePath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ResourcePath");
                OnResourcePathChanged();
            }
        }
        private global::System.String _ResourcePath;
        partial void OnResourcePathChanging(global::System.String value);
        partial void OnResourcePathChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UpgradeId
        {
            get
            {
                return _UpgradeId;
            }
            set
            {
                if (_UpgradeId != value)
                {
                    OnUpgradeIdChanging(value);
                    ReportPropertyChanging("UpgradeId");
                    _UpgradeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpgradeId");
                    OnUpgradeIdChanged();
                }
            }
        }
        private global::System.Int64 _UpgradeId;
        partial void OnUpgradeIdChanging(global::System.Int64 value);
        partial void OnUpgradeIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OldVersion
        {
            get
            {
                return _OldVersion;
            }
            set
            {
                OnOldVersionChanging(value);
                ReportPropertyChanging("OldVersion");
                _OldVersion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("OldVersion");
                OnOldVersionChanged();
            }
        }
        private global::System.String _OldVersion;
        partial void OnOldVersionChanging(global::System.String value);
        partial void OnOldVersionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NewVersion
        {
            get
            {
                return _NewVersion;
            }
            set
            {
                OnNewVersionChanging(value);
                ReportPropertyChanging("NewVersion");
                _NewVersion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NewVersion");
                OnNewVersionChanged();
            }
        }
        private global::System.String _NewVersion;
        partial void OnNewVersionChanging(global::System.String value);
        partial void OnNewVersionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                OnCreateDateChanging(value);
                ReportPropertyChanging("CreateDate");
                _CreateDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreateDate");
                OnCreateDateChanged();
            }
        }
        private global::System.DateTime _CreateDate;
        partial void OnCreateDateChanging(global::System.DateTime value);
        partial void OnCreateDateChanged();

        #endregion

    }
}
