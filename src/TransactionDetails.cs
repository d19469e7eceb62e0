/*
 * Holds one transaction detail record: its hash, block hash and number, from and to addresses,
 * gas, gas price, nonce, amount and value, a notification channel, and a status. It links to an
 * optional parent Transaction, a ChainNetwork, a TransactionDetailsStatusType, and collections of
 * TransactionDetailsLog and Erc721AssetTransactionDetails rows. Each foreign key Guid sits beside
 * its navigation object and the two are set independently. All writes pass through the inherited
 * Set helper.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{

    public class TransactionDetails : DbObservableObject, IHasStatus<TransactionDetailsStatusType>, IIdentifiable<Guid>, ICreatedAuditable, IUpdatedAuditable
    {

        #region Private Members

        /// <summary>
        /// Amount and Value are text up to 200 characters, not numbers, so digits beyond the range
        /// of any long still fit here and parsing them is left to callers.
        /// </summary>
        private string _amount;
        private string _blockHash;
        private long? _blockNumber;
        /// <summary>
        /// A plain int chain number kept apart from ChainNetworkId; nothing here checks that it
        /// matches the linked ChainNetwork's ChainId.
        /// </summary>
        private int _chainId;
        private Guid _chainNetworkId;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _fromAddress;
        /// <summary>
        /// Gas, GasPrice, Nonce and BlockNumber are nullable longs, so unknown values stay null
        /// instead of reading as 0.
        /// </summary>
        private long? _gas;
        private long? _gasPrice;
        private Guid _id;
        private long? _nonce;
        /// <summary>
        /// Up to 300 characters, the longest length limit on this type.
        /// </summary>
        private string _notificationChannel;
        private int? _quantity;
        private int _sortOrder;
        private Guid _statusTypeId;
        private string _toAddress;
        /// <summary>
        /// TransactionHash and BlockHash allow up to 70 characters; the from and to addresses allow
        /// 45.
        /// </summary>
        private string _transactionHash;
        /// <summary>
        /// Nullable, so a detail record can exist without a parent Transaction key.
        /// </summary>
        private Guid? _transactionId;
        private string _value;
        private ChainNetwork _chainNetwork;
        /// <summary>
        /// Both collections start null; code adding logs or ERC-721 links must assign a collection
        /// first.
        /// </summary>
        private ObservableCollection<Erc721AssetTransactionDetails> _erc721AssetTransactionDetails;
        private TransactionDetailsStatusType _statusType;
        private Transaction _transaction;
        private ObservableCollection<TransactionDetailsLog> _transactionDetailsLogs;

        #endregion

        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        public Guid? TransactionId { get => _transactionId; set => Set(() => TransactionId, ref _transactionId, value); }

        public Guid ChainNetworkId { get => _chainNetworkId; set => Set(() => ChainNetworkId, ref _chainNetworkId, value); }

        /// <summary>
        /// Key for the status; like the other key fields it defaults to Guid.Empty and is not
        /// synced with the StatusType object.
        /// </summary>
        public Guid StatusTypeId { get => _statusTypeId; set => Set(() => StatusTypeId, ref _statusTypeId, value); }

        public int ChainId { get => _chainId; set => Set(() => ChainId, ref _chainId, value); }

        public int SortOrder { get => _sortOrder; set => Set(() => SortOrder, ref _sortOrder, value); }

        [StringLength(70)]
        public string TransactionHash { get => _transactionHash; set => Set(() => TransactionHash, ref _transactionHash, value); }

        [StringLength(300)]
        public string NotificationChannel { get => _notificationChannel; set => Set(() => NotificationChannel, ref _notificationChannel, value); }

        public int? Quantity { get => _quantity; set => Set(() => Quantity, ref _quantity, value); }

        [StringLength(200)]
        public string Amount { get => _amount; set => Set(() => Amount, ref _amount, value); }

        [StringLength(70)]
        public string BlockHash { get => _blockHash; set => Set(() => BlockHash, ref _blockHash, value); }

        public long? BlockNumber { get => _blockNumber; set => Set(() => BlockNumber, ref _blockNumber, value); }

        [StringLength(45)]
        public string FromAddress { get => _fromAddress; set => Set(() => FromAddress, ref _fromAddress, value); }

        [StringLength(45)]
        public string ToAddress { get => _toAddress; set => Set(() => ToAddress, ref _toAddress, value); }

        public long? Gas { get => _gas; set => Set(() => Gas, ref _gas, value); }

        public long? GasPrice { get => _gasPrice; set => Set(() => GasPrice, ref _gasPrice, value); }

        [StringLength(200)]
        public string Value { get => _value; set => Set(() => Value, ref _value, value); }

        public long? Nonce { get => _nonce; set => Set(() => Nonce, ref _nonce, value); }

        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }

        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }

        public ChainNetwork ChainNetwork { get => _chainNetwork; set => Set(() => ChainNetwork, ref _chainNetwork, value); }

        public ObservableCollection<Erc721AssetTransactionDetails> Erc721AssetTransactionDetails { get => _erc721AssetTransactionDetails; set => Set(() => Erc721AssetTransactionDetails, ref _erc721AssetTransactionDetails, value); }

        public ObservableCollection<TransactionDetailsLog> TransactionDetailsLogs { get => _transactionDetailsLogs; set => Set(() => TransactionDetailsLogs, ref _transactionDetailsLogs, value); }

        public TransactionDetailsStatusType StatusType { get => _statusType; set => Set(() => StatusType, ref _statusType, value); }

        public Transaction Transaction { get => _transaction; set => Set(() => Transaction, ref _transaction, value); }

        #endregion

    }

}
