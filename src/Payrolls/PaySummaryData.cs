/*
 * Gathers a payroll's summary figures. These are calendar and payable day counts; attendance,
 * leave, shortfall and overtime days; vacation figures; and money totals for contributions, cost,
 * gross, deductions, net, withheld and released amounts. Day figures are doubles, so fractional
 * days are allowed, and money figures are decimals.
 */
namespace ZENVELIX.CompBenefitsSvc.Payrolls
{
    public class PaySummaryData
    {
        /// <summary>
        /// The only whole-number day figure.
        /// </summary>
        public int CalendarDaysInMonth { get; set; }

        public double CalendarDaysPayable { get; set; }

        public double RegularPayableDays { get; set; }

        public double RegularPayableDaysFactored { get; set; }

        public double AnnualVacationDaysFactored { get; set; }

        public double DaysWorked { get; set; }

        public double Absent { get; set; }

        public double PaidLeave { get; set; }

        public double UnPaidLeave { get; set; }

        public double Shortfall { get; set; }

        public double WeekendOverTime { get; set; }

        public double HolidayOverTime { get; set; }

        public double NormalDaysOverTime { get; set; }

        public double AnnualVacationDays { get; set; }

        public double NetPayableDays { get; set; }

        public double VacationPayAmount { get; set; }

        public decimal Contributions { get; set; }

        public decimal PayrollCost { get; set; }

        public decimal GrossPayAmount { get; set; }

        public decimal TotalDeductions { get; set; }

        public decimal NetAmountPayable { get; set; }

        public decimal AmountWithheld { get; set; }

        public decimal AmountReleased { get; set; }
    }
}
