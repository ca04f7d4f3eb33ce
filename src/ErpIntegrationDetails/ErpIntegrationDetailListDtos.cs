/*
 * Declares the ERP integration detail list DTO and the filter DTO for listing it.
 */
namespace ZENVELIX.CompBenefitsSvc.ErpIntegrationDetails;

public class ErpIntegrationDetailListDto
{
}

public class GetErpIntegrationDetailListFilterDto
{
}
