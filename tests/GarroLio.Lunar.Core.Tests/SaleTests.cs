/*
 * Tests how sales are chosen. It uses a fixed compare date and a fixture in which each sale
 * differs from a qualifying one in a single respect: chain, visibility, active flag, missing date
 * or start time.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace GarroLio.Lunar.Core.Tests;

public class SaleTests
{
    /// <summary>
    /// A fixed date makes the filter tests repeatable. GetCurrentSale takes no date, so its test
    /// builds sales relative to UtcNow.
    /// </summary>
    private static readonly DateTimeOffset CompareDate = new(2026, 6, 1, 12, 0, 0, TimeSpan.Zero);

    /// <summary>
    /// Each sale gets its own chain and network carrying chainId, the value the filters match on.
    /// </summary>
    private static AssetSale Sale(string name, int chainId, DateTimeOffset? starts, bool visible = true, bool active = true) => new()
    {
        DisplayName = name,
        DateStarts = starts,
        IsVisible = visible,
        IsActive = active,
        AssetCollectionChain = new AssetCollectionChain { ChainNetwork = new ChainNetwork { ChainId = chainId } },
    };

    private static readonly AssetSale[] Sales =
    [
        Sale("older", 1, CompareDate.AddDays(-2)),
        Sale("at compare date", 1, CompareDate),
        Sale("newer", 1, CompareDate.AddDays(-1)),
        Sale("other chain", 2, CompareDate.AddDays(-1)),
        Sale("hidden", 1, CompareDate.AddDays(-1), visible: false),
        Sale("inactive", 1, CompareDate.AddDays(-1), active: false),
        Sale("undated", 1, null),
        Sale("later", 1, CompareDate.AddDays(1)),
        Sale("later hidden", 1, CompareDate.AddDays(1), visible: false),
        Sale("later inactive", 1, CompareDate.AddDays(1), active: false),
        Sale("later other chain", 2, CompareDate.AddDays(1)),
    ];

    [Fact]
    public void GetCurrentSaleReturnsTheLatestStartedVisibleActiveSale()
    {
        var now = DateTimeOffset.UtcNow;
        var chain = new AssetCollectionChain
        {
            AssetSales = new ObservableCollection<AssetSale>
            {
                Sale("older", 1, now.AddDays(-2)),
                Sale("latest", 1, now.AddDays(-1)),
                Sale("not started", 1, now.AddDays(1)),
                Sale("hidden", 1, now.AddHours(-1), visible: false),
                Sale("inactive", 1, now.AddHours(-1), active: false),
                Sale("undated", 1, null),
            },
        };

        // "latest" wins over "older" because it started more recently. "hidden" and "inactive"
        // started later still but are excluded, as are "undated" and "not started". A chain with
        // no sales gives null.
        Assert.Equal("latest", chain.GetCurrentSale()?.DisplayName);
        Assert.Null(new AssetCollectionChain().GetCurrentSale());
    }

    [Fact]
    public void FilterForCurrentSaleKeepsStartedVisibleActiveSalesOfTheChainNewestFirst()
    {
        var names = Sales.FilterForCurrentSale(1, CompareDate).Select(c => c.DisplayName);

        // The order is newest start first. "at compare date" is included, so a start equal to the
        // compare date counts as started.
        Assert.Equal(new[] { "at compare date", "newer", "older" }, names);
    }

    [Fact]
    public void FilterForNextSaleKeepsVisibleActiveSalesOfTheChainStartingAfterTheDate()
    {
        var names = Sales.FilterForNextSale(1, CompareDate).Select(c => c.DisplayName);

        // Only "later" remains. Started and undated sales are excluded, and so are the later sales
        // that are hidden, inactive or on chain 2.
        Assert.Equal(new[] { "later" }, names);
    }
}
