/*
 * Declares the enum for the sync status of attendance data used by payroll.
 */
namespace ZENVELIX.CompBenefitsSvc.AttendanceDataForPayroll;

public enum AttendanceSyncStatusEnum
{
}
