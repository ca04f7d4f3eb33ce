/*
 * Transfers a bank account with its Guid id and the audit fields inherited from ABP's
 * FullAuditedEntityDto. The four names are string-keyed dictionaries of NameProperty, while the
 * account number, IBAN and address are single values whose null! defaults leave them null until a
 * caller fills them.
 */
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.CompBenefitsSvc.BankAccounts;

public class BankAccountDto : FullAuditedEntityDto<Guid>
{
    public bool IsSalaryAccount { get; set; }
    public Dictionary<string, ZENVELIX.Common.Objects.Shared.NameProperty> AccountName { get; set; } = null!;
    public Dictionary<string, ZENVELIX.Common.Objects.Shared.NameProperty> AccountHolderName { get; set; } = null!;
    public Dictionary<string, ZENVELIX.Common.Objects.Shared.NameProperty> BankName { get; set; } = null!;
    public Dictionary<string, ZENVELIX.Common.Objects.Shared.NameProperty> BranchName { get; set; } = null!;
    public string AccountNumber { get; set; } = null!;
    public string IBAN { get; set; } = null!;
    public ZENVELIX.Common.Objects.Company.Address Address { get; set; } = null!;
}
