/*
 * Holds one transaction record: a Guid key, the key and object of its TransactionType, an address,
 * an optional quantity, a creation time, and the TransactionDetails rows under it. It tracks
 * creation only, with no update time, and every setter goes through the inherited Set helper.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{
    public class Transaction : DbObservableObject, IIdentifiable<Guid>, ICreatedAuditable
    {

        #region Private Members

        private string _address;
        private DateTimeOffset _dateCreated;
        private Guid _id;
        /// <summary>
        /// A nullable long, while TransactionDetails.Quantity is a nullable int, so copying this
        /// value down needs a range check, since anything above 2,147,483,647 does not fit.
        /// </summary>
        private long? _quantity;
        private Guid _typeId;
        private ObservableCollection<TransactionDetails> _transactionDetails;
        private TransactionType _transactionType;

        #endregion

        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        public Guid TypeId { get => _typeId; set => Set(() => TypeId, ref _typeId, value); }

        [StringLength(45)]
        public string Address { get => _address; set => Set(() => Address, ref _address, value); }

        public long? Quantity { get => _quantity; set => Set(() => Quantity, ref _quantity, value); }

        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }

        public TransactionType TransactionType { get => _transactionType; set => Set(() => TransactionType, ref _transactionType, value); }

        public ObservableCollection<TransactionDetails> TransactionDetails { get => _transactionDetails; set => Set(() => TransactionDetails, ref _transactionDetails, value); }

        #endregion

    }

}
