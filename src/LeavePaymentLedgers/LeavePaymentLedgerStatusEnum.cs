namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

/// <summary>
/// Values are spaced apart so new states can sit between them; the stored number must not change.
/// </summary>
public enum LeavePaymentLedgerStatusEnum
{
    NotApplicable = 0,

    // Created in CompanyBenefitsManagement, Payroll not yet notified
    CreatedPendingProcessing = 10,

    // ChannelType=NotApplicable (LeaveAdmin, CB approved LE/AWD) — waiting for Payroll to read it
    AwaitingProcessingOutsidePayroll = 15,

    // CB direct API or ChannelType=InPayroll (LeaveAdmin, CB approved LE/AWD) — waiting to be picked in Payroll
    AwaitingProcessingInPayroll = 20,

    // Payroll picked it up: first leave payment in a regular term payroll
    UnderProcessingInRegularPayroll = 25,

    // Payroll picked it up: partial leave recovered via FnF payroll
    UnderProcessingInFnFPayroll = 30,

    // Payroll picked it up: part of a dedicated FnF settlement pay run
    UnderProcessingInFnFSettlement = 35,

    // Partial recovery done; remaining portion stays in ledger
    Paused = 100,

    /// <summary>
    /// Final state, reached after full payment.
    /// </summary>
    PaidAndClosed = 150
}
