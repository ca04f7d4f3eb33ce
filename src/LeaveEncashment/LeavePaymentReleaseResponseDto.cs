using System;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Response returned after the AWD ledger disburse operation.
/// Mirrors ReimbursementLedger release response contract — per-record ledger details plus
/// status/route flags so the BackJob consumer and FE can reconcile without a re-fetch.
/// </summary>
public class LeavePaymentReleaseResponseDto
{
    /// <summary>Echo of the singleton ledger pointer after the release.</summary>
    public Guid LedgerId { get; set; }

    /// <summary>New lifecycle Status value (5 = Disbursed).</summary>
    public int Status { get; set; }

    /// <summary>ReleaseRouting.ReleaseOptionType after the release.</summary>
    public int ReleaseOption { get; set; }

    /// <summary>ReleaseRouting.DisbursementChannelType after the release.</summary>
    public int DisbursementChannel { get; set; }

    /// <summary>True when the ledger is in a state that accepts user edits.</summary>
    public bool IsEditable { get; set; }

    /// <summary>True when the ledger is frozen for editing due to terminal state or payroll publish.</summary>
    public bool IsLocked { get; set; }
}
