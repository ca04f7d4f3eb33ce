namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

/// <summary>
/// Values are grouped by origin, with LE and AWD pairs five apart; keep stored numbers as they are.
/// </summary>
public enum LeavePaymentRecordSourceEnum
{
    NotApplicable = 0,

    // Approved by LeaveAdmin for LE
    LSApprovedLE = 20,

    // Approved by LeaveAdmin for AWD
    LSApprovedAWD = 25,

    // Created by ComBen AppsUser or AppsAdmin or by Token API user via Publish Leave Encashment
    CBDirectLE = 50,

    // Created by ComBen AppsUser or AppsAdmin or by Token API user via Publish AWD
    CBDirectAWD = 55,

    // LL pauses RecordOnly entry due to partial leave recovery (LE)
    LRLE = 80,

    // LL pauses RecordOnly entry due to partial leave recovery (AWD)
    LRAWD = 85,

    // IW application, TriggerWorkflow or AutoApprovedInWorkflow modes
    InitiatedByManager = 100,

    // FnF settlement generated remainder ledger entry
    FullAndFinal = 200
}
