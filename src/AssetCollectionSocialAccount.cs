/*
 * Attaches a social account entry to one asset collection, typed by a SocialAccountType key, with
 * a stored address string, a description and the usual active and audit fields. Both foreign keys
 * are non-nullable Guids, and each has a matching navigation property that is stored separately.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;


namespace GarroLio.Lunar.Core
{
    public class AssetCollectionSocialAccount : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {
        #region Private Members

        private Guid _assetCollectionId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _description;
        private Guid _id;
        private bool _isActive;
        private Guid _socialAccountTypeId;
        private Guid? _updatedById;
        private string _walletAddress;
        private AssetCollection _assetCollection;
        private SocialAccountType _socialAccountType;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }
        public Guid AssetCollectionId { get => _assetCollectionId; set => Set(() => AssetCollectionId, ref _assetCollectionId, value); }
        /// <summary>
        /// Non-nullable, so a new instance reads Guid.Empty until a type is chosen; the
        /// SocialAccountType object is not looked up from it.
        /// </summary>
        public Guid SocialAccountTypeId { get => _socialAccountTypeId; set => Set(() => SocialAccountTypeId, ref _socialAccountTypeId, value); }

        /// <summary>
        /// Stored under the name WalletAddress and capped at 250 characters, the same limit as
        /// Description.
        /// </summary>
        [StringLength(250)]
        public string WalletAddress { get => _walletAddress; set => Set(() => WalletAddress, ref _walletAddress, value); }

        [StringLength(250)]
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }
        /// <summary>
        /// IsActive defaults to false, so a freshly constructed entry is inactive until set.
        /// </summary>
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        public Guid CreatedById { get => _createdById; set => Set(() => CreatedById, ref _createdById, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        public Guid? UpdatedById { get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }
        /// <summary>
        /// Both navigation references go through Set like the scalar fields; replacing one does not
        /// change AssetCollectionId or SocialAccountTypeId.
        /// </summary>
        public AssetCollection AssetCollection { get => _assetCollection; set => Set(() => AssetCollection, ref _assetCollection, value); }
        public SocialAccountType SocialAccountType { get => _socialAccountType; set => Set(() => SocialAccountType, ref _socialAccountType, value); }

        #endregion
    }
}
