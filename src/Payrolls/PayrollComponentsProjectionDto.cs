/*
 * Shapes a payroll projection for display. It holds named earning and deduction lines with a
 * duration text and an amount, social insurance lines with employer and employee shares, the
 * payroll cycle and the overall totals.
 */
using System.Collections.Generic;
using ZENVELIX.CompBenefitsSvc.Common;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.Payrolls
{
    public class PayrollComponentProjectionItemDto
    {
        public Dictionary<string, string> Name { get; set; }

        /// <summary>
        /// The duration is free text, not a number.
        /// </summary>
        public string Duration { get; set; }    

        public decimal Amount { get; set; }
    }

    public class PayrollSocialInsuranceProjectionItemDto
    {
        public Dictionary<string, string> Name { get; set; }

        public decimal EmployerContribution { get; set; }

        public decimal EmployeeContribution { get; set; }
    }

    public class PayrollComponentsProjectionDto
    {
        /// <summary>
        /// The three lists start empty, so a new projection can be added to without a null check,
        /// but JSON that carries null for a list still sets it to null.
        /// </summary>
        public List<PayrollComponentProjectionItemDto> Earnings { get; set; }= new List<PayrollComponentProjectionItemDto>();

        public List<PayrollSocialInsuranceProjectionItemDto> SocialInsurance { get; set; } = new List<PayrollSocialInsuranceProjectionItemDto>();

        public List<PayrollComponentProjectionItemDto> Deductions { get; set; } = new List<PayrollComponentProjectionItemDto>();

        public PayrollCycleObj PayrollCycle { get; set; }

        public decimal TotalReimbursements { get; set; }

        public decimal TotalMonetaryBenefits { get; set; }

        public decimal TotalDeductions { get; set; }

        public decimal NetAmountPayable { get; set; }

        public decimal GrossPayAmount { get; set; }

        public decimal Contributions { get; set; }

        public decimal PayrollCost { get; set; }




    }
}
