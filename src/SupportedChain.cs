/*
 * Holds one supported chain record: a Guid key, the key of its ChainType plus that ChainType
 * object, display and short names, sort position, active flag, creation and update times, and its
 * ChainNetwork rows. Unlike the other type records it has no Description. Writes to every property
 * go through the inherited Set helper.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

#nullable disable
namespace GarroLio.Lunar.Core
{
    public class SupportedChain : DbObservableObject, IDbEnum, IIdentifiable<Guid>, IActiveTrackable, IHumanReadable, ISortable, ICreatedAuditable, IUpdatedAuditable
    {

        #region Private Members

        /// <summary>
        /// Kept separately from the ChainType navigation; setting one here does not change the
        /// other, so the caller must keep both in step.
        /// </summary>
        private Guid _chainTypeId;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _displayName;
        private Guid _id;
        private bool _isActive;
        private string _shortName;
        private int _sortOrder;
        private ObservableCollection<ChainNetwork> _chainNetworks;
        private ChainType _chainType;

        #endregion

        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        public Guid ChainTypeId { get => _chainTypeId; set => Set(() => ChainTypeId, ref _chainTypeId, value); }

        [StringLength(250)]
        public string DisplayName { get => _displayName; set => Set(() => DisplayName, ref _displayName, value); }

        /// <summary>
        /// At most 8 characters, so a 9-character short name fails the length rule.
        /// </summary>
        [StringLength(8)]
        public string ShortName { get => _shortName; set => Set(() => ShortName, ref _shortName, value); }

        public int SortOrder { get => _sortOrder; set => Set(() => SortOrder, ref _sortOrder, value); }

        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }

        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }

        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }

        public ObservableCollection<ChainNetwork> ChainNetworks { get => _chainNetworks; set => Set(() => ChainNetworks, ref _chainNetworks, value); }

        public ChainType ChainType { get => _chainType; set => Set(() => ChainType, ref _chainType, value); }

        #endregion

    }

}
