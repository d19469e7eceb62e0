using CloudNimble.EasyAF.Core;
using System;

namespace GarroLio.Lunar.Core;

/// <summary>
/// Links a <see cref="UserWallet"/> to an <see cref="Erc721Asset"/> it holds.
/// </summary>
public class UserWalletErc721Asset : DbObservableObject, IIdentifiable<Guid>
{
    private Guid _id;

    /// <inheritdoc/>
    public Guid Id
    {
        get => _id; set => Set(() => Id, ref _id, value);
    }
}
