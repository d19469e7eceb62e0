/*
 * Defines an asset collection's record on one chain network, linked by AssetCollectionId and
 * ChainNetworkId. It holds a contract address, a decimal count, a total allocation, visibility and
 * active flags, and audit fields. Its navigation collections hold the sales, media, ERC-721
 * assets, exchange pairs and team wallets for that chain. GetCurrentSale is the only logic here.
 * It reads AssetSales each time it is called and picks the current sale from it, so it sees only
 * what has been placed in that collection.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace GarroLio.Lunar.Core;


public class AssetCollectionChain : DbObservableObject, IIdentifiable<Guid>, IActiveTrackable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
{
    private Guid _assetCollectionId;
    private Guid _chainNetworkId;
    private string? _contractAddress;
    private int _contractDecimals;
    private Guid _createdById;
    private DateTimeOffset _dateCreated;
    private DateTimeOffset? _dateUpdated;
    private string? _displayName;
    private Guid _id;
    /// <summary>
    /// IsActive and IsVisible are separate flags that both default to false, and this class tests
    /// neither on itself. GetCurrentSale tests the same-named flags on each sale instead.
    /// </summary>
    private bool _isActive;
    private bool _isVisible;
    private int _totalAllocation;
    private Guid? _updatedById;

    private AssetCollection? _assetCollection;
    /// <summary>
    /// Backs AssetSales, the only input to GetCurrentSale. For example, take sales starting
    /// yesterday and last week, both visible and active, plus one starting tomorrow: the filter
    /// drops tomorrow's, descending order puts yesterday's first, and that sale is returned. If
    /// AssetSales is null or nothing passes the filter, the result is null. DateTimeOffset compares
    /// instants, so a sale's offset does not change the outcome. Two sales with the same DateStarts
    /// keep their collection order, so the one earlier in the collection wins.
    /// </summary>
    private ObservableCollection<AssetSale>? _assetSales;
    private ObservableCollection<AssetCollectionChainMedia>? _chainMedia;
    private ChainNetwork? _chainNetwork;
    private ObservableCollection<Erc721Asset>? _erc721Assets;
    private ObservableCollection<AssetCollectionExchangePair>? _exchangePairs;
    private ObservableCollection<AssetCollectionTeamWallet>? _teamWallets;

    /// <summary>
    /// Gets the latest visible, active sale that has already started.
    /// </summary>
    public AssetSale? GetCurrentSale() =>
        AssetSales?.Where(c => c.DateStarts <= DateTimeOffset.UtcNow && c.IsVisible && c.IsActive)?.OrderByDescending(c => c.DateStarts)?.FirstOrDefault();

    /// <summary>
    /// Gets or sets the display name.
    /// </summary>
    public string? DisplayName
    {
        get => _displayName; set => Set(() => DisplayName, ref _displayName, value);
    }

    /// <inheritdoc/>
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }

    /// <inheritdoc/>
    public Guid AssetCollectionId
    {
        get => _assetCollectionId; set => Set(() => AssetCollectionId, ref _assetCollectionId, value);
    }

    /// <inheritdoc/>
    public Guid ChainNetworkId
    {
        get => _chainNetworkId; set => Set(() => ChainNetworkId, ref _chainNetworkId, value);
    }

    /// <inheritdoc/>
    [StringLength(50)]
    public string? ContractAddress
    {
        // StringLength caps ContractAddress at 50 characters for validation, and null passes.
        get => _contractAddress; set => Set(() => ContractAddress, ref _contractAddress, value);
    }

    /// <inheritdoc/>
    public int ContractDecimals
    {
        // ContractDecimals is kept as an int alongside ContractAddress, and nothing in this class
        // applies it to any amount.
        get => _contractDecimals; set => Set(() => ContractDecimals, ref _contractDecimals, value);
    }

    /// <inheritdoc/>
    public int TotalAllocation
    {
        get => _totalAllocation; set => Set(() => TotalAllocation, ref _totalAllocation, value);
    }

    /// <inheritdoc/>
    public bool IsVisible
    {
        get => _isVisible; set => Set(() => IsVisible, ref _isVisible, value);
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
    public ObservableCollection<AssetSale>? AssetSales
    {
        get => _assetSales; set => Set(() => AssetSales, ref _assetSales, value);
    }

    /// <inheritdoc/>
    public AssetCollection? AssetCollection
    {
        get => _assetCollection;
        // The ! only silences nullable analysis inside the expression, and assigning null still
        // stores null. Setting this does not change AssetCollectionId.
        set => Set(() => AssetCollection!, ref _assetCollection, value);
    }

    /// <inheritdoc/>
    public ChainNetwork? ChainNetwork
    {
        get => _chainNetwork;
        set => Set(() => ChainNetwork!, ref _chainNetwork, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionChainMedia>? ChainMedia
    {
        get => _chainMedia; set => Set(() => ChainMedia, ref _chainMedia, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<Erc721Asset>? Erc721Assets
    {
        get => _erc721Assets; set => Set(() => Erc721Assets, ref _erc721Assets, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionExchangePair>? ExchangePairs
    {
        get => _exchangePairs; set => Set(() => ExchangePairs, ref _exchangePairs, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionTeamWallet>? TeamWallets
    {
        get => _teamWallets; set => Set(() => TeamWallets, ref _teamWallets, value);
    }
}
