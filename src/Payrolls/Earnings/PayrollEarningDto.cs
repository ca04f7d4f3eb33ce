/*
 * Describes one earning line on a payroll: the earning component with its type, the payable
 * amount, an optional correction entry and salary calculation rows. It also holds an optional
 * hold-pay breakdown and the net payable amount.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;
using ZENVELIX.CompBenefitsSvc.Earnings;
using ZENVELIX.CompBenefitsSvc.EarningTypes;

namespace ZENVELIX.CompBenefitsSvc.Payrolls.Earnings
{
    public class PayrollEarningDto
    {
        public PREarningComponentDto Earning { get; set; }

        /// <summary>
        /// Left out of the written JSON when null.
        /// </summary>
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public PayrollComponentsProjectionDto HoldPayDetail { get; set; }

        public decimal NetPeyableAmount { get; set; }
    }

    public class PREarningComponentDto : EarningBaseDto
    {

        public EarningTypeBaseDto Type { get; set; }

        public decimal AmountPayable { get; set; }

        public bool HasCorrectionEntry { get; set; }

        public PayrollCorrectionEntry CorrectionEntry { get; set; }

        public ICollection<SalaryCalculationDto> SalaryCalculations { get; set; } 

    }

  
}
