/*
 * Holds one account record tied to an exchange row by AssetCollectionExchangeId, with its login
 * names, API credentials, audit stamps and the wallets filed under it. Every property stores into
 * a private field through the inherited Set helper, which gets the field by ref and the property
 * through a lambda. The Guid key and the Exchange object are kept apart, so assigning one leaves
 * the other as it was.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;

namespace GarroLio.Lunar.Core
{
    public class AssetCollectionExchangeAccount : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, IHumanReadable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {
        #region Private Members

        private string _apiKey;
        private string _apiSecret;
        private Guid _assetCollectionExchangeId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _displayName;
        private Guid _id;
        private bool _isActive;
        private Guid? _updatedById;
        private string _userId;
        private string _userName;
        private AssetCollectionExchange _exchange;
        private ObservableCollection<AssetCollectionExchangeAccountWallet> _wallets;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }
        public Guid AssetCollectionExchangeId { get => _assetCollectionExchangeId; set => Set(() => AssetCollectionExchangeId, ref _assetCollectionExchangeId, value); }
        
        /// <summary>
        /// StringLength caps the value at 50 characters for validators that read it; null passes,
        /// since the attribute only measures non-null strings.
        /// </summary>
        [StringLength(50)]
        public string DisplayName { get => _displayName; set => Set(() => DisplayName, ref _displayName, value); }

        [StringLength(250)]
        public string UserName { get => _userName; set => Set(() => UserName, ref _userName, value); }

        [StringLength(250)]
        public string UserId { get => _userId; set => Set(() => UserId, ref _userId, value); }

        [StringLength(250)]
        public string ApiKey { get => _apiKey; set => Set(() => ApiKey, ref _apiKey, value); }

        [StringLength(250)]
        public string ApiSecret { get => _apiSecret; set => Set(() => ApiSecret, ref _apiSecret, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        /// <summary>
        /// CreatedById and DateCreated are non-nullable, so an unset record reads Guid.Empty and
        /// default(DateTimeOffset) rather than null; only the updater pair can be null.
        /// </summary>
        public Guid CreatedById { get => _createdById; set => Set(() => CreatedById, ref _createdById, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        public Guid? UpdatedById { get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }

        public AssetCollectionExchange Exchange { get => _exchange; set => Set(() => Exchange, ref _exchange, value); }
        /// <summary>
        /// Starts null; replacing the whole collection goes through Set, while adding or removing
        /// items never reaches this setter.
        /// </summary>
        public ObservableCollection<AssetCollectionExchangeAccountWallet> Wallets 
        { 
            get => _wallets;
            set => Set(() => Wallets, ref _wallets, value);
        }

        #endregion
    }
}
