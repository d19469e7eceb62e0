/*
 * Defines an asset collection, the parent record that allowlists, chains and exchanges reference
 * through their AssetCollectionId. It carries a display name, an active flag and audit fields, and
 * it exposes six child collections: allowlists, chains, exchanges, ERC-721 asset types, social
 * accounts and team wallets. Each property stores into its private field through the inherited Set
 * helper. None of the child collections has an initializer, so each stays null until something
 * assigns it.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GarroLio.Lunar.Core;

public class AssetCollection : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, IHumanReadable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
{
    private Guid _createdById;
    private DateTimeOffset _dateCreated;
    private DateTimeOffset? _dateUpdated;
    private string? _displayName;
    private Guid _id;
    /// <summary>
    /// IsActive defaults to false, so a collection created without setting it starts inactive.
    /// </summary>
    private bool _isActive;
    private Guid? _updatedById;

    /// <summary>
    /// These navigation fields are nullable with no initializer, so code reading them, for example
    /// AssetAllowlists?.Count, must allow for null as well as for an empty collection.
    /// </summary>
    private ObservableCollection<AssetAllowlist>? _assetAllowlists;
    private ObservableCollection<AssetCollectionChain>? _chains;
    private ObservableCollection<Erc721AssetType>? _erc721AssetTypes;
    private ObservableCollection<AssetCollectionExchange>? _exchanges;
    private ObservableCollection<AssetCollectionSocialAccount>? _socialAccounts;
    private ObservableCollection<AssetCollectionTeamWallet>? _teamWallets;

    /// <inheritdoc/>
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }

    /// <inheritdoc/>
    [StringLength(250)]
    public string? DisplayName
    {
        // StringLength(250) validation accepts null, so a collection may have no name at all.
        get => _displayName; set => Set(() => DisplayName, ref _displayName, value);
    }

    /// <inheritdoc/>
    public bool IsActive
    {
        get => _isActive; set => Set(() => IsActive, ref _isActive, value);
    }

    /// <inheritdoc/>
    public Guid CreatedById
    {
        get => _createdById; set => Set(() => CreatedById, ref _createdById, value);
    }

    /// <inheritdoc/>
    public DateTimeOffset DateCreated
    {
        get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value);
    }

    /// <inheritdoc/>
    public Guid? UpdatedById
    {
        get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value);
    }

    /// <inheritdoc/>
    public DateTimeOffset? DateUpdated
    {
        get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetAllowlist>? AssetAllowlists
    {
        // Assigning a new ObservableCollection replaces the reference through Set, but adding
        // items to the existing collection does not pass through this setter.
        get => _assetAllowlists; set => Set(() => AssetAllowlists, ref _assetAllowlists, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionChain>? Chains
    {
        get => _chains; set => Set(() => Chains, ref _chains, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionExchange>? Exchanges
    {
        get => _exchanges; set => Set(() => Exchanges, ref _exchanges, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<Erc721AssetType>? Erc721AssetTypes
    {
        get => _erc721AssetTypes; set => Set(() => Erc721AssetTypes, ref _erc721AssetTypes, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionSocialAccount>? SocialAccounts
    {
        get => _socialAccounts; set => Set(() => SocialAccounts, ref _socialAccounts, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionTeamWallet>? TeamWallets
    {
        get => _teamWallets; set => Set(() => TeamWallets, ref _teamWallets, value);
    }
}
