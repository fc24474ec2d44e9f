/*
 * Pairs a domain name with a title company name, both nullable.
 */
namespace BELMEZA.TOS.Shared.Models.Azure.Storage
{
    public class PermittedTitleCompanyDomain
    {
        public string? DomainName { get; set; }
        public string? TitleCompanyName { get; set; }
    }
}
