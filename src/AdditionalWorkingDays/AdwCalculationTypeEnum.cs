/*
 * Names Adw calculation types numbered 1 to 3, so the default value 0 matches no member.
 */
namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

public enum AdwCalculationTypeEnum
{
    FlatAmount = 1,
    PercentageOfBasic,
    FormulaBased,
}
