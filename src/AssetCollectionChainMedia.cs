/*
 * Defines a media file attached to one AssetCollectionChain, recording its content type, file name
 * and a published flag together with audit fields. It points up to its chain through
 * AssetCollectionChainId and the matching navigation property, and down to ERC-721 asset media
 * through a nullable collection. All properties use the backing-field-and-Set pattern shared by
 * the other asset records.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GarroLio.Lunar.Core;

public class AssetCollectionChainMedia : DbObservableObject, IIdentifiable<Guid>, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
{
    private Guid _assetCollectionChainId;
    private string? _contentType;
    private Guid _createdById;
    private DateTimeOffset _dateCreated;
    private DateTimeOffset? _dateUpdated;
    private string? _fileName;
    private Guid _id;
    /// <summary>
    /// _isPublished defaults to false, so a new media record starts unpublished until the flag is
    /// set.
    /// </summary>
    private bool _isPublished;

    private Guid? _updatedById;

    private AssetCollectionChain? _assetCollectionChain;
    private ObservableCollection<Erc721AssetMedia>? _erc721AssetMedia;

    /// <inheritdoc />
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }

    /// <inheritdoc />
    public Guid AssetCollectionChainId
    {
        get => _assetCollectionChainId; set => Set(() => AssetCollectionChainId, ref _assetCollectionChainId, value);
    }

    /// <inheritdoc />
    [StringLength(50)]
    public string? ContentType
    {
        // StringLength limits ContentType to 50 characters and FileName to 100, and both accept
        // null under validation.
        get => _contentType; set => Set(() => ContentType, ref _contentType, value);
    }

    /// <inheritdoc />
    [StringLength(100)]
    public string? FileName
    {
        get => _fileName; set => Set(() => FileName, ref _fileName, value);
    }

    /// <inheritdoc />
    public bool IsPublished
    {
        get => _isPublished; set => Set(() => IsPublished, ref _isPublished, value);
    }

    /// <inheritdoc />
    public Guid CreatedById
    {
        get => _createdById; set => Set(() => CreatedById, ref _createdById, value);
    }

    /// <inheritdoc />
    public DateTimeOffset DateCreated
    {
        get => _dateCreated; set => Set(() => DateCreated, ref _dateCreated, value);
    }

    /// <inheritdoc />
    public Guid? UpdatedById
    {
        get => _updatedById; set => Set(() => UpdatedById, ref _updatedById, value);
    }

    /// <inheritdoc />
    public DateTimeOffset? DateUpdated
    {
        get => _dateUpdated; set => Set(() => DateUpdated, ref _dateUpdated, value);
    }

    /// <inheritdoc />
    public AssetCollectionChain? AssetCollectionChain
    {
        get => _assetCollectionChain;
        set => Set(() => AssetCollectionChain!, ref _assetCollectionChain, value);
    }

    /// <inheritdoc />
    public ObservableCollection<Erc721AssetMedia>? Erc721AssetMedia
    {
        get => _erc721AssetMedia;
        // This collection setter also applies ! in the expression, which affects only nullable
        // warnings and not what is stored.
        set => Set(() => Erc721AssetMedia!, ref _erc721AssetMedia, value);
    }
}
