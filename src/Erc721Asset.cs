using CloudNimble.EasyAF.Core;
using GarroLio.Lunar.Core.Models;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// Defines an ERC 721 NFT asset.
    /// </summary>
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    public class Erc721Asset : DbObservableObject, IHasStatus<AssetStatusType>, IIdentifiable<Guid>, ICreatedAuditable, IUpdatedAuditable
    {

        #region Private Properties

        /// <summary>
        /// Holds the parsed form of Metadata. It is filled the first time the getter runs and is
        /// reused until Metadata changes.
        /// </summary>
        private StructuredMetadata structuredMetadata;

        /// <summary>
        /// Lookups are case-insensitive here, and serialization writes indented JSON.
        /// </summary>
        private JsonSerializerOptions jsonOptions = new() { WriteIndented = true, PropertyNameCaseInsensitive = true };

        /// <summary>
        /// If a navigation property is not loaded, the debugger shows the raw Guid key in place of
        /// its display name.
        /// </summary>
        internal string DebuggerDisplay => $"BlockchainId: {BlockchainId}, Crystal: {AssetType?.DisplayName ?? AssetTypeId.ToString()}. StatusType: {StatusType?.DisplayName ?? StatusTypeId.ToString()}";

        #endregion

        /// <summary>
        /// A strongly typed version of the Metadata property.
        /// </summary>
        [JsonIgnore]
        public StructuredMetadata StructuredMetadata
        {
            get
            {
                // Parsing happens once per value of Metadata; setting Metadata resets this cache.
                if (structuredMetadata == null)
                {
                    try
                    {
                        // This throws when Metadata is null or not valid JSON, or is the JSON
                        // literal null, and the catch below handles that case.
                        structuredMetadata = JsonSerializer.Deserialize<StructuredMetadata>(Metadata, jsonOptions) ?? throw new JsonException();
                    }
                    catch
                    {
                        // When parsing fails, an empty object with an empty Attributes list takes
                        // its place, so callers never get a parse error from this property.
                        // Metadata itself is left unchanged.
                        structuredMetadata = new StructuredMetadata()
                        {
                            Attributes = new(),
                        };
                    }
                    // This gives the metadata object a link back to the asset that owns it.
                    structuredMetadata.Erc721Asset = this;
                }
                return structuredMetadata;
            }
            set
            {
                // Metadata is written before the cache is set, so the stored JSON and the cached
                // object match. Passing null produces the JSON text "null", and the next line's
                // dereference then fails.
                Metadata = JsonSerializer.Serialize(value, jsonOptions);
                structuredMetadata = value;
                structuredMetadata.Erc721Asset = this;
            }
        }

        #region Public Properties

        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// The <see cref="AssetCollection"/> in Hardhat that was used to mint the asset.
        /// </summary>
        public Guid AssetCollectionChainId
        {
            get { return _assetCollectionChainId; }
            set { Set(() => AssetCollectionChainId, ref _assetCollectionChainId, value); }
        }

        public Guid AssetTypeId
        {
            get { return _assetTypeId; }
            set { Set(() => AssetTypeId, ref _assetTypeId, value); }
        }

        /// <summary>
        /// The <see cref="AssetSale"/> that's associated with the asset.
        /// </summary>
        public Guid? AssetSaleId
        {
            get { return _assetSaleId; }
            set { Set(() => AssetSaleId, ref _assetSaleId, value); }
        }

        /// <summary>
        /// The ID of the NFT on the blockchain.
        /// </summary>
        public long BlockchainId
        {
            get { return _blockchainId; }
            // This is a 64-bit signed value. Token IDs above long.MaxValue cannot be stored in it.
            set { Set(() => BlockchainId, ref _blockchainId, value); }
        }

        /// <summary>
        /// Defines a JSON property bag that matches the
        ///  guidelines at https://docs.opensea.io/docs/metadata-standards.
        /// </summary>
        public string Metadata
        {
            // Setting this to a new value clears the cached StructuredMetadata.
            get { return _metadata; }
            set { if (Set(() => Metadata, ref _metadata, value)) structuredMetadata = null; }
        }

        /// <summary>
        /// Temporary field to indicate if the image needs to still be generated by EthereumExtraction.
        /// </summary>
        public bool NeedsGeneration
        {
            get { return _needsGeneration; }
            set { Set(() => NeedsGeneration, ref _needsGeneration, value); }
        }

        public Guid StatusTypeId
        {
            get { return _statusTypeId; }
            set { Set(() => StatusTypeId, ref _statusTypeId, value); }
        }

        public Guid? MintedByUserWalletId
        {
            get { return _mintedByUserWalletId; }
            set { Set(() => MintedByUserWalletId, ref _mintedByUserWalletId, value); }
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

        private Guid _assetCollectionChainId;
        private Guid? _assetSaleId;
        private Guid _assetTypeId;
        private long _blockchainId;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private Guid _id;
        private string _metadata;
        private Guid? _mintedByUserWalletId;
        private bool _needsGeneration;
        private Guid _statusTypeId;

        #endregion

        #region Navigation Properties

        public AssetCollectionChain AssetCollectionChain
        {
            get { return _assetCollectionChain; }
            set { Set(() => AssetCollectionChain, ref _assetCollectionChain, value); }
        }

        public ObservableCollection<Erc721AssetMedia> AssetMedia
        {
            get { return _assetMedia; }
            set { Set(() => AssetMedia, ref _assetMedia, value); }
        }

        public AssetSale AssetSale
        {
            get { return _assetSale; }
            set { Set(() => AssetSale, ref _assetSale, value); }
        }

        public Erc721AssetType AssetType
        {
            get { return _assetType; }
            set { Set(() => AssetType, ref _assetType, value); }
        }

        public ObservableCollection<Erc721AssetTransactionDetails> Erc721AssetTransactionDetails
        {
            get { return _erc721AssetTransactionDetails; }
            set { Set(() => Erc721AssetTransactionDetails, ref _erc721AssetTransactionDetails, value); }
        }

        public UserWallet MintedByUserWallet
        {
            get { return _mintedByUserWallet; }
            set { Set(() => MintedByUserWallet, ref _mintedByUserWallet, value); }
        }

        public AssetStatusType StatusType
        {
            get { return _statusType; }
            set { Set(() => StatusType, ref _statusType, value); }
        }

        public ObservableCollection<UserWalletErc721Asset> UserWalletErc721Assets
        {
            get { return _userWalletErc721Assets; }
            set { Set(() => UserWalletErc721Assets, ref _userWalletErc721Assets, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private AssetCollectionChain _assetCollectionChain;
        private ObservableCollection<Erc721AssetMedia> _assetMedia;
        private AssetSale _assetSale;
        private Erc721AssetType _assetType;
        private ObservableCollection<Erc721AssetTransactionDetails> _erc721AssetTransactionDetails;
        private UserWallet _mintedByUserWallet;
        private AssetStatusType _statusType;
        private ObservableCollection<UserWalletErc721Asset> _userWalletErc721Assets;

        #endregion
    }
}
