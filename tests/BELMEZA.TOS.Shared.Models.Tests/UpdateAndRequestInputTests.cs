/*
 * Checks the pending-transfer update form, the contact email on RequestInput, and the RequiredIf
 * attribute on a small private model. UpdateFormInput keeps its TransferDate text and its DateTime
 * linked in both directions, as the transfer request does, and each rule is checked by the exact
 * message list Form returns.
 */
using BELMEZA.TOS.Shared.Models.Input;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class UpdateFormInputTests
{
    [Fact]
    public void PendingTransferUpdateIsValidatedAndItsDatesStayInStep()
    {
        var update = new UpdateFormInput { TransferDate = "2026-12-15", Name = "Jane Buyer", MailingAddress = "77 Elm St", MailingCity = "Boulder", MailingState = "CO", MailingPostal = "80302" };

        Assert.Empty(Form.Validate(update));
        Assert.Equal(new DateTime(2026, 12, 15), update.TransferServiceDateTime);

        update.TransferServiceDateTime = new DateTime(2026, 12, 20);
        // The text is compared after DateTime.Parse, so the test fixes the date but not its exact
        // text format.
        Assert.Equal(new DateTime(2026, 12, 20), DateTime.Parse(update.TransferDate));
    }

    [Fact]
    public void EveryFieldIsRequiredAndThePostalFormatted()
    {
        // An empty form yields both date messages, so the text and the DateTime each carry a
        // required rule.
        Assert.Equal(new[] { "Transfer Date is a required", "Transfer Service Date is a required", "Name is a required", "Mailing Address is a required", "Mailing City is a required", "Mailing State is a required", "Mailing Postal is a required" },
            Form.Validate(new UpdateFormInput()));
        var update = new UpdateFormInput { TransferDate = "2026-12-15", Name = "N", MailingAddress = "A", MailingCity = "C", MailingState = "CO", MailingPostal = "80302-12" };
        // "80302-12" has too few digits after the hyphen.
        Assert.Equal(new[] { "format is xxxxx or xxxxx-xxxx" }, Form.Validate(update));
        update = new UpdateFormInput { TransferDate = "12-45-2026", Name = "N", MailingAddress = "A", MailingCity = "C", MailingState = "CO", MailingPostal = "80302" };
        // An unparseable date leaves the DateTime null, raising only its required message.
        Assert.Equal(new[] { "Transfer Service Date is a required" }, Form.Validate(update));
    }
}

public class RequestInputTests
{
    /// <summary>
    /// A minimal model that exercises RequiredIf.
    /// </summary>
    private class Contact
    {
        public string? Kind { get; set; }

        /// <summary>
        /// Detail is required only while Kind equals "Other", and the third argument is the message
        /// shown.
        /// </summary>
        [RequiredIf(nameof(Kind), "Other", "Say which kind")]
        public string? Detail { get; set; }
    }

    [Fact]
    public void ContactEmailIsRequiredAtMost75CharactersAndMatchesThePattern()
    {
        Assert.Empty(Form.Validate(new RequestInput { EmailAddress = "closer@summittitle.com" }));
        Assert.Equal(new[] { "Email address is required" }, Form.Validate(new RequestInput()));
        Assert.Equal(new[] { "Email address must be entered and less than 75 characters." },
            Form.Validate(new RequestInput { EmailAddress = new string('a', 64) + "@example.com" }));
        // With no top-level domain the pattern rule fails, not the length rule.
        Assert.Equal(new[] { "Email address must be valid and less than 75 characters." }, Form.Validate(new RequestInput { EmailAddress = "closer@summittitle" }));
    }

    [Fact]
    public void RequiredIfAsksForTheFieldOnlyWhileTheOtherPropertyHoldsTheValue()
    {
        Assert.Equal(new[] { "Say which kind" }, Form.Validate(new Contact { Kind = "Other" }));
        Assert.Empty(Form.Validate(new Contact { Kind = "Other", Detail = "Trust" }));
        // Kind is not "Other", so a missing Detail passes.
        Assert.Empty(Form.Validate(new Contact { Kind = "Person" }));
    }
}
