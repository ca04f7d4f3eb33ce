/*
 * Wraps one earnings response read from the JSON key "EarningsResponseDTO"; it is null when the
 * key is missing.
 */
using System.Text.Json.Serialization;

namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups
{
    public class CFSEarningsResponseWrapperDto
    {
        [JsonPropertyName("EarningsResponseDTO")]
        public CFSEarningsResponseDTO? EarningsResponseDTO { get; set; }
    }
}
