/*
 * Defines one allowlist entry, linked to an AssetAllowlist and to a UserWallet by nullable Guid
 * keys and able to hold a raw wallet address string, plus creator and updater audit fields.
 * Properties follow the same backing-field-plus-Set pattern as the allowlist. AssetAllowlist and
 * UserWallet are the navigation counterparts of the two keys.
 */
using CloudNimble.EasyAF.Core;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GarroLio.Lunar.Core;

public class AssetAllowlistEntry : DbObservableObject, IIdentifiable<Guid>, ICreatedAuditable, ICreatorTrackable<Guid>, IUpdatedAuditable, IUpdaterTrackable<Guid>
{
    /// <summary>
    /// Both foreign keys are nullable, so nothing in this class requires an entry to belong to an
    /// allowlist or to point at a wallet.
    /// </summary>
    private Guid? _assetAllowlistId;
    private Guid _createdById;
    private DateTimeOffset _dateCreated;
    private DateTimeOffset? _dateUpdated;
    private Guid _id;
    private Guid? _updatedById;
    private Guid? _userWalletsId;
    private string? _walletAddress;

    private AssetAllowlist? _assetAllowlist;
    private UserWallet? _userWallet;

    /// <inheritdoc/>
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }

    /// <inheritdoc/>
    public Guid? AssetAllowlistId
    {
        get => _assetAllowlistId; set => Set(() => AssetAllowlistId, ref _assetAllowlistId, value);
    }

    /// <inheritdoc/>
    public Guid? UserWalletsId
    {
        get => _userWalletsId; set => Set(() => UserWalletsId, ref _userWalletsId, value);
    }

    /// <inheritdoc/>
    [StringLength(250)]
    public string? WalletAddress
    {
        // WalletAddress is independent of UserWalletsId, and neither is derived from the other
        // here. The 250-character StringLength limit applies only to this string, and null passes
        // validation.
        get => _walletAddress; set => Set(() => WalletAddress, ref _walletAddress, value);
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
    public AssetAllowlist? AssetAllowlist
    {
        get => _assetAllowlist;
        set => Set(() => AssetAllowlist!, ref _assetAllowlist, value);
    }

    /// <inheritdoc/>
    public UserWallet? UserWallet
    {
        get => _userWallet;
        set => Set(() => UserWallet!, ref _userWallet, value);
    }
}
