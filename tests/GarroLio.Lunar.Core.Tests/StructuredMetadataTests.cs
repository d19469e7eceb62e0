/*
 * Tests the two-way link between an asset's Metadata string and its typed StructuredMetadata:
 * reading, writing back, key casing, unreadable input, and replacing the text after a read.
 */
using System.Text.Json;
using GarroLio.Lunar.Core.Models;

namespace GarroLio.Lunar.Core.Tests;

public class StructuredMetadataTests
{
    private const string Json = """{"name":"Moon #1","attributes":[{"trait_type":"Background","value":"Blue"},{"trait_type":"Level","value":5}]}""";

    [Fact]
    public void MetadataReadsIntoTraitsAndWritesBackAsIndentedJson()
    {
        var asset = new Erc721Asset { Metadata = Json };

        var metadata = asset.StructuredMetadata;

        // The parsed object points back to the asset it came from.
        Assert.Same(asset, metadata.Erc721Asset);
        Assert.Equal(2, metadata.Attributes.Count);
        Assert.Equal("Background", metadata.Attributes[0].TraitType);
        Assert.Equal("Blue", metadata.Attributes[0].Value.ToString());
        // Value is typed object, so a JSON number arrives as a JsonElement rather than an int.
        Assert.Equal(5, ((JsonElement)metadata.Attributes[1].Value).GetInt32());

        // Assigning StructuredMetadata writes the Metadata text back. The test expects two-space
        // indentation.
        var copy = new Erc721Asset { StructuredMetadata = metadata };

        Assert.Contains("\n  \"attributes\"", copy.Metadata);
        var reread = new Erc721Asset { Metadata = copy.Metadata }.StructuredMetadata;
        Assert.Equal("Blue", reread.Attributes[0].Value.ToString());
        // After a round trip the number is still a JSON number, not a string.
        Assert.Equal(JsonValueKind.Number, ((JsonElement)reread.Attributes[1].Value).ValueKind);
    }

    [Fact]
    public void DifferentlyCasedKeysRead()
    {
        // Keys in a different case still map, so reading ignores case.
        var asset = new Erc721Asset { Metadata = """{"Attributes":[{"Trait_Type":"Eyes","Value":"Red"}]}""" };

        Assert.Equal("Eyes", Assert.Single(asset.StructuredMetadata.Attributes).TraitType);
    }

    /// <summary>
    /// "null" parses to no object and "not json" fails to parse. Both must give an empty list
    /// linked to the asset, and must leave Metadata exactly as it was set.
    /// </summary>
    [Theory]
    [InlineData("null")]
    [InlineData("not json")]
    public void UnreadableMetadataGivesAnEmptyAttributeListAndStaysUnchanged(string text)
    {
        var asset = new Erc721Asset { Metadata = text };

        Assert.Empty(asset.StructuredMetadata.Attributes);
        Assert.Same(asset, asset.StructuredMetadata.Erc721Asset);
        Assert.Equal(text, asset.Metadata);
    }

    [Fact]
    public void NewMetadataAfterAReadGivesTheNewTraits()
    {
        var asset = new Erc721Asset { Metadata = Json };
        Assert.Equal(2, asset.StructuredMetadata.Attributes.Count);

        // A new Metadata value after a read must replace the earlier result, not leave stale
        // traits.
        asset.Metadata = """{"attributes":[{"trait_type":"Hat","value":"Cap"}]}""";

        Assert.Equal("Hat", Assert.Single(asset.StructuredMetadata.Attributes).TraitType);
    }
}
