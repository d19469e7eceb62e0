/*
 * Describes one blockchain network as a database row: its numeric ChainId, display and short
 * names, primary and backup RPC endpoints, explorer link, sort position, MainNet and active flags,
 * and creation and update times. Each public property reads a private backing field and writes
 * through the base class's Set helper. SupportedChainId holds the parent SupportedChain's key and
 * the SupportedChain property holds that object, while AssetCollectionChains and
 * TransactionDetails hold related rows as observable collections.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// Like ChainType and Erc721AssetType, which also implement IDbEnum, it carries Id,
    /// DisplayName, SortOrder, IsActive, DateCreated and DateUpdated.
    /// </summary>
    public class ChainNetwork : DbObservableObject, IDbEnum
    {

        #region Properties

        /// <summary>
        /// PK on table.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            // The lambda passes Set the property itself, so Set knows which property changed.
            // Every setter below uses this pattern, and writing a backing field directly would
            // skip whatever Set does.
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// FK on SupportedChain table (CoboSupportedChain, currently).
        /// </summary>
        public Guid SupportedChainId
        {
            get { return _supportedChainId; }
            set { Set(() => SupportedChainId, ref _supportedChainId, value); }
        }

        /// <summary>
        /// ChainId of the chain network.
        /// </summary>
        public int ChainId
        {
            get { return _chainId; }
            set { Set(() => ChainId, ref _chainId, value); }
        }

        /// <summary>
        /// Display name
        /// </summary>
        [StringLength(250)]
        public string DisplayName
        {
            get { return _displayName; }
            set { Set(() => DisplayName, ref _displayName, value); }
        }

        /// <summary>
        /// Short name
        /// </summary>
        [StringLength(15)]
        public string ShortName
        {
            // Set does not enforce the 15-character StringLength limit. A longer value is stored
            // here and only fails when DataAnnotations validation runs.
            get { return _shortName; }
            set { Set(() => ShortName, ref _shortName, value); }
        }

        /// <summary>
        /// Primary RPC URL.
        /// </summary>
        [StringLength(255)]
        public string PrimaryRpcUrl
        {
            // The 255-character limit works the same way here and on the other URL properties: it
            // is checked by validation, not by the setter.
            get { return _primaryRpcUrl; }
            set { Set(() => PrimaryRpcUrl, ref _primaryRpcUrl, value); }
        }

        /// <summary>
        /// Backup RPC URL.
        /// </summary>
        [StringLength(255)]
        public string BackupRpcUrl
        {
            get { return _backupRpcUrl; }
            set { Set(() => BackupRpcUrl, ref _backupRpcUrl, value); }
        }

        /// <summary>
        /// Explorer URL.
        /// </summary>
        [StringLength(255)]
        public string ExplorerUrl
        {
            get { return _explorerUrl; }
            set { Set(() => ExplorerUrl, ref _explorerUrl, value); }
        }

        /// <summary>
        /// Controls display sorting and order of operations.
        /// </summary>
        public int SortOrder
        {
            get { return _sortOrder; }
            set { Set(() => SortOrder, ref _sortOrder, value); }
        }

        /// <summary>
        /// Whether or not this is a MainNet blockchain.
        /// </summary>
        public bool IsMainNet
        {
            get { return _isMainNet; }
            set { Set(() => IsMainNet, ref _isMainNet, value); }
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
            // DateUpdated is nullable, unlike DateCreated, so a row that has never been updated
            // can leave it empty.
            get { return _dateUpdated; }
            set { Set(() => DateUpdated, ref _dateUpdated, value); }
        }

        #endregion

        #region Private Backing Fields

        /// <summary>
        /// Each field starts at its type's default (null strings, zero numbers, false flags) until
        /// a setter assigns it.
        /// </summary>
        private string _backupRpcUrl;
        private int _chainId;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _displayName;
        private string _explorerUrl;
        private Guid _id;
        private bool _isActive;
        private bool _isMainNet;
        private string _primaryRpcUrl;
        private string _shortName;
        private int _sortOrder;
        private Guid _supportedChainId;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No constructor or initializer creates this collection, so it stays null until something
        /// assigns one. Callers must check for null before adding items.
        /// </summary>
        public ObservableCollection<AssetCollectionChain> AssetCollectionChains
        {
            get { return _assetCollectionChains; }
            set { Set(() => AssetCollectionChains, ref _assetCollectionChains, value); }
        }

        /// <summary>
        /// This is the object form of SupportedChainId. Nothing in this class keeps the two in
        /// step, so setting only one leaves them out of agreement.
        /// </summary>
        public SupportedChain SupportedChain
        {
            get { return _supportedChain; }
            set { Set(() => SupportedChain, ref _supportedChain, value); }
        }

        public ObservableCollection<TransactionDetails> TransactionDetails
        {
            get { return _transactionDetails; }
            set { Set(() => TransactionDetails, ref _transactionDetails, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private ObservableCollection<AssetCollectionChain> _assetCollectionChains;
        private SupportedChain _supportedChain;
        private ObservableCollection<TransactionDetails> _transactionDetails;

        #endregion
    }
}
