/*
 * Lookup row for asset statuses, exposing a display name, description, sort order and active flag,
 * with the ERC-721 assets that use it. It implements IDbStatusEnum instead of the creator and
 * updater interfaces, so it holds only date stamps and no user Guids.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using CloudNimble.EasyAF.Core;


namespace GarroLio.Lunar.Core
{
    public class AssetStatusType : DbObservableObject, IDbStatusEnum
    {
        #region Private Members

        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _description;
        private string _displayName;
        private Guid _id;
        private bool _isActive;
        private int _sortOrder;
        private ObservableCollection<Erc721Asset> _erc721Assets;

        #endregion
        #region Properties

        public Guid Id { get => _id; set => Set(() => Id, ref _id, value); }

        [StringLength(250)]
        public string DisplayName { get => _displayName; set => Set(() => DisplayName, ref _displayName, value); }

        /// <summary>
        /// Description's limit of 150 is below DisplayName's 250.
        /// </summary>
        [StringLength(150)]
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }
        /// <summary>
        /// SortOrder is an int with no uniqueness rule here, so two statuses may share a value.
        /// </summary>
        public int SortOrder { get => _sortOrder; set => Set(() => SortOrder, ref _sortOrder, value); }
        public bool IsActive { get => _isActive; set => Set(() => IsActive, ref _isActive, value); }
        public DateTimeOffset DateCreated { get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value); }
        public DateTimeOffset? DateUpdated { get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value); }
        /// <summary>
        /// Starts null like the other child lists in these classes.
        /// </summary>
        public ObservableCollection<Erc721Asset> Erc721Assets 
        { 
            get => _erc721Assets;
            set => Set(() => Erc721Assets, ref _erc721Assets, value); 
        }

        #endregion
    }
}
