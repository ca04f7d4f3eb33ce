/*
 * Declares enums for pay type, source type, custom module categories, per-day calculation,
 * calculation type, benefit mode and pay method.
 */
namespace ZENVELIX.CompBenefitsSvc.Enums;

public enum PayTypeEnum
{
}

public enum SourceTypeEnum
{
}

public enum CustomModuleCategoriesEnum
{
}

public enum PerDayCalculationTypeEnum
{
}

public enum CalculationTypeEnum
{
}

public enum BenefitModeEnum
{
}

public enum PayMethodEnum
{
}
