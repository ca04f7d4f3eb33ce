/*
 * Declares payroll state, hold-pay lifecycle, release channel and tag enums, plus hold-pay
 * release, snapshot and vacation detail classes.
 */
namespace ZENVELIX.CompBenefitsSvc.Common.Payrolls;

public enum PayrollStateEnum
{
}

public enum HoldPayLifecycleStatusEnum
{
}

public enum HoldPayReleaseChannelEnum
{
}

public enum PayrollTagEnum
{
}

public class ReleaseOptionHoldPay
{
}

public class HoldPaySnapshot
{
}

public class PayrollVacationDetails
{
}
