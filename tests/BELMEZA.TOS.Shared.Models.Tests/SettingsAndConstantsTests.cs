/*
 * Checks that each section of one appsettings-style JSON document binds to its settings class, and
 * that the shared validation patterns and date format behave as the forms rely on. Sections are
 * picked out with the JObject indexer and converted with ToObject, so nested JSON objects map to
 * nested classes and arrays to lists. The pattern test runs a table of accepted and refused inputs
 * through every regular expression in one loop.
 */
using BELMEZA.TOS.Shared.Models.Azure.AzureAdB2C;
using BELMEZA.TOS.Shared.Models.Azure.Storage;
using BELMEZA.TOS.Shared.Models.Input;
using BELMEZA.TOS.Shared.Models.Input.Constants;
using Newtonsoft.Json.Linq;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class SettingsAndConstantsTests
{
    [Fact]
    public void SettingsAndDirectoryRecordsReadFromOneAppSettingsDocument()
    {
        var settings = JObject.Parse("""
            {
              "EmailConfiguration": { "From": "tos@example.com", "TeamCIS": "cis@example.com",
                "Mandrill": { "Template": { "NewRequest": "tos-new", "Confirmation": "tos-confirm" },
                              "Subject": { "New": "New", "Update": "Updated", "Cancellation": "Cancellation" } } },
              "ErrorConfiguration": { "Message": { "One": "Retry.", "Two": "Call us.", "Three": "See the instructions." } },
              "DWDBusinessDayConfiguration": { "Minimum": "2", "Maximum": "60" },
              "ApplicationHours": [ { "DayOfWeek": "Saturday", "From": "10:30:00", "To": "15:45:00", "Description": "Sat", "Order": 6 } ],
              "User": { "ObjectId": "0f8fad5b-d9cb-469f-a165-70867728950e", "EmailAddress": "account.admin@example.com",
                        "TitleCompanyName": "account.admin", "TitleCompanyDescription": "example.com", "ContactName": "Ann Admin", "ContactPhoneNumber": "303-555-0100" },
              "PermittedTitleCompanyDomains": [ { "DomainName": "example.com", "TitleCompanyName": "EXAMPLE TITLE" } ]
            }
            """);

        var email = settings["EmailConfiguration"]!.ToObject<EmailConfiguration>()!;
        Assert.Equal(("tos@example.com", "cis@example.com", "tos-new", "tos-confirm", "Updated", "Cancellation"),
            (email.From, email.TeamCIS, email.Mandrill!.Template!.NewRequest, email.Mandrill.Template.Confirmation, email.Mandrill.Subject!.Update, email.Mandrill.Subject.Cancellation));
        Assert.Equal("Call us.", settings["ErrorConfiguration"]!.ToObject<ErrorConfiguration>()!.Message!.Two);
        var days = settings["DWDBusinessDayConfiguration"]!.ToObject<DWDBusinessDayConfiguration>()!;
        // Minimum and Maximum stay strings, "2" and "60", rather than numbers.
        Assert.Equal(("2", "60"), (days.Minimum, days.Maximum));
        var hour = settings["ApplicationHours"]!.ToObject<List<ApplicationHour>>()![0];
        // The text "Saturday" converts to the DayOfWeek enum by name, From and To stay strings,
        // and Order is an int.
        Assert.Equal((DayOfWeek.Saturday, "10:30:00", "15:45:00", 6), (hour.DayOfWeek, hour.From, hour.To, hour.Order));
        var user = settings["User"]!.ToObject<User>()!;
        // The ObjectId text is parsed into a Guid.
        Assert.Equal((new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), "account.admin", "Ann Admin"), (user.ObjectId, user.TitleCompanyName, user.ContactName));
        var domain = settings["PermittedTitleCompanyDomains"]!.ToObject<List<PermittedTitleCompanyDomain>>()![0];
        Assert.Equal(("example.com", "EXAMPLE TITLE"), (domain.DomainName, domain.TitleCompanyName));
    }

    [Fact]
    public void ValidationPatternsAcceptAndRefuseAndTheDateFormatIsMonthDayYear()
    {
        // Each row pairs a pattern with inputs it must match and inputs it must not match.
        var cases = new (string Pattern, string[] Accepted, string[] Refused)[]
        {
            (Validation.RegularExpression.PhoneNumber, new[] { "303-555-0142", "3035550142", "303.555.0142", "555 0142" }, new[] { "303-555-014", "(303) 555-0142", "1-303-555-0142" }),
            (Validation.RegularExpression.DigitsAndDecimal, new[] { "+20", "-2000.22", "1,000,000.5" }, new[] { "1,00", "12a", "2." }),
            (Validation.RegularExpression.Digits, new[] { "0123" }, new[] { "", "12 3", "-1" }),
            (Validation.RegularExpression.currencyFormat, new[] { "$500.00", "-$1,234.56" }, new[] { "500.00", "$500", "$5.0" }),
            (Validation.RegularExpression.PostalCode, new[] { "80203", "80203-1234", "80203 1234" }, new[] { "8020", "80203-123", "802031234" }),
            (Validation.RegularExpression.Email, new[] { "a.b-c@mail.example.com", "x@[10.0.0.1]" }, new[] { "a@b", "a@b.toolong", "a b@c.com" }),
        };
        foreach (var (pattern, accepted, refused) in cases)
        {
            Assert.All(accepted, text => Assert.Matches(pattern, text));
            // Assert.DoesNotMatch searches anywhere in the text, so a refused value such as
            // "1-303-555-0142" shows the pattern does not match the number inside it either.
            Assert.All(refused, text => Assert.DoesNotMatch(pattern, text));
        }

        // The shared format string gives hyphen-separated month, day and year.
        Assert.Equal("12-15-2026", new DateTime(2026, 12, 15).ToString(Format.Date.MM_dd_yyyy));
    }
}
