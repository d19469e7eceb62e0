/*
 * Joins one Erc721Asset to one TransactionDetails record, storing both keys with an active flag,
 * the creating user and the creation time. Each property reads its private field and writes
 * through Set from DbObservableObject. The Erc721Asset and TransactionDetail navigation properties
 * carry the objects for the two keys.
 */
using CloudNimble.EasyAF.Core;
using System;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// It has the same shape as Erc721AssetMedia: two keys, IsActive, CreatedById and DateCreated,
    /// with created-side auditing only and no update timestamp.
    /// </summary>
    public class Erc721AssetTransactionDetails : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>
    {

        /// <summary>
        /// PK on table.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// FK on Erc721Asset table.
        /// </summary>
        public Guid Erc721AssetId
        {
            get { return _erc721AssetId; }
            set { Set(() => Erc721AssetId, ref _erc721AssetId, value); }
        }

        /// <summary>
        /// FK on TransactionDetails table.
        /// </summary>
        public Guid TransactionDetailsId
        {
            get { return _transactionDetailsId; }
            set { Set(() => TransactionDetailsId, ref _transactionDetailsId, value); }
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
        /// <see cref="CloudNimble.EasyAF.Identity.User"/> who created this record.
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

        #region Private Backing Fields

        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private Guid _erc721AssetId;
        private Guid _id;
        /// <summary>
        /// Fields start at their type defaults, so IsActive is false until it is set.
        /// </summary>
        private bool _isActive;
        private Guid _transactionDetailsId;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This is the single-object side of Erc721Asset's Erc721AssetTransactionDetails
        /// collection. It is set independently of Erc721AssetId.
        /// </summary>
        public Erc721Asset Erc721Asset
        {
            get { return _erc721Asset; }
            set { Set(() => Erc721Asset, ref _erc721Asset, value); }
        }

        /// <summary>
        /// Holds one TransactionDetails object, the one TransactionDetailsId names. The property
        /// and the key are stored separately, so code that changes one must also change the other.
        /// </summary>
        public TransactionDetails TransactionDetail
        {
            get { return _transactionDetail; }
            set { Set(() => TransactionDetail, ref _transactionDetail, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private Erc721Asset _erc721Asset;
        private TransactionDetails _transactionDetail;

        #endregion
    }
}
