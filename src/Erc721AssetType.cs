using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// This is an IDbEnum lookup for asset types. A type may belong to an AssetCollection or stand
    /// on its own.
    /// </summary>
    public class Erc721AssetType : DbObservableObject, IDbEnum
    {

        #region Public Properties

        /// <summary>
        /// PK on table
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// FK on the <see cref="AssetCollection"/> table (i.e. Wren).
        /// </summary>
        public Guid? AssetCollectionId
        {
            get { return _assetCollectionId; }
            // This is nullable, so a type does not have to belong to a collection. When it is
            // null, the AssetCollection navigation is also expected to be null.
            set { Set(() => AssetCollectionId, ref _assetCollectionId, value); }
        }

        /// <summary>
        /// Friendly name for the entity.
        /// </summary>
        [StringLength(250)]
        public string DisplayName
        {
            get { return _displayName; }
            set { Set(() => DisplayName, ref _displayName, value); }
        }

        /// <summary>
        /// Helper text for what the entity represents.
        /// </summary>
        [StringLength(150)]
        public string Description
        {
            // The StringLength limit of 150 is shorter than the 250 allowed for the display name.
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        /// <summary>
        /// Controls determinance of the display order, seeding, exports, and imports.
        /// </summary>
        public int SortOrder
        {
            get { return _sortOrder; }
            // Display, seeding, export and import all follow this order. Changing the values
            // changes the order of those operations.
            set { Set(() => SortOrder, ref _sortOrder, value); }
        }

        /// <summary>
        /// Holds the enabled/disabled state of the field.
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }

        /// <summary>
        /// UTC DateTime that this entity was created.
        /// </summary>
        public DateTimeOffset DateCreated
        {
            get { return _dateCreated; }
            set { Set(() => DateCreated, ref _dateCreated, value); }
        }

        /// <summary>
        /// UTC DateTime that this entity was last updated.
        /// </summary>
        public DateTimeOffset? DateUpdated
        {
            get { return _dateUpdated; }
            set { Set(() => DateUpdated, ref _dateUpdated, value); }
        }

        #endregion

        #region Private Backing Fields

        private Guid? _assetCollectionId;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _description;
        private string _displayName;
        private Guid _id;
        private bool _isActive;
        private int _sortOrder;

        #endregion

        #region Navigation Properties

        public AssetCollection AssetCollection
        {
            get { return _assetCollection; }
            set { Set(() => AssetCollection, ref _assetCollection, value); }
        }

        public ObservableCollection<Erc721Asset> Erc721Assets
        {
            get { return _erc721Assets; }
            // This is the reverse side of Erc721Asset.AssetType. It stays null until it is loaded
            // or assigned.
            set { Set(() => Erc721Assets, ref _erc721Assets, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private AssetCollection _assetCollection;
        private ObservableCollection<Erc721Asset> _erc721Assets;

        #endregion
    }
}
