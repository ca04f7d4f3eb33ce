/*
 * Declares shared types: configuration details for monthly, quarterly, half-yearly and yearly
 * periods, payroll cycle, financial year, action comments and salary type.
 */
namespace ZENVELIX.CompBenefitsSvc.Common;

public class MonthlyConfigurationDetail
{
}

public class QuarterlyConfigurationDetail
{
}

public class HalfYearlyConfigurationDetail
{
}

public class YearlyConfigurationDetail
{
}

public class PayrollCycleObj
{
}

public class FinYearEntity
{
}

public class ActionComments
{
}

public enum SalaryTypeEnum
{
}
