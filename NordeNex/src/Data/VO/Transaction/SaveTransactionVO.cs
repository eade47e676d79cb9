/*
 * Request object for one point transaction: HpNo, company, points saved and used, amount, date, a
 * manual flag string and a referenced transaction id.
 */
using System;

namespace NordeNex.Data.VO.Transaction
{
    public class SaveTransactionVO : ABaseVO
    {
        public string HpNo { get; set; }
        public string CompanyId { get; set; }
        public int SavePoint { get; set; }
        public int UsePoint { get; set; }
        public string IsManual { get; set; }
        public DateTime TransactionDate { get; set; }
        public int RefTransactionId { get; set; }
        public int Amount { get; set; }
    }
}
