/*
 * Holds an earning-type response and an earning response together as settable properties, either
 * of which may be null.
 */
using ZENVELIX.CompBenefitsSvc.Earnings;


namespace ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups

{
    public class CFSEarningDetails
    {
        public EarningTypeResponseDto? EarningTypes { get; set; }

        public EarningResponseDto? Earnings { get; set; }
    }
}
