/*
 * Describes a benefit line on a payroll: the perquisite component with its type, how the benefit
 * is granted, its amount, and whether it counts toward CTC.
 */
using System;
using ZENVELIX.CompBenefitsSvc.Enums;
using ZENVELIX.CompBenefitsSvc.PerquisiteTypes;
using ZENVELIX.CompBenefitsSvc.Perquisites;


namespace ZENVELIX.CompBenefitsSvc.Payrolls.Benefits
{
    public class PayrollBenefitDto
    {

        public PRBenefitComponentDto Benefit { get; set; }

        public BenefitModeEnum BenefitMode {  get; set; }

        public decimal Amount { get; set; }

        public bool IncludedInCTC { get; set; }

    }


    public class PRBenefitComponentDto : PerquisiteBaseDto
    {
       public PerquisiteTypeBaseDto Type { get; set; }     
    }
}
