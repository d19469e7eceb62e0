using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// Defines the types of blockchains supported by the system.
    /// </summary>
    public class ChainType : DbObservableObject, IDbEnum
    {

        #region Public Properties

        /// <summary>
        /// Unique ID for the chain type.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// Friendly name for the chain type.
        /// </summary>
        [StringLength(250)]
        public string DisplayName
        {
            get { return _displayName; }
            set { Set(() => DisplayName, ref _displayName, value); }
        }

        /// <summary>
        /// Longer description (i.e. for help text) for the chain type.
        /// </summary>
        [StringLength(150)]
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        /// <summary>
        /// Used to directly control display order and import/export/seeding order.
        /// </summary>
        public int SortOrder
        {
            get { return _sortOrder; }
            // Seeding, import and export follow this value as well as display. Renumbering it
            // changes the order in which those steps run.
            set { Set(() => SortOrder, ref _sortOrder, value); }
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
        /// UTC DateTime that this entity was created.
        /// </summary>
        public DateTimeOffset DateCreated
        {
            get { return _dateCreated; }
            // DateCreated is not nullable, so an unset value is default(DateTimeOffset) rather
            // than null.
            set { Set(() => DateCreated, ref _dateCreated, value); }
        }

        /// <summary>
        /// UTC DateTime that this entity was last updated.
        /// </summary>
        public DateTimeOffset? DateUpdated
        {
            get { return _dateUpdated; }
            set { Set(() => DateUpdated, ref _dateUpdated, value); }
        }

        #endregion

        #region Private Backing Fields

        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _description;
        private string _displayName;
        private Guid _id;
        private bool _isActive;
        private int _sortOrder;

        #endregion

        #region Navigation Properties

        public ObservableCollection<SupportedChain> SupportedChains
        {
            get { return _supportedChains; }
            // This stays null until it is assigned or loaded, so callers must check for null
            // before adding to it.
            set { Set(() => SupportedChains, ref _supportedChains, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private ObservableCollection<SupportedChain> _supportedChains;

        #endregion
    }
}
