/*
 * Checks that JSON from the account service deserializes into AccountDetail, PremiseAddress,
 * PendingRequest and PropertyAddress, and that some date and postal fields come back reshaped for
 * display. Date text in those fields reads back as MM-dd-yyyy, words such as "pending" or "none"
 * pass through, and a nine-digit postal gains a hyphen. Each test deserializes one raw string
 * literal with Newtonsoft.Json and compares several members at once as a tuple or array.
 */
using BELMEZA.TOS.Shared.Models.Input;
using Newtonsoft.Json;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class AccountDataTests
{
    [Fact]
    public void AccountDetailFromTheServiceShowsDatesAndPostalsForThePage()
    {
        var detail = JsonConvert.DeserializeObject<AccountDetail>("""
            {
              "accountId": "8830412256", "premiseId": "5512093847", "currentAmount": "42.10",
              "lastBillDate": "2026-11-20", "lastBillDue": "2026-12-11T00:00:00", "nextBillDate2": "pending",
              "highestStartDate": "2026-07-01", "highestEndDate": "2026-07-31", "pendingDate": "2026-12-15",
              "Services": [
                { "saId": "1", "saStatusFlag": "20", "startDate": "2020-03-01", "endDateDc": "0001-01-01T00:00:00" },
                { "saId": "2", "startDate": "none", "endDateDc": "2026-12-15" }
              ],
              "Alerts": [
                { "effectiveDate": "2026-12-15", "description": "Gate code" },
                { "effectiveDate": "2026-12-15T08:30:00" }
              ],
              "FinalBillMailingAddresses": [ { "addressLine1": "77 ELM ST", "postal": "803021234" }, { "postal": "80302" } ]
            }
            """)!;

        Assert.Equal(("8830412256", "42.10"), (detail.accountId, detail.currentAmount));
        // Date-only text and midnight timestamps both come out as MM-dd-yyyy, e.g.
        // "2026-12-11T00:00:00" becomes "12-11-2026", while "pending" is kept as sent.
        Assert.Equal(new[] { "11-20-2026", "12-11-2026", "pending", "07-01-2026", "07-31-2026", "12-15-2026" },
            new[] { detail.lastBillDate, detail.lastBillDue, detail.nextBillDate2, detail.highestStartDate, detail.highestEndDate, detail.pendingDate });
        // In services, startDate "none" passes through and endDateDc "2026-12-15" becomes
        // "12-15-2026", but the minimum timestamp "0001-01-01T00:00:00" is left exactly as sent.
        Assert.Equal(new[] { ("03-01-2020", "0001-01-01T00:00:00"), ("none", "12-15-2026") }, detail.Services.Select(s => (s.startDate, s.endDateDc)));
        // Only the date-only alert is reformatted; the one carrying a time of day, 08:30, reads
        // back unchanged.
        Assert.Equal(new[] { "12-15-2026", "2026-12-15T08:30:00" }, detail.Alerts.Select(a => a.effectiveDate));
        // "803021234" becomes "80302-1234", and a five-digit postal is left alone.
        Assert.Equal(new[] { "80302-1234", "80302" }, detail.FinalBillMailingAddresses.Select(a => a.postal));
    }

    [Fact]
    public void PremiseSearchResultsAndPendingRequestsReadFromTheService()
    {
        var premise = JsonConvert.DeserializeObject<PremiseAddress>("""
            { "titleCompany": "SUMMIT", "houseNumber": "1600", "streetName": "GRANT", "postal": "80203",
              "SearchPremiseResults": [ { "premiseId": "55", "accountId": "88", "houseNumber": "1600", "streetName": "GRANT", "city": "DENVER",
                                          "urlValue": "/account/55", "urlDisplayText": "1600 GRANT ST", "id": "r1" } ] }
            """)!;
        Assert.Equal(("1600", "GRANT"), (premise.houseNumber, premise.streetName));
        Assert.Equal(("55", "88", "/account/55", "1600 GRANT ST"),
            (premise.SearchPremiseResults[0].premiseId, premise.SearchPremiseResults[0].accountId, premise.SearchPremiseResults[0].urlValue, premise.SearchPremiseResults[0].urlDisplayText));

        var pending = JsonConvert.DeserializeObject<PendingRequest>("""
            { "premiseId": "55", "accountId": "88", "pendingFlag": "y", "effectiveDate": "2026-12-15", "dwdBusinessDatePlusOne": "2026-12-16T00:00:00", "isCancelRequestButtonActive": true }
            """)!;
        // pendingFlag "y" reads back upper-cased as "Y", effectiveDate keeps its ISO text here,
        // unlike AccountDetail dates, and dwdBusinessDatePlusOne is parsed into a DateTime.
        Assert.Equal(("Y", "2026-12-15", new DateTime(2026, 12, 16), true), (pending.pendingFlag, pending.effectiveDate, pending.dwdBusinessDatePlusOne, pending.isCancelRequestButtonActive));

        var owner = JsonConvert.DeserializeObject<PropertyAddress>("""{ "addressLine1": "77 ELM ST", "city": "BOULDER", "state": "CO", "postal": "80302" }""")!;
        Assert.Equal(("77 ELM ST", "BOULDER", "CO", "80302"), (owner.addressLine1, owner.city, owner.state, owner.postal));
    }
}
