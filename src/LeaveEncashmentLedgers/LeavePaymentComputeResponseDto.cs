/*
 * Maps the JSON reply of a leave payment computation onto typed objects with System.Text.Json. The
 * outer object holds one result under the key LeavePaymentCBResponseDTO. That result names the
 * earning type and the earning, the amount calculation rule with its formula items, the prorating
 * flags, and a breakup of the total for each accrual period. Each JsonPropertyName fixes its JSON
 * key. Matching is case sensitive by default, and the keys switch between camel case, Pascal case
 * and _id from one property to the next, so each must be kept exactly as written.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers
{
    public class LeavePaymentComputeResponseDto
    {
        /// <summary>
        /// The key equals the property name, but it is fixed by the attribute, so renaming the
        /// property alone leaves the wire format unchanged.
        /// </summary>
        [JsonPropertyName("LeavePaymentCBResponseDTO")]
        public LeavePaymentCBResponseDTO LeavePaymentCBResponseDTO { get; set; }
    }

    public class LeavePaymentCBResponseDTO
    {
        [JsonPropertyName("earningTypes")]
        public EarningTypeInfo EarningTypes { get; set; }

        [JsonPropertyName("earnings")]
        public EarningInfo Earnings { get; set; }

        [JsonPropertyName("AmountCalculationRule")]
        public AmountCalculationRuleDto AmountCalculationRule { get; set; }

        [JsonPropertyName("ProrateOptions")]
        public ProrateOptionsInfo ProrateOptions { get; set; }

        [JsonPropertyName("AccrualCalculationBreakups")]
        public ICollection<AccrualCalculationBreakupDto> AccrualCalculationBreakups { get; set; }

        [JsonPropertyName("subscriptionAmount")]
        public decimal SubscriptionAmount { get; set; }

        [JsonPropertyName("perDaySalaryRate")]
        public decimal PerDaySalaryRate { get; set; }

        [JsonPropertyName("perDaySalaryBasedOn")]
        public uint PerDaySalaryBasedOn { get; set; }

        /// <summary>
        /// uint accepts only whole, non-negative day counts, so a fractional or negative JSON
        /// number here cannot be read; each breakup entry's NoOfDays, by contrast, is decimal.
        /// </summary>
        [JsonPropertyName("noOfDays")]
        public uint NoOfDays { get; set; }

        [JsonPropertyName("TotalAmount")]
        public decimal TotalAmount { get; set; }

        [JsonPropertyName("ISOCurrency")]
        public string ISOCurrency { get; set; }
    }

    public class EarningTypeInfo
    {
        /// <summary>
        /// Bound to the JSON key _id, and a string that is not a GUID makes deserialization fail.
        /// </summary>
        [JsonPropertyName("_id")]
        public Guid Id { get; set; }

        [JsonPropertyName("name")]
        public Dictionary<string, string> Name { get; set; }

        [JsonPropertyName("shortCode")]
        public string ShortCode { get; set; }
    }

    public class EarningInfo
    {
        [JsonPropertyName("_id")]
        public Guid Id { get; set; }

        [JsonPropertyName("name")]
        public Dictionary<string, string> Name { get; set; }

        [JsonPropertyName("shortCode")]
        public string ShortCode { get; set; }
    }

    public class AmountCalculationRuleDto
    {
        [JsonPropertyName("CalculationType")]
        public int CalculationType { get; set; }

        /// <summary>
        /// Nullable, so a rule with no flat amount can leave it null or absent.
        /// </summary>
        [JsonPropertyName("FlatAmount")]
        public decimal? FlatAmount { get; set; }

        /// <summary>
        /// The percentage arrives as text here, while FormulaItemInfo carries its percentage as a
        /// decimal and its amount as text.
        /// </summary>
        [JsonPropertyName("Percentage")]
        public string Percentage { get; set; }

        [JsonPropertyName("Formula")]
        public List<FormulaItemInfo> Formula { get; set; }
    }

    public class FormulaItemInfo
    {
        [JsonPropertyName("TypeId")]
        public string TypeId { get; set; }

        [JsonPropertyName("TypeName")]
        public Dictionary<string, string> TypeName { get; set; }

        [JsonPropertyName("Category")]
        public int Category { get; set; }

        [JsonPropertyName("Percentage")]
        public decimal Percentage { get; set; }

        [JsonPropertyName("Amount")]
        public string Amount { get; set; }
    }

    public class ProrateOptionsInfo
    {
        [JsonPropertyName("ProrateOnJoining")]
        public bool ProrateOnJoining { get; set; }

        [JsonPropertyName("ProrateOnTermination")]
        public bool ProrateOnTermination { get; set; }

        [JsonPropertyName("ProrateOnAttendance")]
        public bool ProrateOnAttendance { get; set; }
    }

    /// <summary>
    /// Holds one accrual period's share of the computation, with its own subscription amount,
    /// per-day rate, day count and total.
    /// </summary>
    public class AccrualCalculationBreakupDto
    {
        [JsonPropertyName("PayMapId")]
        public Guid PayMapId { get; set; }

        [JsonPropertyName("AccrualStartDate")]
        public DateTime AccrualStartDate { get; set; }

        [JsonPropertyName("AccrualEndDate")]
        public DateTime AccrualEndDate { get; set; }

        [JsonPropertyName("SubscriptionAmount")]
        public decimal SubscriptionAmount { get; set; }

        [JsonPropertyName("PerDaySalaryRate")]
        public decimal PerDaySalaryRate { get; set; }

        [JsonPropertyName("NoOfDays")]
        public decimal NoOfDays { get; set; }

        [JsonPropertyName("TotalAmount")]
        public decimal TotalAmount { get; set; }
    }
}
