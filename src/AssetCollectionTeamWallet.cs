/*
 * Records a team wallet for an asset collection on a specific chain, classified by a
 * TeamWalletType and flagged as circulating or not. Unlike AssetCollectionExchangePair, the chain
 * key here is a required Guid, so every wallet row carries three non-nullable foreign keys. Keys
 * and navigation objects are separate properties, each stored through the inherited Set helper.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;



namespace GarroLio.Lunar.Core
{
    public class AssetCollectionTeamWallet : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {
        #region Private Members

        private Guid _assetCollectionChainId;
        private Guid _assetCollectionId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _description;
        private Guid _id;
        private bool _isActive;
        private bool _isCirculating;
        private Guid _teamWalletTypeId;
        private Guid? _updatedById;
        private string _walletAddress;
        private AssetCollection _assetCollection;
        private AssetCollectionChain _assetCollectionChain;
        private TeamWalletType _teamWalletType;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }
        public Guid AssetCollectionId { get => _assetCollectionId; set => Set(() => AssetCollectionId, ref _assetCollectionId, value); }
        /// <summary>
        /// Required chain key; a new instance holds Guid.Empty here until it is assigned.
        /// </summary>
        public Guid AssetCollectionChainId { get => _assetCollectionChainId; set => Set(() => AssetCollectionChainId, ref _assetCollectionChainId, value); }
        public Guid TeamWalletTypeId { get => _teamWalletTypeId; set => Set(() => TeamWalletTypeId, ref _teamWalletTypeId, value); }

        /// <summary>
        /// Same 250-character StringLength cap as Description; an empty string passes since its
        /// length is zero.
        /// </summary>
        [StringLength(250)]
        public string WalletAddress { get => _walletAddress; set => Set(() => WalletAddress, ref _walletAddress, value); }

        [StringLength(250)]
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }
        /// <summary>
        /// IsCirculating is separate from IsActive; both start false, and this class ties neither
        /// value to the other.
        /// </summary>
        public bool IsCirculating { get => _isCirculating; set => Set(() => IsCirculating, ref _isCirculating, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        public Guid CreatedById { get => _createdById; set => Set(() => CreatedById, ref _createdById, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        public Guid? UpdatedById { get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }
        /// <summary>
        /// Three navigation references mirror the three keys above; assigning AssetCollectionChain
        /// does not update AssetCollectionChainId, so callers that change one must set both.
        /// </summary>
        public AssetCollectionChain AssetCollectionChain { get => _assetCollectionChain; set => Set(() => AssetCollectionChain, ref _assetCollectionChain, value); }
        public AssetCollection AssetCollection { get => _assetCollection; set => Set(() => AssetCollection, ref _assetCollection, value); }
        public TeamWalletType TeamWalletType { get => _teamWalletType; set => Set(() => TeamWalletType, ref _teamWalletType, value); }

        #endregion
    }
}
