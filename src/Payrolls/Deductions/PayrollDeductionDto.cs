/*
 * Describes one deduction line on a payroll. The line is tied to a ledger and a repayment, and it
 * holds the deduction component with its type, the amount taken and the period it applies to.
 */
using System;
using ZENVELIX.CompBenefitsSvc.DeductionTypes;
using ZENVELIX.CompBenefitsSvc.Deductions;


namespace ZENVELIX.CompBenefitsSvc.Payrolls.Deductions
{
    public class PayrollDeductionDto
    {
        public Guid LedgerId { get; set; }
        public Guid RepaymentId { get; set; }

        public PRDeductionComponentDto Deduction { get; set; }

        public decimal DeductionAmount { get; set; }

        public DateTime DeductionPeriod { get; set; }

    }

    public class PRDeductionComponentDto : DeductionBaseDto
    {

        public  DeductionTypeBaseDto  Type { get; set; }

    }
}
