/*
 * Declares the enum of integration sources for ERP integrations.
 */
namespace ZENVELIX.CompBenefitsSvc.ErpIntegrations;

public enum IntegrationSourceEnum
{
}
