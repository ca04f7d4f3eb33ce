/*
 * Records one payment made by bank, cheque or another method. It holds the amount, date,
 * reference, challan and cheque numbers, bank account, attachments, pay mode and remarks. The type
 * does not enforce which number fields are filled for a given pay mode.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.CompBenefitsSvc.BankAccounts;
using ZENVELIX.CompBenefitsSvc.Enums;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.RecordPays
{
    public class BankAndChequePayDetail_V1Dto : EntityDto<Guid>
    {
        public decimal AmountPaid { get; set; }
        public DateTime PaidOn { get; set; }
        public string ReferenceNo { get; set; }
        public string CashChallanNo { get; set; }
        public string ChequeNo { get; set; }       
        public BankAccountDto BankAccuount { get; set; }
        public ICollection<FileAttachmentObject> Attachments { get; set; }
        public PayMethodEnum PayMode {  get; set; }
        public string Remarks {  get; set; }    
    }
}
