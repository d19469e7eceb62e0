/*
 * Runs DataAnnotations validation on entities and checks the length limit on
 * SupportedChain.ShortName.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GarroLio.Lunar.Core.Tests;

public class ValidationTests
{
    private static List<ValidationResult> Validate(object entity)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties must be true; otherwise only Required attributes are checked and
        // length limits are skipped.
        Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
        return results;
    }

    [Fact]
    public void ValueOverStringLengthFailsAndNamesTheMember()
    {
        // Nine characters fail with ShortName named as the member, and eight pass, so the limit is
        // eight.
        var result = Assert.Single(Validate(new SupportedChain { ShortName = "ABCDEFGHI" }));
        Assert.Equal(new[] { nameof(SupportedChain.ShortName) }, result.MemberNames);

        Assert.Empty(Validate(new SupportedChain { ShortName = "ABCDEFGH" }));
    }
}
