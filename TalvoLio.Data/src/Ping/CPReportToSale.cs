/*
 * Maps PingModel's CPReportToSale entity, a row that holds a CPReport ID and a sale ID as plain
 * integers next to its own key and a MigrateLevel byte. No navigation property is declared, so
 * code that joins it to a CPReport must match CPReportID against CPReport.ID itself. New instances
 * come from CreateCPReportToSale, and after that each setter reports its change to Entity
 * Framework's tracker.
 */
namespace TalvoLio.Data.Ping {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="CPReportToSale")]
    public class CPReportToSale : EntityObject {
        /// <summary>
        /// All four properties are non-nullable, so the factory sets every one and none is left at
        /// a default.
        /// </summary>
        public static CPReportToSale CreateCPReportToSale(int id, int cPReportID, int saleID, byte migrateLevel) {
            CPReportToSale cPReportToSale = new CPReportToSale();
            cPReportToSale.ID = id;
            cPReportToSale.CPReportID = cPReportID;
            cPReportToSale.SaleID = saleID;
            cPReportToSale.MigrateLevel = migrateLevel;
            return cPReportToSale;
        }

        private int _ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ID {
            get {
                return _ID;
            }
            set {
                // A same-value assignment of the key is skipped, so no change is reported for it.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        private int _CPReportID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int CPReportID {
            get {
                return _CPReportID;
            }
            // CPReportID has no foreign-key check in this class, so any int is stored, including 0
            // or an ID with no matching CPReport.
            set {
                ReportPropertyChanging("CPReportID");
                _CPReportID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPReportID");
            }
        }

        private int _SaleID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int SaleID {
            get {
                return _SaleID;
            }
            set {
                ReportPropertyChanging("SaleID");
                _SaleID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SaleID");
            }
        }

        private byte _MigrateLevel;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte MigrateLevel {
            get {
                return _MigrateLevel;
            }
            set {
                ReportPropertyChanging("MigrateLevel");
                _MigrateLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MigrateLevel");
            }
        }
    }
}
