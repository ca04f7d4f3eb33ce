namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

/// <summary>
/// The mode decides whether creating a ledger also starts a payroll workflow.
/// </summary>
public enum LeavePaymentProcessingModeEnum
{
    NotApplicable = 0,

    // LeaveAdmin approved LE/AWD — record for Payroll, no workflow triggered
    RecordOnly = 1,

    // LeaveApp or CB AppsAdmin — triggers a new Payroll leave payment workflow for approval
    TriggerWorkflow = 2,

    // CB AppsUser — approval auto-completed inside Payroll (SkipApproval=true), ledger created by CB and picked up in the same Once-based pay run
    AutoApprovedInWorkflow = 3
}
