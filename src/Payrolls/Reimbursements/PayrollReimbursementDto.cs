/*
 * Describes one reimbursement line on a payroll: the reimbursement component with its type, the
 * amount, and whether it counts toward CTC.
 */
using System;
using ZENVELIX.CompBenefitsSvc.ReimbursementTypes;
using ZENVELIX.CompBenefitsSvc.Reimbursements;


namespace ZENVELIX.CompBenefitsSvc.Payrolls.Reimbursements
{
    public class PayrollReimbursementDto
    {
        public   PRReimbursementComponentDto Reimbursement { get; set; }
        public decimal Amount { get; set; }
        public bool IncludeInCTC { get; set; }
    }


    public class PRReimbursementComponentDto : ReimbursementBaseDto
    {

        public ReimbursementTypeBaseDto Type { get; set; }  


    }
}
