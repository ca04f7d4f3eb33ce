/*
 * Holds one salary calculation row for an earning: the salary type, day counts, base days, a
 * per-day rate and an amount. The zero initializers match the defaults these types already have.
 */
using ZENVELIX.CompBenefitsSvc.Common;

namespace ZENVELIX.CompBenefitsSvc.Payrolls.Earnings
{
    public class SalaryCalculationDto
    {
        public SalaryTypeEnum SalaryType { get; set; }

        public double NoOfDays { get; set; } = 0;

        public decimal PayDays { get; set; } = 0;

        public int BaseDays { get; set; }

        public decimal PerdaySalaryRate { get; set; } = 0;

        public decimal Amount { get; set; } = 0;
    }
}
