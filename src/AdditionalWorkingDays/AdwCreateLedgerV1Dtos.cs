using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.CompBenefitsSvc.LeaveEncashment;
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

/// <summary>Source AdditionalWorkDaysApprovalDurationInDays snapshot within the source.
/// Timing fields stay on AdwApprovalContextDto;
/// AdwEligiblePeriod carries the upstream AWDee envelope.</summary>
public class AdwApprovalContextDto {
    /// <summary>
    /// Business dates from the source, not server time; the gap between AppliedOn and ApprovedOn is
    /// the approval duration in days.
    /// </summary>
    public DateTime AppliedOn { get; set; }
    public DateTime ApprovedOn { get; set; }
    public string? ApprovalRemarks { get; set; }
}

/// <summary>Source AdditionalWorkingDaysEligiblePeriod within the source.
/// Post raw-wire {startDate,endDate}.</summary>
public class AdwEligiblePeriodDto {
    /// <summary>
    /// Eligible ADW window from upstream. StartDate is expected to be on or before EndDate.
    /// </summary>
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
