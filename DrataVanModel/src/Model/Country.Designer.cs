using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DrataVan.Model.Model
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DrataVanModel", Name="Country")]
    public class Country : EntityObject
    {
        public static Country CreateCountry(long countryId, string countryName)
        {
            return new Country()
            {
                CountryId = countryId,
                CountryName = countryName
            };
        }
        private long _CountryId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long CountryId
        {
            get
            {
                return _CountryId;
            }
            set
            {
                if (_CountryId != value)
                {
                    ReportPropertyChanging("CountryId");
                    _CountryId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CountryId");
                }
            }
        }
        private string _CountryName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                ReportPropertyChanging("CountryName");
                _CountryName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CountryName");
            }
        }
    }
}
