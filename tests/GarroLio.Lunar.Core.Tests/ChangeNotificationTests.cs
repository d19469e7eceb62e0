/*
 * Checks that entity setters raise PropertyChanged through DbObservableObject.Set, with the right
 * property name and only on a real change. The last test uses reflection to check every writable
 * string property of every entity in the assembly.
 */
using System.Collections.Generic;
using System.Linq;
using CloudNimble.EasyAF.Core;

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
        // Setting the same value again fails Set's equality check, so no second event is raised.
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

    [Fact]
    public void EveryEntityStringPropertyRaisesItsName()
    {
        var silent = new List<string>();
        // Picks up every DbObservableObject subclass, so a new entity is covered without changing
        // this test.
        foreach (var type in typeof(SupportedChain).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(DbObservableObject))))
        {
            foreach (var property in type.GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
            {
                // Each property gets a fresh instance, so events raised by other properties cannot
                // mix into its list. This needs a public parameterless constructor on each entity.
                var entity = (DbObservableObject)System.Activator.CreateInstance(type);
                var names = new List<string>();
                entity.PropertyChanged += (_, e) => names.Add(e.PropertyName);
                // "{}" differs from a new instance's default string, so Set raises the event. It
                // is also valid JSON text.
                property.SetValue(entity, "{}");
                // Failures are collected rather than asserted one at a time, so a single run lists
                // every property that stays silent.
                if (!names.Contains(property.Name)) silent.Add($"{type.Name}.{property.Name}");
            }
        }

        Assert.Empty(silent);
    }
}
