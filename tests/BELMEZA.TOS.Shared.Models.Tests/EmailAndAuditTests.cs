/*
 * Checks that the mail-service request and the audit record serialize under the names the services
 * expect. The mail request is built from the shared form sample plus account, email and admin
 * data, serialized, read back and serialized again; both JSON texts must match and nested values
 * must survive. The audit test inspects property names and their order through a JObject.
 */
using BELMEZA.TOS.Shared.Models.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class EmailAndAuditTests
{
    [Fact]
    public void MailServiceRequestRoundTripsWholeAndShowsScheduledDates()
    {
        // TransferOfServiceFormInputTests.Sample reads request.json, so this test depends on that
        // file being present in the output folder.
        var request = new MandrilSendEmailRequest
        {
            TransferOfServiceFormInput = TransferOfServiceFormInputTests.Sample(),
            PremiseData = new AccountDetail { accountId = "8830412256", lastBillDate = "2026-11-20" },
            EmailData = new EmailDetail
            {
                accountId = "8830412256", EmailType = "New", requestType = "Single Service",
                ServiceAgreements = new List<ServiceAgreement> { new ServiceAgreement { saId = "1", saDescription = "Water", saStatusFlag = "20" } },
                FieldActivities = new List<FieldActivity> { new FieldActivity { faId = "9", faDescription = "Final read", faScheduled_DateTime = "2026-12-15T08:00:00" } },
            },
            AdminEmailData = new AdminEmailData { Subject = "New Single Service", Body = "<p>New</p>", IsImportant = true, EmailList = new List<string> { "cis@example.com" } },
        };

        var json = JsonConvert.SerializeObject(request);
        var back = JsonConvert.DeserializeObject<MandrilSendEmailRequest>(json)!;

        // Equal JSON texts show the round trip is stable: reformatted dates do not drift between
        // the first and second serialization.
        Assert.Equal(json, JsonConvert.SerializeObject(back));
        Assert.Equal("JANE BUYER", back.TransferOfServiceFormInput!.BuyerName);
        Assert.Equal("11-20-2026", back.PremiseData!.lastBillDate);
        // faScheduled_DateTime "2026-12-15T08:00:00" reads back as "12-15-2026", dropping the time
        // of day.
        Assert.Equal(("Water", "12-15-2026"), (back.EmailData!.ServiceAgreements[0].saDescription, back.EmailData.FieldActivities[0].faScheduled_DateTime));
        Assert.Equal(("New Single Service", true, "cis@example.com"), (back.AdminEmailData!.Subject, back.AdminEmailData.IsImportant, back.AdminEmailData.EmailList![0]));
    }

    [Fact]
    public void AuditIsPostedUnderItsJsonNames()
    {
        var audit = new Audit { SessionId = "s1", AccountId = "88", PremiseId = "55", Action = "started", TitleCompany = "SUMMIT", UserId = "u1", EmailAddress = "closer@summittitle.com", Comment = "c" };
        // A new Audit already holds a SearchCriteria instance, so a nested field can be set
        // without creating one.
        audit.SearchCriteria.StreetNumber = "1600";

        var json = JObject.Parse(JsonConvert.SerializeObject(audit));
        // JObject keeps properties in written order, so this also checks serialization order;
        // "titlecompany" is all lower case, unlike the other camel-case names.
        Assert.Equal(new[] { "sessionId", "accountId", "premiseId", "action", "titlecompany", "userId", "emailAddress", "comment", "SearchCriteria" },
            json.Properties().Select(p => p.Name));
        Assert.Equal("1600", (string?)json["SearchCriteria"]!["streetNumber"]);
        // Deserialization accepts the same lower-case "titlecompany" name.
        Assert.Equal("SUMMIT", JsonConvert.DeserializeObject<Audit>("""{ "titlecompany": "SUMMIT" }""")!.TitleCompany);
    }
}
