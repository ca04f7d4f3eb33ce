/*
 * Wraps a CFSEarningsResponseDTO so that System.Text.Json reads and writes it under the JSON key
 * "EarningsResponseDTO".
 */
using System.Text.Json.Serialization;

namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups;

public class CFSEarningsResponseWrapper
{
    [JsonPropertyName("EarningsResponseDTO")]
    public CFSEarningsResponseDTO EarningsResponseDTO { get; set; }
}
