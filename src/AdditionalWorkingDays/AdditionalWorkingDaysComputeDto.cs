using System;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.CompBenefitsSvc.Enums;

namespace ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;

/// <summary>
/// Wire-Dto (authoring shape): the per-earning-component breakup persisted inside an ADW month-slab's
/// <c>ComponentBreakup</c>, which itself lives in the <c>AdditionalWorkingDetailObject.Details</c>
/// dictionary value.
///
/// <para><b>Two-layer Objects convention</b>:
/// this is the deliberate local exception — an ADW slab is itself a HIGH-density STAR-per-row aggregate root inside the
/// <c>Details</c> dictionary, and embedding a whole HIGH-density Objects class (with its own multilingual
/// bundles) inside every dictionary <b>value</b> is intentionally avoided. Instead the character is lifted
/// flat into an id-canonical <em>sibling</em> dictionary (<c>Details["EarningCategories"]</c>, an
/// <c>IDictionary&lt;string,IList&lt;OrgRefObj&gt;&gt;</c> keyed by typed string const
/// <c>AdwDetailsKeys.EarningCategories</c>) — never nested per-EarningType. Each sibling entry is
/// <see cref="ZENVELIX.Common.Objects.Shared.OrgRefObj"/> (id-only + StandardEnum category with its cached
/// short code); every earning row degrades to an id-only item on name-bundle resolver miss. Raw
/// name Dictionaries survive at the exception-row <c>ExtraInfo</c> tail as per-row OrgRefObj.Extras.
/// Match sites JsonSerializer-round-trip the
/// raw value back to <c>AdditionalWorkingDaysMonthSlabDto</c>, whose ordinal properties MUST match this
/// class (<c>EarningTypeId</c>, <c>TypeCode</c>, <c>EarningNameId</c>, <c>EarningNameCode</c>,
/// <c>EarningDisplayName</c>, <c>Percentage</c>, <c>NoOfDays</c>, <c>PerDayComponentRate</c>,
/// <c>CompSubscriptionAmount</c>, <c>AmountPayable</c>).</para>
/// </summary>
[BsonIgnoreExtraElements]
public class AdditionalWorkingDaysComponentBreakupDto
{
    /// <summary>
    /// Property names and shapes must stay aligned with ComponentBreakupDto and the JSON round-trip
    /// described above; renaming one breaks matching.
    /// </summary>
    public Guid EarningTypeId { get; set; }

    /// <summary>Two-layer English cache for EarningTypeId — snapshot at write time.</summary>
    public string? TypeCode { get; set; }

    /// <summary>Resolved from <c>EarningComponentId → EarningTypeId</c> union-lookup.</summary>
    public Guid EarningNameId { get; set; }

    /// <summary>Two-layer English cache for EarningNameId — snapshot at write time.</summary>
    public string? EarningNameCode { get; set; }

    /// <summary>
    /// Full multilingual display name for the earning name, captured at write time.
    /// </summary>
    public Dictionary<string, string>? EarningDisplayName { get; set; }

    /// <summary>
    /// Component's percentage share of the slab rate, e.g. 60 means 60% of PerDaySalaryRate.
    /// </summary>
    public decimal Percentage { get; set; }
    public decimal NoOfDays { get; set; }
    public decimal PerDayComponentRate { get; set; }
    public decimal CompSubscriptionAmount { get; set; }
    /// <summary>
    /// Equals NoOfDays × PerDayComponentRate, e.g. 2 × 75 = 150.
    /// </summary>
    public decimal AmountPayable { get; set; }
}

/// <summary>
/// Wire-Dto (authoring shape): one per-month slab inside the ADW result list.
///
/// <para><b>Two-layer Objects convention</b>:
/// CompBenefits slab calculation. An <c>AdditionalWorkingDaysMonthSlabDto</c> IS the per-month STAR slab
/// aggregate — a wire-Dto projected 1:1 onto <c>AdditionalWorkingDaysMonthSlabObj</c> via Mapperly. Its
/// per-earning sibling sub-list (<c>ComponentBreakup</c> — type-selection) is likewise lifted out of the
/// slab itself: it is folded into the sibling pipe
/// dictionary (<c>EarningCategories</c> sibling) at the single-month AWD export seam, NEVER nested per
/// EarningType. Salary Definition and ADW are always per-slab; never collapsed.</para>
/// </summary>
public class AdditionalWorkingDaysMonthSlabDto
{
    /// <summary>
    /// Identifies the month this slab covers; there is one slab per month touched by the period.
    /// </summary>
    public DateTime MonthYear { get; set; }
    public AdwCalculationTypeEnum CalculationType { get; set; }
    /// <summary>
    /// Plain int enum snapshot so a stored slab keeps its value if the enum changes.
    /// </summary>
    public int PerDaySalaryBasedOn { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public decimal NoOfDays { get; set; }
    /// <summary>
    /// Slab total, NoOfDays × PerDaySalaryRate, e.g. 4 × 110 = 440.
    /// </summary>
    public decimal TotalAmount { get; set; }

    /// <summary>
    /// BsonIgnoreIfNull drops unused calculation inputs from stored documents instead of writing
    /// nulls.
    /// </summary>
    [BsonIgnoreIfNull]
    public decimal? FlatAmount { get; set; }

    [BsonIgnoreIfNull]
    public decimal? PercentageOfBasic { get; set; }

    [BsonIgnoreIfNull]
    public decimal? SubscriptionAmount { get; set; }

    /// <summary>
    /// Per-EarningType breakup for this month slab.
    /// Null when PerDaySalaryBasedOn ≠ Salary Definition (no detailed earning breakup applies).
    /// </summary>
    [BsonIgnoreIfNull]
    public List<AdditionalWorkingDaysComponentBreakupDto>? ComponentBreakup { get; set; }
}

/// <summary>
/// Response for additional-working-day (ADW) period calculation. Always per-slab — Salary Definition
/// and ADW per-day rates may drift mid-period, so a single overall PerDayRate would be misleading.
/// </summary>
public class AdditionalWorkingDaysComputeResponseDto
{
    /// <summary>
    /// Sum of the slab TotalAmounts. PerDaySalaryRate here is a single value and need not match
    /// every slab's rate.
    /// </summary>
    public decimal TotalAmount { get; set; }
    public decimal PerDaySalaryRate { get; set; }
    public string? ISOCurrency { get; set; }
    /// <summary>
    /// Non-null by contract; an empty list means no slab fell within the period.
    /// </summary>
    public List<AdditionalWorkingDaysMonthSlabDto> SlabDetails { get; set; } = null!;
    public decimal SubscriptionAmount { get; set; }
}

/// <summary>One per-earning-type bucket inside the ADW export sibling <c>ComponentBreakup</c> payload.</summary>
public class AdditionalWorkingDaysFormulaComponentDto
{
    /// <summary>
    /// Identifies one earning type feeding a formula-based per-day rate, along with its share and
    /// amount.
    /// </summary>
    public Guid TypeId { get; set; }
    public Dictionary<string, string> TypeNames { get; set; } = null!;
    public Guid EarningNameId { get; set; }
    public string ShortCode { get; set; } = null!;
    public CustomModuleCategoriesEnum Category { get; set; }
    public decimal Percentage { get; set; }
    public decimal Amount { get; set; }
    public decimal SubscriptionAmount { get; set; }
}

/// <summary>
/// Bridge class used at the LeaveSvc → CompBenefitsSvc boundary to pass per-month salary-map
/// configuration into ADW computation. Populated by LeaveSvc's
/// AdditionalWorkingDayDetailsEnrichmentWorker from <c>DelegatedModelDaySalaryMapsResult.Items</c>.
/// </summary>
public class AdditionalWorkingDaySalaryMapDto
{
    /// <summary>
    /// One salary-map entry per month, with its resolved monthly amount. The per-day rate is
    /// derived from this using PerDayCalculationConfigDto.
    /// </summary>
    public Guid EarningId { get; set; }
    public string EarningShortCode { get; set; } = null!;
    public string EarningTypeShortCode { get; set; } = null!;
    public Guid EarningTypeId { get; set; }
    public AdwCalculationTypeEnum CalculationType { get; set; }
    public decimal ResolvedMonthlyAmount { get; set; }
    /// <summary>
    /// Only one of these is set, according to CalculationType; BasicSalaryAmount is the base for
    /// PercentageOfBasic, e.g. 20% of 5000 = 1000.
    /// </summary>
    public decimal? FlatAmount { get; set; }
    public decimal? PercentageOfBasic { get; set; }
    public decimal? BasicSalaryAmount { get; set; }
    /// <summary>
    /// Defaults to empty, so non-formula entries need no list.
    /// </summary>
    public List<AdditionalWorkingDaysFormulaComponentDto> FormulaComponents { get; set; } = [];
}

/// <summary>
/// Per-day rate computation strategy — fixed days policy or actual calendar days per month.
/// </summary>
public class PerDayCalculationConfigDto
{
    /// <summary>
    /// When fixed days are used, the monthly amount is divided by FixedDaysPerMonth, e.g. 3000 / 30
    /// = 100 a day; otherwise by the month's calendar days.
    /// </summary>
    public PerDayCalculationTypeEnum CalculationType { get; set; }
    public int? FixedDaysPerMonth { get; set; }
    /// <summary>
    /// February can override the fixed divisor with FebruaryFixedDays, for example 28 instead of
    /// the usual fixed count.
    /// </summary>
    public bool FixedCalendarDayForFebruary { get; set; }
    public int? FebruaryFixedDays { get; set; }
}
