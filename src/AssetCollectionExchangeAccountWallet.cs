/*
 * Records a wallet address filed under one exchange account, with the same active flag and creator
 * and updater audit fields as its parent. AssetCollectionExchangeAccountId and the ExchangeAccount
 * reference are separate fields, and nothing here keeps them in step.
 */
using System;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;


namespace GarroLio.Lunar.Core
{
    public class AssetCollectionExchangeAccountWallet : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {
        #region Private Members

        private Guid _assetCollectionExchangeAccountId;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private Guid _id;
        private bool _isActive;
        private Guid? _updatedById;
        private string _walletAddress;
        private AssetCollectionExchangeAccount _exchangeAccount;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }
        public Guid AssetCollectionExchangeAccountId { get => _assetCollectionExchangeAccountId; set => Set(() => AssetCollectionExchangeAccountId, ref _assetCollectionExchangeAccountId, value); }

        /// <summary>
        /// Limited to 250 characters by StringLength; the format of the address is not checked
        /// here.
        /// </summary>
        [StringLength(250)]
        public string WalletAddress { get => _walletAddress; set => Set(() => WalletAddress, ref _walletAddress, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        public Guid CreatedById { get => _createdById; set => Set(() => CreatedById, ref _createdById, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        /// <summary>
        /// UpdatedById and DateUpdated are nullable, so both can stay null, unlike the creator
        /// pair.
        /// </summary>
        public Guid? UpdatedById { get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }
        /// <summary>
        /// Back-reference to the account whose Wallets collection can hold this row; setting it
        /// does not add the wallet to that collection or change AssetCollectionExchangeAccountId.
        /// </summary>
        public AssetCollectionExchangeAccount ExchangeAccount { get => _exchangeAccount; set => Set(() => ExchangeAccount, ref _exchangeAccount, value); }

        #endregion
    }
}
