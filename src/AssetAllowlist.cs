/*
 * Defines an allowlist record tied to one asset collection and one asset sale through required
 * Guid keys. It also carries a human-readable name, creator and updater audit fields, and
 * navigation properties to its entries, its collection and its sale. Every property reads its
 * private field and writes through the inherited Set helper, which receives the field by reference
 * and the property through an expression.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarroLio.Lunar.Core;

public class AssetAllowlist : DbObservableObject, IIdentifiable<Guid>, IHumanReadable, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
{
    /// <summary>
    /// AssetCollectionId and AssetSaleId are non-nullable, so an allowlist built without assigning
    /// them carries Guid.Empty rather than null.
    /// </summary>
    private Guid _assetCollectionId;
    private Guid _assetSaleId;
    private Guid _createdById;
    private DateTimeOffset _dateCreated;
    private DateTimeOffset? _dateUpdated;
    private string? _displayName;
    private Guid _id;
    private Guid? _updatedById;

    private ObservableCollection<AssetAllowlistEntry>? _assetAllowlistEntries;
    private AssetCollection? _assetCollection;
    private AssetSale? _assetSale;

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
    public Guid AssetSaleId
    {
        get => _assetSaleId; set => Set(() => AssetSaleId, ref _assetSaleId, value);
    }

    /// <inheritdoc/>
    [StringLength(250)]
    public string? DisplayName
    {
        // Under DataAnnotations validation, StringLength(250) accepts null or up to 250
        // characters, so a 251-character name fails validation.
        get => _displayName; set => Set(() => DisplayName, ref _displayName, value);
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
        // UpdatedById and DateUpdated are nullable, unlike the created pair, so a record can hold
        // no update stamp at all.
        get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value);
    }

    /// <inheritdoc/>
    public DateTimeOffset? DateUpdated
    {
        get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value);
    }

    /// <inheritdoc/>
    public ObservableCollection<AssetAllowlistEntry>? AssetAllowlistEntries
    {
        get => _assetAllowlistEntries; set => Set(() => AssetAllowlistEntries, ref _assetAllowlistEntries, value);
    }

    /// <inheritdoc/>
    public AssetCollection? AssetCollection
    {
        get => _assetCollection;
        // The ! inside the expression only quiets nullable warnings when naming the property, and
        // null can still be stored. Setting AssetCollection here does not change
        // AssetCollectionId, and the same holds for AssetSale and AssetSaleId.
        set => Set(() => AssetCollection!, ref _assetCollection, value);
    }

    /// <inheritdoc/>
    public AssetSale? AssetSale
    {
        get => _assetSale;
        set => Set(() => AssetSale!, ref _assetSale, value);
    }
}
