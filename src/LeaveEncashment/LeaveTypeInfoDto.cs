using System;
using System.Collections.Generic;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

/// <summary>
/// Typed <b>authoring shape</b>: the structural LeaveType summary persisted on the ledger as the
/// authoritative leave-type context.
///
/// <para><b>Two-layer Objects convention</b>:
/// this is the wire-Dto authoring shape — it carries the descriptive name map ready for small display
/// (<see cref="LeaveTypeName"/>) and ISO2 code for display. The structural snapshot persisted
/// on LPL is <see cref="ZENVELIX.Common.Objects.Shared.OrgSummaryObj"/>; CompBenefits projects to it via Mapperly
/// (<c>LeaveTypeInfoDto → OrgSummaryObj</c>, with <see cref="LeaveTypeName"/> → <c>OrgSummaryObj.Name</c>)
/// before persistence — that projection is NOT hand-written here.
/// </para>
/// <para>
/// No FK — entitlement truth is asked back from LeaveSvc by id.
/// Replaces the prior flattened LT* fields (LeaveTypeId, LeaveTypeName dictionary,
/// LeaveTypeShortCode, LeaveEntitlementType, IsSystemDefault, IsCountrySpecific).
/// </para>
/// </summary>
public class LeaveTypeInfoDto
{
    // ── Identity (id-canonical) ───────────────────────────────────────────────

    /// <summary>
    /// Stable employee-level leave-type mapping Id (LeaveSvc's EntLeaveTypeMapId). No FK — entitlement truth is asked back from LeaveSvc by id.
    /// </summary>
    public Guid EmployeeLeaveMapId { get; set; }

    /// <summary>
    /// Stable employee-level leave-type Id (LeaveSvc's EntLeaveTypeId). No FK — entitlement truth is asked back from LeaveSvc by id.
    /// </summary>
    public Guid EmployeeLeaveTypeId { get; set; }

    /// <summary>Global leave-type catalog Id (structural ownership — no FK).</summary>
    public Guid LeaveTypeId { get; set; }

    // ── Descriptive (carried for display — stays embedded, not resolved by Id) ──

    /// <summary>
    /// Multilingual display name — English baked at persist so detail pages
    /// and reports can read the English form without a second lookup.
    /// Authoring-shape only: projected via Mapperly to <c>OrgSummaryObj.Name</c> before persistence.
    /// English baked via asymmetric Norm(en-US).
    /// </summary>
    public Dictionary<string, string> LeaveTypeName { get; set; } = [];

    /// <summary>
    /// English short code. Used by the compensate-policy ShortCode resolution
    /// (credit-side vs debit-side LeaveType) carried by this Dto.
    /// </summary>
    public string? LeaveTypeShortCode { get; set; }

    /// <summary>
    /// Entitlement calculation category — drives how the leave accrues
    /// and how encashment eligibility is evaluated.
    /// </summary>
    public LeaveEntitlementTypeEnum LeaveEntitlementType { get; set; }

    /// <summary>
    /// Pay-type classification for payroll attribution (Paid | Unpaid | Partially Paid).
    /// </summary>
    public LeavePayType PayType { get; set; }

    /// <summary>
    /// Unit in which leave is tracked and encashed (Minute | Half Day | Full Day).
    /// </summary>
    public LeaveUnit UnitOfLeave { get; set; }

    /// <summary>True for the tenant's default leave type.</summary>
    public bool IsSystemDefault { get; set; }

    /// <summary>True when the leave type is jurisdiction-specific.</summary>
    public bool IsCountrySpecific { get; set; }

    /// <summary>
    /// ISO2 country code when <see cref="IsCountrySpecific"/> is true, otherwise null.
    /// Used for encashment and leave type configuration visibility.
    /// </summary>
    public string? CountryCodeISO2 { get; set; }
}
