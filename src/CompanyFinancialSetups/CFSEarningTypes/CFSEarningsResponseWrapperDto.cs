/*
 * Declares System.Text.Json shapes: a wrapper around one earnings response, plus a two-string
 * holder.
 */
using System.Text.Json.Serialization;

namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups.CFSEarningTypes
{
    public class CFSEarningsResponseWrapperDto
    {
        /// <summary>
        /// Left null when the JSON lacks this key.
        /// </summary>
        [JsonPropertyName("EarningsResponseDTO")]
        public CFSEarningsResponseDTO? EarningsResponseDTO { get; set; }
    }

    public class NameObj
    {
        public string? en { get; set; }
        public string? ar { get; set; }
    }
}
