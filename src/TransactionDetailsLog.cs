/*
 * Holds one log entry of a transaction detail: an event name, log address and index, up to three
 * indexed values, a data payload, and creation and update times. It points back to its
 * TransactionDetails through both a non-nullable key and a navigation object, each set on its own,
 * and every write goes through the inherited Set helper.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{

    public class TransactionDetailsLog : DbObservableObject, IIdentifiable<Guid>, ICreatedAuditable, IUpdatedAuditable
    {

        #region Private Members

        /// <summary>
        /// Data has no StringLength attribute, unlike every other string here.
        /// </summary>
        private string _data;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _eventName;
        private Guid _id;
        /// <summary>
        /// Each indexed value allows up to 75 characters.
        /// </summary>
        private string _indexedValue1;
        private string _indexedValue2;
        private string _indexedValue3;
        private string _logAddress;
        private long? _logIndex;
        /// <summary>
        /// Non-nullable, unlike TransactionDetails.TransactionId, so an unset log carries
        /// Guid.Empty rather than null.
        /// </summary>
        private Guid _transactionDetailsId;
        private TransactionDetails _transactionDetail;

        #endregion

        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        public Guid TransactionDetailsId { get => _transactionDetailsId; set => Set(() => TransactionDetailsId, ref _transactionDetailsId, value); }

        /// <summary>
        /// Limited to 20 characters, so a 21-character event name breaks the length rule.
        /// </summary>
        [StringLength(20)]
        public string EventName { get => _eventName; set => Set(() => EventName, ref _eventName, value); }

        [StringLength(45)]
        public string LogAddress { get => _logAddress; set => Set(() => LogAddress, ref _logAddress, value); }

        public long? LogIndex { get => _logIndex; set => Set(() => LogIndex, ref _logIndex, value); }

        [StringLength(75)]
        public string IndexedValue1 { get => _indexedValue1; set => Set(() => IndexedValue1, ref _indexedValue1, value); }

        [StringLength(75)]
        public string IndexedValue2 { get => _indexedValue2; set => Set(() => IndexedValue2, ref _indexedValue2, value); }

        [StringLength(75)]
        public string IndexedValue3 { get => _indexedValue3; set => Set(() => IndexedValue3, ref _indexedValue3, value); }

        public string Data { get => _data; set => Set(() => Data, ref _data, value); }

        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }

        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }

        public TransactionDetails TransactionDetail { get => _transactionDetail; set => Set(() => TransactionDetail, ref _transactionDetail, value); }

        #endregion

    }

}
