using System;
using System.Collections.Generic;
using System.Linq;

namespace GarroLio.Lunar.Core
{

    /// <summary>Provides extension methods for the IEnumerable interface.</summary>

    public static class IEnumerableExtensions
    {

        /// <summary>Filters the given NFT sales based on the provided chain ID and compare date.</summary>
        public static IEnumerable<AssetSale> FilterForCurrentSale(this IEnumerable<AssetSale> nftSales, int chainId, DateTimeOffset? compareDate = null)
        {
            // A null date means the current UTC time, read once so every sale is compared against
            // the same instant.
            compareDate = compareDate ?? DateTimeOffset.UtcNow;

            // Filtering is deferred until enumeration, and each sale needs AssetCollectionChain
            // and its ChainNetwork loaded or the predicate throws. Results are ordered by newest
            // start first, so the first item is the sale that started most recently.
            return nftSales
                .Where(c => c.AssetCollectionChain.ChainNetwork.ChainId == chainId &&
                            c.DateStarts <= compareDate.Value &&
                            c.IsVisible &&
                            c.IsActive)
                .OrderByDescending(c => c.DateStarts);
        }

        /// <summary>Filters the given NFT sales based on the provided chain ID and compare date.</summary>
        public static IEnumerable<AssetSale> FilterForNextSale(this IEnumerable<AssetSale> nftSales, int chainId, DateTimeOffset? compareDate = null)
        {
            // A null date means the current UTC time, read once so every sale is compared against
            // the same instant.
            compareDate = compareDate ?? DateTimeOffset.UtcNow;

            // Uses a strict "greater than", so a sale starting exactly at the compare date counts
            // as current, not next. No ordering is applied; callers must sort if they want the
            // soonest sale.
            return nftSales
                .Where(c => c.AssetCollectionChain.ChainNetwork.ChainId == chainId &&
                            c.DateStarts > compareDate.Value &&
                            c.IsVisible &&
                            c.IsActive);
        }

    }

}
