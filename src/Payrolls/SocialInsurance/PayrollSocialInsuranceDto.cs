/*
 * Describes one social insurance line on a payroll. It holds the insurance component with its
 * type, the employee and employer shares as separate amounts, and whether the line counts toward
 * CTC.
 */
using System;
using ZENVELIX.CompBenefitsSvc.SocialInsuranceTypes;
using ZENVELIX.CompBenefitsSvc.SocialInsurances;

namespace ZENVELIX.CompBenefitsSvc.Payrolls.SocialInsurance
{
    public class PayrollSocialInsuranceDto
    {
       
        public PRSocialInsuranceComponentDto Insurance { get; set; }

        public decimal EmployeeContribution { get; set; }

        public decimal EmployerContribution { get; set; }

        public bool IncludeInCTC { get; set; }
    }

    public class PRSocialInsuranceComponentDto : SocialInsuranceBaseDto
    {
        public SocialInsuranceTypeBaseDto Type { get; set; }
    }

}
