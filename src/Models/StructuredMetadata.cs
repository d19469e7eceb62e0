using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace GarroLio.Lunar.Core.Models
{
    /// <summary>
    /// The typed form of <see cref="Erc721Asset.Metadata"/>, following the OpenSea metadata standard.
    /// </summary>
    public class StructuredMetadata
    {
        /// <summary>
        /// The asset's traits.
        /// </summary>
        [JsonPropertyName("attributes")]
        public List<StructuredMetadataAttribute> Attributes { get; set; }

        /// <summary>
        /// The asset that owns this metadata. It is not written to the JSON.
        /// </summary>
        [JsonIgnore]
        public Erc721Asset Erc721Asset { get; set; }
    }

    /// <summary>
    /// One trait of an asset: its type and its value, a string or a number.
    /// </summary>
    public class StructuredMetadataAttribute
    {
        [JsonPropertyName("trait_type")]
        public string TraitType { get; set; }

        [JsonPropertyName("value")]
        public object Value { get; set; }
    }
}
