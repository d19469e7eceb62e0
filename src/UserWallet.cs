using CloudNimble.EasyAF.Core;
using System;

namespace GarroLio.Lunar.Core;

/// <summary>
/// A user's wallet, linked from allowlist entries and from the assets it minted.
/// </summary>
public class UserWallet : DbObservableObject, IIdentifiable<Guid>
{
    private Guid _id;

    /// <inheritdoc/>
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }
}
