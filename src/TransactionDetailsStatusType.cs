using System;
using CloudNimble.EasyAF.Core;


namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// Lookup row for transaction statuses, referenced by <see cref="TransactionDetails.StatusTypeId"/>.
    /// </summary>
    public class TransactionDetailsStatusType : DbObservableObject, IDbStatusEnum
    {
        #region Private Members

        private Guid _id;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        #endregion
    }
}
