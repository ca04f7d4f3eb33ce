using System;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Response returned after marking AWD ledger picked up into payroll.
/// Mirrors ReimbursementLedger pickup response contract — per-record ledger details plus
/// status/route flags so the BackJob consumer and FE can reconcile without a re-fetch.
/// </summary>
public class LeavePaymentPickupResponseDto
{
    /// <summary>Echo of the singleton ledger pointer after the pickup.</summary>
    public Guid LedgerId { get; set; }

    /// <summary>New lifecycle Status value (4 = Drafted on active payroll landing).</summary>
    public int Status { get; set; }

    /// <summary>ReleaseRouting.ReleaseOptionType after the pickup (may change for AWD setts→inpayroll).</summary>
    public int ReleaseOption { get; set; }

    /// <summary>ReleaseRouting.DisbursementChannelType after the pickup (_Settlement → _Payroll).</summary>
    public int DisbursementChannel { get; set; }

    /// <summary>True when the ledger is in a state that accepts user edits.</summary>
    public bool IsEditable { get; set; }

    /// <summary>True when the ledger is frozen for editing due to terminal state or payroll publish.</summary>
    public bool IsLocked { get; set; }
}
