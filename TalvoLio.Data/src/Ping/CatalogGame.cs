/*
 * Maps a CatalogGame row of PingModel, an ID key plus CatlgID, ContentID and Pos, as an Entity
 * Framework EntityObject with no navigation properties and no nullable columns. The ids are plain
 * int columns, not associations, so nothing here loads or checks the rows they name.
 * CreateCatalogGame sets all four values through the change-tracked setters.
 */
namespace TalvoLio.Data.Ping
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PingModel", Name="CatalogGame")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CatalogGame : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CatalogGame object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="catlgID">Initial value of the CatlgID property.</param>
        /// <param name="contentID">Initial value of the ContentID property.</param>
        /// <param name="pos">Initial value of the Pos property.</param>
        public static CatalogGame CreateCatalogGame(int id, int catlgID, int contentID, short pos)
        {
            // pos is a short, so it holds -32768 to 32767; the factory passes it straight to the
            // Pos setter without any range or ordering check.
            CatalogGame catalogGame = new CatalogGame();
            catalogGame.ID = id;
            catalogGame.CatlgID = catlgID;
            catalogGame.ContentID = contentID;
            catalogGame.Pos = pos;
            return catalogGame;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Repeated key values are skipped with no notifications, unlike the three other
                // setters.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
    
        /// <summary>
        /// CatlgID and ContentID are stored as given; the setters check neither that they are
        /// positive nor that matching rows exist.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int CatlgID
        {
            get
            {
                return _CatlgID;
            }
            set
            {
                this.ReportPropertyChanging("CatlgID");
                _CatlgID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CatlgID");
            }
        }
        private int _CatlgID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ContentID
        {
            get
            {
                return _ContentID;
            }
            set
            {
                this.ReportPropertyChanging("ContentID");
                _ContentID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ContentID");
            }
        }
        private int _ContentID;
    
        /// <summary>
        /// Nothing here checks Pos for uniqueness, so two CatalogGame entities with equal CatlgID
        /// and Pos are both accepted by this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public short Pos
        {
            get
            {
                return _Pos;
            }
            set
            {
                this.ReportPropertyChanging("Pos");
                _Pos = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Pos");
            }
        }
        private short _Pos;

        #endregion
    }
}
