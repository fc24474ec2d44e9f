/*
 * Checks that SearchLimit turns its Y/N text settings into boolean flags and that
 * EntityCharacteristic defaults OverrideEffectiveDate.
 */
using BELMEZA.TOS.Shared.Models.Input;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class SearchLimitAndCharacteristicTests
{
    [Fact]
    public void SearchLimitFlagsReadYOrNInEitherCaseAndAnythingElseIsFalse()
    {
        var limit = new SearchLimit();
        // A fresh SearchLimit reports a record found, while the text-backed flags are false
        // because nothing is set yet.
        Assert.Equal((true, false, false), (limit.isRecordFound, limit.isAllowSearch, limit.isSendEmail));

        limit.AllowSearch = "y";
        limit.SendEmail = "Y";
        Assert.Equal((true, true), (limit.isAllowSearch, limit.isSendEmail));

        limit.AllowSearch = "N";
        // "yes" is not a single Y, so it reads as false just like "N".
        limit.SendEmail = "yes";
        limit.isRecordFound = false;
        Assert.Equal((false, false, false), (limit.isAllowSearch, limit.isSendEmail, limit.isRecordFound));
    }

    [Fact]
    public void OverrideEffectiveDateIsNUntilSet()
    {
        var characteristic = new EntityCharacteristic { EntityId = "55", RowAction = "Add", Type = "TOS" };
        // Unset, the override reads "N".
        Assert.Equal("N", characteristic.OverrideEffectiveDate);

        characteristic.OverrideEffectiveDate = "Y";
        Assert.Equal("Y", characteristic.OverrideEffectiveDate);
    }
}
