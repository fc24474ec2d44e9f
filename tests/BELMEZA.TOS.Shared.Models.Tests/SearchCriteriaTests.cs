/*
 * Checks that SearchCriteria trims and upper-cases address parts as they are set, applies its
 * required, numeric and ZIP format rules, and serializes under camel-case names.
 */
using BELMEZA.TOS.Shared.Models.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class SearchCriteriaTests
{
    [Fact]
    public void AddressSearchIsValidatedNormalizedAndPostedUnderItsJsonNames()
    {
        var search = new SearchCriteria { StreetNumber = "1600", StreetPrefix = " e ", StreetName = " grant ", StreetType = "st ", Unit = " 4b ", City = " denver ", ZipCode = " 80203 " };

        Assert.Empty(Form.Validate(search));
        // Every text is trimmed; prefix, name, type and city are upper-cased but Unit keeps its
        // case (" 4b " becomes "4b"), and State reads "CO" though never set.
        Assert.Equal(("E", "GRANT", "ST", "4b", "DENVER", "80203", "CO"),
            (search.StreetPrefix, search.StreetName, search.StreetType, search.Unit, search.City, search.ZipCode, search.State));

        var json = JObject.Parse(JsonConvert.SerializeObject(search));
        Assert.Equal(new[] { "streetNumber", "streetPrefix", "streetName", "streetType", "unit", "city", "zipCode", "state", "comments" },
            json.Properties().Select(p => p.Name));
        // The same normalization runs when the value arrives through deserialization.
        Assert.Equal("GRANT", JsonConvert.DeserializeObject<SearchCriteria>("{\"streetName\":\"grant\"}")!.StreetName);
    }

    [Fact]
    public void StreetNumberAndNameAreRequiredTheNumberDigitsOnlyAndTheZipFormatted()
    {
        Assert.Equal(new[] { "Street number is a required", "Street name is a required" }, Form.Validate(new SearchCriteria()));
        // "12a" fails the digits-only rule and four-digit "8020" fails the ZIP format; the number
        // message comes first.
        Assert.Equal(new[] { "Street number is numeric value only", "format is xxxxx or xxxxx-xxxx" },
            Form.Validate(new SearchCriteria { StreetNumber = "12a", StreetName = "GRANT", ZipCode = "8020" }));
        Assert.Empty(Form.Validate(new SearchCriteria { StreetNumber = "12", StreetName = "GRANT", ZipCode = "80203-1234" }));
    }
}
