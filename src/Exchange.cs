using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core
{
    /// <summary>
    /// Defines an Exchange that can be used to buy/sell/trade assets.
    /// </summary>
    public class Exchange : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, IHumanReadable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
    {

        #region Public Properties

        /// <summary>
        /// PK on table.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
            set { Set(() => Id, ref _id, value); }
        }

        /// <summary>
        /// Friendly name of the object.
        /// </summary>
        [StringLength(250)]
        public string DisplayName
        {
            get { return _displayName; }
            set { Set(() => DisplayName, ref _displayName, value); }
        }

        /// <summary>
        /// URL for the Exchange.
        /// </summary>
        [StringLength(255)]
        public string Url
        {
            get { return _url; }
            // Url, CmcUrl, ApiUrl and IconUrl are each limited to 255 characters. Their format is
            // not checked here.
            set { Set(() => Url, ref _url, value); }
        }

        /// <summary>
        /// cmc URL for the Exchange.
        /// </summary>
        [StringLength(255)]
        public string CmcUrl
        {
            get { return _cmcUrl; }
            set { Set(() => CmcUrl, ref _cmcUrl, value); }
        }

        /// <summary>
        /// API URL for the Exchange.
        /// </summary>
        [StringLength(255)]
        public string ApiUrl
        {
            get { return _apiUrl; }
            set { Set(() => ApiUrl, ref _apiUrl, value); }
        }

        /// <summary>
        /// Whether or not the Exchange supports subaccounts.
        /// </summary>
        public bool SupportsSubaccounts
        {
            get { return _supportsSubaccounts; }
            // This is a plain flag. Nothing in this class enforces what it implies.
            set { Set(() => SupportsSubaccounts, ref _supportsSubaccounts, value); }
        }

        /// <summary>
        /// Whether or not the Exchange is decentralized.
        /// </summary>
        public bool IsDecentralized
        {
            get { return _isDecentralized; }
            set { Set(() => IsDecentralized, ref _isDecentralized, value); }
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
        /// The <see cref="CloudNimble.EasyAF.Identity.User"/> that created this entity.
        /// </summary>
        public Guid CreatedById
        {
            get { return _createdById; }
            // CreatedById is not nullable and holds Guid.Empty until assigned. UpdatedById and
            // DateUpdated are nullable and stay null until the first update.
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

        /// <summary>
        /// The <see cref="CloudNimble.EasyAF.Identity.User"/> that last updated this entity.
        /// </summary>
        public Guid? UpdatedById
        {
            get { return _updatedById; }
            // Set this together with DateUpdated so the two audit fields stay consistent.
            set { Set(() => UpdatedById, ref _updatedById, value); }
        }

        /// <summary>
        /// UTC DateTime that this entity was last updated.
        /// </summary>
        public DateTimeOffset? DateUpdated
        {
            get { return _dateUpdated; }
            set { Set(() => DateUpdated, ref _dateUpdated, value); }
        }

        /// <summary>
        /// URL link to the Exchange's icon.
        /// </summary>
        [StringLength(255)]
        public string IconUrl
        {
            get { return _iconUrl; }
            set { Set(() => IconUrl, ref _iconUrl, value); }
        }

        #endregion

        #region Private Backing Fields

        private string _apiUrl;
        private string _cmcUrl;
        private Guid _createdById;
        private DateTimeOffset _dateCreated;
        private DateTimeOffset? _dateUpdated;
        private string _displayName;
        private string _iconUrl;
        private Guid _id;
        private bool _isActive;
        private bool _isDecentralized;
        private bool _supportsSubaccounts;
        private Guid? _updatedById;
        private string _url;

        #endregion

        #region Navigation Properties

        public ObservableCollection<AssetCollectionExchange> AssetCollections
        {
            get { return _assetCollections; }
            // Items here are AssetCollectionExchange link rows, not AssetCollection entities,
            // despite the property name.
            set { Set(() => AssetCollections, ref _assetCollections, value); }
        }

        #endregion

        #region Private Navigation Backing Fields

        private ObservableCollection<AssetCollectionExchange> _assetCollections;

        #endregion
    }
}
