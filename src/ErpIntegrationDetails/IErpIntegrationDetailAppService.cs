/*
 * Records ERP integration details for an employee's updated payrolls, tagged with an integration
 * source, and lists the recorded details by a filter object.
 */
using Volo.Abp.Application.Services;
using ZENVELIX.CompBenefitsSvc.ErpIntegrations;
using ZENVELIX.CompBenefitsSvc.Payrolls;

namespace ZENVELIX.CompBenefitsSvc.ErpIntegrationDetails;

public interface IErpIntegrationDetailAppService : IApplicationService
{
    Task InsertIntegrationDetails(Guid employeeId, IntegrationSourceEnum integrationSource, IEnumerable<PayrollDto> updatedPayrolls);
    Task<List<ErpIntegrationDetailListDto>> GetListAsync(GetErpIntegrationDetailListFilterDto input);
}
