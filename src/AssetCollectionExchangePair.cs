/*
 * Describes a trading pair listed on one exchange, naming a second token by display name, short
 * name and contract address, plus the pair's own address. The exchange link is a non-nullable Guid
 * while the chain link is nullable, so a pair can exist without a chain. Each key sits beside its
 * navigation object, and the two are set independently.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;



namespace GarroLio.Lunar.Core
{
    public class AssetCollectionExchangePair : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {
        #region Private Members

        private Guid? _assetCollectionChainId;
        private Guid _assetCollectionExchangeId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private Guid _id;
        private bool _isActive;
        private string _pairAddress;
        private string _token2ContractAddress;
        private string _token2DisplayName;
        private string _token2ShortName;
        private Guid? _updatedById;
        private AssetCollectionChain _chain;
        private AssetCollectionExchange _exchange;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }
        public Guid AssetCollectionExchangeId { get => _assetCollectionExchangeId; set => Set(() => AssetCollectionExchangeId, ref _assetCollectionExchangeId, value); }
        /// <summary>
        /// Nullable, unlike AssetCollectionExchangeId, so a pair need not name a chain; Chain is
        /// held separately and is not cleared when this is set to null.
        /// </summary>
        public Guid? AssetCollectionChainId { get => _assetCollectionChainId; set => Set(() => AssetCollectionChainId, ref _assetCollectionChainId, value); }

        [StringLength(250)]
        public string Token2DisplayName { get => _token2DisplayName; set => Set(() => Token2DisplayName, ref _token2DisplayName, value); }

        /// <summary>
        /// The tightest limit in this class, 10 characters against 250 for the other text fields;
        /// an 11-character symbol fails validation while null passes.
        /// </summary>
        [StringLength(10)]
        public string Token2ShortName { get => _token2ShortName; set => Set(() => Token2ShortName, ref _token2ShortName, value); }

        [StringLength(250)]
        public string Token2ContractAddress { get => _token2ContractAddress; set => Set(() => Token2ContractAddress, ref _token2ContractAddress, value); }

        [StringLength(250)]
        public string PairAddress { get => _pairAddress; set => Set(() => PairAddress, ref _pairAddress, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        public Guid CreatedById { get => _createdById; set => Set(() => CreatedById, ref _createdById, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        public Guid? UpdatedById { get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }

        /// <summary>
        /// Chain may be null alongside a null AssetCollectionChainId, so code reading it must allow
        /// for that.
        /// </summary>
        public AssetCollectionChain Chain { get => _chain; set => Set(() => Chain, ref _chain, value); }
        public AssetCollectionExchange Exchange { get => _exchange; set => Set(() => Exchange, ref _exchange, value); }

        #endregion
    }
}
