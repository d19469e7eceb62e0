/*
 * Holds one team wallet type record: a Guid key, display name, description, sort position, active
 * flag, creation and update times, and the AssetCollectionTeamWallet rows that use it. Property
 * writes are passed to the inherited Set helper together with a lambda naming the property.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

#nullable disable
namespace GarroLio.Lunar.Core
{
    public class TeamWalletType : DbObservableObject, IDbEnum, IIdentifiable<Guid>, IActiveTrackable, IHumanReadable, ISortable, ICreatedAuditable, IUpdatedAuditable
    {

        #region Private Members

        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _description;
        private string _displayName;
        private Guid _id;
        /// <summary>
        /// False by default, so a freshly built instance is inactive until this is set.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Zero by default, so new instances that are not given a position all share sort order 0.
        /// </summary>
        private int _sortOrder;
        /// <summary>
        /// Null until a collection is assigned.
        /// </summary>
        private ObservableCollection<AssetCollectionTeamWallet> _assetCollectionTeamWallets;

        #endregion

        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        [StringLength(250)]
        public string DisplayName { get => _displayName; set => Set(() => DisplayName, ref _displayName, value); }

        [StringLength(150)]
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }

        public int SortOrder { get => _sortOrder; set => Set(() => SortOrder, ref _sortOrder, value); }

        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }

        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }

        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }

        public ObservableCollection<AssetCollectionTeamWallet> AssetCollectionTeamWallets { get => _assetCollectionTeamWallets; set => Set(() => AssetCollectionTeamWallets, ref _assetCollectionTeamWallets, value); }

        #endregion

    }

}
