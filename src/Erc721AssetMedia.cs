/*
 * Links one Erc721Asset to one AssetCollectionChainMedia row, storing both keys with an active
 * flag, the creating user's id and the creation time. Properties write their private fields
 * through DbObservableObject's Set. The Media and Erc721Assets navigation properties hold the
 * objects behind AssetCollectionChainMediaId and Erc721AssetId.
 */
using CloudNimble.EasyAF.Core;
using System;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// It implements only the created-side audit interfaces, so unlike Erc721Asset it has no
    /// DateUpdated field.
    /// </summary>
    public class Erc721AssetMedia : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>
    {

        #region Public Properties

        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// FK on the Erc721Assets table.
        /// </summary>
        public Guid Erc721AssetId
        {
            get { return _erc721AssetId; }
            set { Set(() => Erc721AssetId, ref _erc721AssetId, value); }
        }

        /// <summary>
        /// FK on the AssetCollectionChainMedia table.
        /// </summary>
        public Guid AssetCollectionChainMediaId
        {
            get { return _assetCollectionChainMediaId; }
            set { Set(() => AssetCollectionChainMediaId, ref _assetCollectionChainMediaId, value); }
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
        /// The <see cref="CloudNimble.EasyAF.Identity.User"/> that created this entity.
        /// </summary>
        public Guid CreatedById
        {
            get { return _createdById; }
            set { Set(() => CreatedById, ref _createdById, value); }
        }

        /// <summary>
        /// UTC DateTime that this entity was created.
        /// </summary>
        public DateTimeOffset DateCreated
        {
            get { return _dateCreated; }
            set { Set(() => DateCreated, ref _dateCreated, value); }
        }

        #endregion

        #region Private Backing Fields

        private Guid _assetCollectionChainMediaId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private Guid _erc721AssetId;
        private Guid _id;
        /// <summary>
        /// Each field starts at its type's default, so IsActive reads false until a setter assigns
        /// it.
        /// </summary>
        private bool _isActive;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This is the object form of AssetCollectionChainMediaId. Setting one does not update the
        /// other.
        /// </summary>
        public AssetCollectionChainMedia Media
        {
            get { return _media; }
            set { Set(() => Media, ref _media, value); }
        }

        /// <summary>
        /// Its type is a single Erc721Asset, the other end of the AssetMedia collection on
        /// Erc721Asset. It is separate from Erc721AssetId, so changing one does not change the
        /// other.
        /// </summary>
        public Erc721Asset Erc721Assets
        {
            get { return _erc721Assets; }
            set { Set(() => Erc721Assets, ref _erc721Assets, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private AssetCollectionChainMedia _media;
        private Erc721Asset _erc721Assets;


        #endregion
    }
}
