/*
 * Bundles the transfer form input, premise account data, email details and optional administrator
 * email settings into one request for sending email; every part is nullable.
 */
namespace BELMEZA.TOS.Shared.Models.Input
{
    public class MandrilSendEmailRequest
    {
        public TransferOfServiceFormInput? TransferOfServiceFormInput { get; set; }

        public AccountDetail? PremiseData { get; set; }

        public EmailDetail? EmailData { get; set; }

        //Admin email settings
        public AdminEmailData? AdminEmailData { get; set; }
    }

    public class AdminEmailData
    {
        public string? Subject { get; set; }

        public string? Body { get; set; }

        public bool IsImportant { get; set; }

        public List<string>? EmailList { get; set; }
    }
}
