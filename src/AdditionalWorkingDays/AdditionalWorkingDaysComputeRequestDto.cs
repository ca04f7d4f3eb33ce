using System;
using ZENVELIX.CompBenefitsSvc.Enums;

namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

/// <summary>
/// CompBenefits slab calculation. Request for additional-working-day (ADW) period calculation.
/// </summary>
public class AdditionalWorkingDaysComputeRequestDto
{
    /// <summary>
    /// Inputs for previewing ADW pay between the planned end and the actual rejoin date.
    /// </summary>
    public Guid CompanyId { get; set; }
    public Guid EmployeeId { get; set; }
    public DateTime RejoinedOn { get; set; }
    public DateTime PlannedEndDate { get; set; }
    /// <summary>
    /// Count of days returned early; how it offsets the period is decided by the compute service.
    /// </summary>
    public int EarlyDays { get; set; }

    /// <summary>
    /// EarningType for AW component calculation (Salary / Allowance / Hour-Based).
    /// Optional — when null, the endpoint falls back to legacy salary-only compute.
    /// </summary>
    public Guid? EarningTypeId { get; set; }

    /// <summary>
    /// EarningNameId child identifier. Optional — when omitted together with EarningTypeId,
    /// the endpoint falls back to legacy salary-only compute.
    /// </summary>
    public Guid? EarningComponentId { get; set; }
}
