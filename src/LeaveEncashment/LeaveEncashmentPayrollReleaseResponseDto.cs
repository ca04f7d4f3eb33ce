namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Result returned after releasing LE payroll ledgers.
/// </summary>
public class LeaveEncashmentPayrollReleaseResponseDto
{
    /// <summary>Number of ledgers that were updated to Disbursed.</summary>
    public int AffectedCount { get; set; }
}
