using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DrataVan.Model.Model
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="DrataVanModel", Name="Dictionary")]
    public class Dictionary : EntityObject
    {
        public static Dictionary CreateDictionary(string dictionaryId, string dictionaryStandardSingular, string dictionaryStandardPlural)
        {
            return new Dictionary()
            {
                DictionaryId = dictionaryId,
                DictionaryStandardSingular = dictionaryStandardSingular,
                DictionaryStandardPlural = dictionaryStandardPlural
            };
        }
        private string _DictionaryId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string DictionaryId
        {
            get
            {
                return _DictionaryId;
            }
            set
            {
                if (_DictionaryId != value)
                {
                    ReportPropertyChanging("DictionaryId");
                    _DictionaryId = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DictionaryId");
                }
            }
        }
        private string _DictionaryStandardSingular;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DictionaryStandardSingular
        {
            get
            {
                return _DictionaryStandardSingular;
            }
            set
            {
                ReportPropertyChanging("DictionaryStandardSingular");
                _DictionaryStandardSingular = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DictionaryStandardSingular");
            }
        }
        private string _DictionaryStandardPlural;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DictionaryStandardPlural
        {
            get
            {
                return _DictionaryStandardPlural;
            }
            set
            {
                ReportPropertyChanging("DictionaryStandardPlural");
                _DictionaryStandardPlural = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DictionaryStandardPlural");
            }
        }
        private string _DictionaryCustomSingular;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DictionaryCustomSingular
        {
            get
            {
                return _DictionaryCustomSingular;
            }
            set
            {
                ReportPropertyChanging("DictionaryCustomSingular");
                _DictionaryCustomSingular = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DictionaryCustomSingular");
            }
        }
        private string _DictionaryCustomPlural;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DictionaryCustomPlural
        {
            get
            {
                return _DictionaryCustomPlural;
            }
            set
            {
                ReportPropertyChanging("DictionaryCustomPlural");
                _DictionaryCustomPlural = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DictionaryCustomPlural");
            }
        }
    }
}
