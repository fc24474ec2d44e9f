/*
 * Tests the transfer-of-service request posted by the portal, loaded from request.json. They cover
 * validation through Form, including the buyer and final-bill addresses nested inside it, and the
 * clean-up its setters perform on phone numbers, comments and null text. They also check the JSON
 * names it travels under and the two-way link between the TransferServiceDate text and
 * TransferServiceDateTime.
 */
using BELMEZA.TOS.Shared.Models.Input;
using BELMEZA.TOS.Shared.Models.Input.Constants;
using Newtonsoft.Json;

namespace BELMEZA.TOS.Shared.Models.Tests;

public class TransferOfServiceFormInputTests
{
    /// <summary>
    /// Each call reads the file again and returns a new object, so a test may change its copy
    /// freely; EmailAndAuditTests uses it too.
    /// </summary>
    internal static TransferOfServiceFormInput Sample() =>
        JsonConvert.DeserializeObject<TransferOfServiceFormInput>(File.ReadAllText("request.json"))!;

    [Fact]
    public void PostedRequestIsValidNormalizedAndRoundTripsUnderItsJsonNames()
    {
        var request = Sample();
        // States is filled so the round trip below can show the nested list survives
        // serialization.
        request.BuyerMailingAddressData.States = new List<USState> { new USState { Name = "Colorado", Value = "CO" } };

        Assert.Empty(Form.Validate(request));
        Assert.Equal(("SUMMIT TITLE", "JANE BUYER", "303-555-0142", "720-555-0199", "PAT CLOSER", "12-15-2026"),
            (request.TitleCompany, request.BuyerName, request.BuyerPhoneNumber, request.SellerPhoneNumber, request.RequestorFullName, request.TransferServiceDate));
        Assert.Equal(("1600 GRANT ST", "APT 4", "DENVER", "80203"),
            (request.BuyerMailingAddressData.AddressLine1, request.BuyerMailingAddressData.Unit, request.BuyerMailingAddressData.City, request.BuyerMailingAddressData.ZipCode));
        Assert.Equal(("77 ELM ST", "BOULDER", "80302-1234", "Y"),
            (request.FinalBillMailingAddressData.AddressLine1, request.FinalBillMailingAddressData.City, request.FinalBillMailingAddressData.ZipCode, request.AllPremiseUnitsAreSelling));

        var json = JsonConvert.SerializeObject(request);
        // The buyer mailing address travels as "buyAddress" and AllPremiseUnitsAreSelling as
        // "allUnitSelling".
        Assert.Contains("\"buyAddress\":{\"addressLine1\":\"1600 GRANT ST\"", json);
        Assert.Contains("\"allUnitSelling\":\"Y\"", json);
        var back = JsonConvert.DeserializeObject<TransferOfServiceFormInput>(json)!;
        Assert.Equal(json, JsonConvert.SerializeObject(back));
        Assert.Equal("Colorado", back.BuyerMailingAddressData.States![0].Name);
    }

    [Fact]
    public void EveryRequiredFieldAndBothNestedAddressesAreChecked()
    {
        // The four messages from each nested address come first, the buyer address's then the
        // final bill's, followed by the top-level fields in order.
        Assert.Equal(new[]
        {
            "Street name/PO Box  is a required", "City is a required", "State is a required", "ZipCode is a required",
            "Street name/PO Box  is a required", "City is a required", "State is a required", "ZipCode is a required",
            "Transfer Service Date is a required", "Buyer Name is a required", "Buyer Phone Number is a required",
            "Seller Name is a required", "Seller Phone Number is a required", "Requestor Name is a required",
            "Please enter an email address.", "Final Bill Delivery Options is a required", "Premise Multi Unit is a required",
            "Are all units selling is a required", "Which unit or units are selling is a required",
        }, Form.Validate(new TransferOfServiceFormInput()));
    }

    [Fact]
    public void PhoneEmailAndNestedZipRulesRefuseBadValues()
    {
        var request = Sample();
        request.BuyerPhoneNumber = "303-555-01";
        request.RequestorEmailAddress = "closer@";
        request.FinalBillMailingAddressData.ZipCode = "8030";
        request.SellerPhoneNumber = "1 720 555 0199";

        // The bad nested ZIP is reported first, then both phone numbers with the shared invalid
        // message, then the email.
        Assert.Equal(new[] { "format is xxxxx or xxxxx-xxxx", Validation.Message.PhoneNumberProperty.Invalid, Validation.Message.PhoneNumberProperty.Invalid, "Please enter a valid email address." },
            Form.Validate(request));
        // Phone setters keep only digits: "303-555-01" becomes "30355501" and "1 720 555 0199"
        // becomes "17205550199", and both still fail validation.
        Assert.Equal(("30355501", "17205550199"), (request.BuyerPhoneNumber, request.SellerPhoneNumber));
        request.BuyerPhoneNumber = "1 (303) 555-0142";
        // Parentheses, spaces and hyphens are stripped as well.
        Assert.Equal("13035550142", request.BuyerPhoneNumber);
    }

    [Fact]
    public void CommentIsCutTo250AndNullTextStaysNull()
    {
        var request = Sample();
        request.Comment = new string('c', 300);
        request.BuyerName = null!;

        // The setter cuts 300 characters down to 250.
        Assert.Equal(250, request.Comment.Length);
        // Null is stored as null rather than trimmed to an empty string, so the required rule
        // still fires.
        Assert.Null(request.BuyerName);
        Assert.Equal(new[] { "Buyer Name is a required" }, Form.Validate(request));
    }

    [Fact]
    public void TransferServiceDateAndDateTimeStayInStep()
    {
        var fromText = new TransferOfServiceFormInput { TransferServiceDate = "2026-12-15" };
        // Setting the text parses it into the DateTime.
        Assert.Equal(new DateTime(2026, 12, 15), fromText.TransferServiceDateTime);

        var fromPicker = new TransferOfServiceFormInput { TransferServiceDateTime = new DateTime(2026, 12, 20) };
        // Setting the DateTime writes the text as MM-dd-yyyy.
        Assert.Equal("12-20-2026", fromPicker.TransferServiceDate);

        fromPicker.TransferServiceDateTime = null;
        // Clearing the DateTime leaves empty text, not null.
        Assert.Equal("", fromPicker.TransferServiceDate);
        // Text that does not parse leaves the DateTime null.
        Assert.Null(new TransferOfServiceFormInput { TransferServiceDate = "soon" }.TransferServiceDateTime);

        var request = Sample();
        request.TransferServiceDate = "12-45-2026";
        // Day 45 cannot parse, so the DateTime stays null and only the required message appears.
        Assert.Equal(new[] { "Transfer Service Date is a required" }, Form.Validate(request));
    }
}
