/*
 * Builds a small in-memory chain of sales and prints which sale is current and which are upcoming.
 * It then shows a property-change event, reads traits out of an asset's metadata JSON, and
 * validates a chain's short name with DataAnnotations, printing any errors.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using GarroLio.Lunar.Core;

var now = DateTimeOffset.UtcNow;
var network = new ChainNetwork { ChainId = 1, DisplayName = "Ethereum Mainnet" };
var chain = new AssetCollectionChain { ChainNetwork = network, AssetSales = new ObservableCollection<AssetSale>() };
foreach (var (name, starts, visible) in new[]
{
    ("Presale", now.AddDays(-7), true),
    ("Public sale", now.AddDays(-1), true),
    ("Second drop", now.AddDays(7), true),
    ("Hidden sale", now.AddHours(-1), false),
})
{
    // Each sale links back to the chain whose network has ChainId 1, the id that the filter calls
    // below are given.
    chain.AssetSales.Add(new AssetSale { DisplayName = name, DateStarts = starts, IsVisible = visible, IsActive = true, AssetCollectionChain = chain });
}

// Expected to print "Public sale": it started a day ago, later than "Presale". "Hidden sale"
// started more recently but is not visible, and "Second drop" has not started. The ?. operator
// prints nothing when no sale qualifies, since the tests expect null for an empty chain.
Console.WriteLine($"Current sale on {network.DisplayName}: {chain.GetCurrentSale()?.DisplayName}");
Console.WriteLine($"Current sales for chain 1: {string.Join(", ", chain.AssetSales.FilterForCurrentSale(1).Select(c => c.DisplayName))}");
Console.WriteLine($"Upcoming sales for chain 1: {string.Join(", ", chain.AssetSales.FilterForNextSale(1).Select(c => c.DisplayName))}");

// The handler is attached after the object initializer has run, so only the rename on the next
// line is printed.
network.PropertyChanged += (_, e) => Console.WriteLine($"PropertyChanged: {e.PropertyName} is now {network.DisplayName}");
network.DisplayName = "Ethereum";

var asset = new Erc721Asset { Metadata = """{"name":"Moon #1","attributes":[{"trait_type":"Background","value":"Blue"},{"trait_type":"Level","value":5}]}""" };
// Only "attributes" maps onto StructuredMetadata, so "name" is dropped. The numeric value 5 comes
// back as a JsonElement and prints as 5.
foreach (var trait in asset.StructuredMetadata.Attributes)
{
    Console.WriteLine($"Trait {trait.TraitType}: {trait.Value}");
}

var supportedChain = new SupportedChain { ShortName = "ETHEREUM1" };
var results = new List<ValidationResult>();
// The bool result is ignored; any failures collect in results. "ETHEREUM1" has nine characters,
// one more than the eight that the validation tests accept.
Validator.TryValidateObject(supportedChain, new ValidationContext(supportedChain), results, validateAllProperties: true);
Console.WriteLine($"Validation: {string.Join("; ", results.Select(r => r.ErrorMessage))}");
