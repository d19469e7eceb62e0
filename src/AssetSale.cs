/*
 * Defines one sale on a chain: its type, start time, allocation, optional mint price, per-wallet
 * purchase limit and visibility, with allowlists and ERC-721 assets gathered beneath it. Scalar
 * values and the two single references go through Set one property at a time, and the two child
 * lists are ObservableCollection instances that begin null. The class stores each number as given,
 * with no bounds between them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;


namespace GarroLio.Lunar.Core
{
    public class AssetSale : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, IHumanReadable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {
        #region Private Members

        private int _allocation;
        private Guid _assetCollectionChainId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateStarts;
        private DateTimeOffset? _dateUpdated;
        private string _displayName;
        private Guid _id;
        private bool _isActive;
        private bool _isVisible;
        private int _maxPurchasePerWallet;
        private decimal? _mintPrice;
        private Guid _saleTypeId;
        private Guid? _updatedById;
        private ObservableCollection<AssetAllowlist> _assetAllowlists;
        private AssetCollectionChain _assetCollectionChain;
        private ObservableCollection<Erc721Asset> _erc721Assets;
        private SaleType _saleType;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }
        public Guid AssetCollectionChainId { get => _assetCollectionChainId; set => Set(() => AssetCollectionChainId, ref _assetCollectionChainId, value); }
        public Guid SaleTypeId { get => _saleTypeId; set => Set(() => SaleTypeId, ref _saleTypeId, value); }
        
        [StringLength(250)]
        public string DisplayName { get => _displayName; set => Set(() => DisplayName, ref _displayName, value); }
        /// <summary>
        /// Nullable, so a sale can exist with no start time, while DateCreated beside it cannot be
        /// null.
        /// </summary>
        public DateTimeOffset? DateStarts { get => _dateStarts; set => Set(() => DateStarts, ref _dateStarts, value); }
        /// <summary>
        /// Plain int with no range attribute, so zero or negative values are stored as given.
        /// </summary>
        public int Allocation { get => _allocation; set => Set(() => Allocation, ref _allocation, value); }
        /// <summary>
        /// decimal? separates no price (null) from a price of 0m, which a plain decimal would
        /// merge.
        /// </summary>
        public decimal? MintPrice { get => _mintPrice; set => Set(() => MintPrice, ref _mintPrice, value); }
        /// <summary>
        /// Also an unchecked int; for example 5 here with an Allocation of 3 is accepted by this
        /// class.
        /// </summary>
        public int MaxPurchasePerWallet { get => _maxPurchasePerWallet; set => Set(() => MaxPurchasePerWallet, ref _maxPurchasePerWallet, value); }
        /// <summary>
        /// IsVisible and IsActive are independent flags, both false on a new instance.
        /// </summary>
        public bool IsVisible { get => _isVisible; set => Set(() => IsVisible, ref _isVisible, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        public Guid CreatedById { get => _createdById; set => Set(() => CreatedById, ref _createdById, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        public Guid? UpdatedById { get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }
        public AssetCollectionChain AssetCollectionChain { get => _assetCollectionChain; set => Set(() => AssetCollectionChain, ref _assetCollectionChain, value); }
        public SaleType SaleType { get => _saleType; set => Set(() => SaleType, ref _saleType, value); }
        /// <summary>
        /// Both child lists start null; replacing a list goes through Set, but Add or Remove on it
        /// bypasses this setter and is reported only through the collection's own CollectionChanged
        /// event.
        /// </summary>
        public ObservableCollection<AssetAllowlist> AssetAllowlists 
        {
            get => _assetAllowlists;
            set => Set(() => AssetAllowlists, ref _assetAllowlists, value);
        }
        public ObservableCollection<Erc721Asset> Erc721Assets 
        {
            get => _erc721Assets;
            set => Set(() => Erc721Assets, ref _erc721Assets, value);
        }

        #endregion
    }
}
