/*
 * Declares the currency definition class used by company accounts.
 */
namespace ZENVELIX.CompBenefitsSvc.CompanyAccounts;

public class CurrencyDefinition
{
}
