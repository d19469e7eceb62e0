using System.Collections.Generic;

namespace GarroLio.Lunar.Core.Tests;

public class ChangeNotificationTests
{
    [Fact]
    public void SetterRaisesPropertyChangedOnceOnlyWhenTheValueDiffers()
    {
        var chain = new SupportedChain { ShortName = "ETH" };
        var names = new List<string>();
        chain.PropertyChanged += (_, e) => names.Add(e.PropertyName);

        chain.ShortName = "MATIC";
        chain.ShortName = "MATIC";

        Assert.Equal(new[] { nameof(SupportedChain.ShortName) }, names);
        Assert.Equal("MATIC", chain.ShortName);
    }

    [Fact]
    public void NavigationWrittenWithNullForgivingOperatorRaisesItsName()
    {
        var allowlist = new AssetAllowlist();
        var names = new List<string>();
        allowlist.PropertyChanged += (_, e) => names.Add(e.PropertyName);

        allowlist.AssetCollection = new AssetCollection();

        Assert.Equal(new[] { nameof(AssetAllowlist.AssetCollection) }, names);
    }
}
