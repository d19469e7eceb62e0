/*
 * Defines the link between one asset collection and one exchange, keyed by AssetCollectionId and
 * ExchangeId. It holds optional listing and delisting dates, audit fields, and collections of
 * accounts and exchange pairs under that link. Properties store through the inherited Set helper.
 * No logic in the class ties the dates, keys and navigation objects together.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace GarroLio.Lunar.Core;

public class AssetCollectionExchange : DbObservableObject, IIdentifiable<Guid>, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
{
    private Guid _assetCollectionId;
    /// <summary>
    /// CreatedById and DateCreated are non-nullable, so a record never given them reads Guid.Empty
    /// and default(DateTimeOffset), which equals DateTimeOffset.MinValue.
    /// </summary>
    private Guid _createdById;
    private DateTimeOffset _dateCreated;
    /// <summary>
    /// DateListed and DateDelisted are independent nullable values. Nothing here requires either
    /// one to be set, or a listing date to come before a delisting date.
    /// </summary>
    private DateTimeOffset? _dateDelisted;
    private DateTimeOffset? _dateListed;
    private DateTimeOffset? _dateUpdated;
    private Guid _exchangeId;
    private Guid _id;

    private Guid? _updatedById;
    private ObservableCollection<AssetCollectionExchangeAccount>? _accounts;
    private AssetCollection? _assetCollection;
    private Exchange? _exchange;
    private ObservableCollection<AssetCollectionExchangePair>? _pairs;

    /// <inheritdoc/>
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }

    /// <inheritdoc/>
    public Guid AssetCollectionId
    {
        // The key Guids are non-nullable, so an unassigned AssetCollectionId or ExchangeId reads
        // as Guid.Empty.
        get => _assetCollectionId; set => Set(() => AssetCollectionId, ref _assetCollectionId, value);
    }

    /// <inheritdoc/>
    public Guid ExchangeId
    {
        get => _exchangeId; set => Set(() => ExchangeId, ref _exchangeId, value);
    }

    /// <inheritdoc/>
    public DateTimeOffset? DateListed
    {
        get => _dateListed; set => Set(() => DateListed, ref _dateListed, value);
    }

    /// <inheritdoc/>
    public DateTimeOffset? DateDelisted
    {
        get => _dateDelisted; set => Set(() => DateDelisted, ref _dateDelisted, value);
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
    public ObservableCollection<AssetCollectionExchangeAccount>? Accounts
    {
        get => _accounts; set => Set(() => Accounts, ref _accounts, value);
    }

    /// <inheritdoc/>
    public AssetCollection? AssetCollection
    {
        get => _assetCollection;
        // The ! affects only nullable warnings. Setting AssetCollection or Exchange does not
        // update AssetCollectionId or ExchangeId in this class.
        set => Set(() => AssetCollection!, ref _assetCollection, value);
    }

    /// <inheritdoc/>
    public Exchange? Exchange
    {
        get => _exchange;
        set => Set(() => Exchange!, ref _exchange, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetCollectionExchangePair>? Pairs
    {
        get => _pairs; set => Set(() => Pairs, ref _pairs, value);
    }
}
