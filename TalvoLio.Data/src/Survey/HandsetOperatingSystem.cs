/*
 * Entity Framework entity for a SurveyModel HandsetOperatingSystem row: a byte key and a required
 * name. Changes are reported through ReportPropertyChanging and ReportPropertyChanged, and the
 * object serializes through its data contract.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace TalvoLio.Data.Survey
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName = "SurveyModel", Name = "HandsetOperatingSystem")]
    public partial class HandsetOperatingSystem : EntityObject
    {
        /// <summary>
        /// A byte key limits the set to 256 ids, 0 through 255.
        /// </summary>
        private byte _Id;
        private string _Name;

        public static HandsetOperatingSystem CreateHandsetOperatingSystem(byte id, string name)
        {
            // Because the Id setter ignores equal values, passing id 0 raises no change events for
            // the key.
            return new HandsetOperatingSystem { Id = id, Name = name };
        }

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public byte Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false makes Name required, so a null assignment throws a
                // ConstraintException.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
    }
}
