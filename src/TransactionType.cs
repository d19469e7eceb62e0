using CloudNimble.EasyAF.Core;
using System;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// Defines the types of transactions, referenced by <see cref="Transaction.TypeId"/>.
    /// </summary>
    public class TransactionType : DbObservableObject, IDbEnum
    {

        #region Public Properties

        /// <summary>
        /// Unique ID for the transaction type.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        #endregion

        #region Private Backing Fields

        private Guid _id;

        #endregion
    }
}
