/*
 * Carries a single int transactionYear and no other state.
 */
namespace NordeNex.Data.DTO
{
    public class TransactionYearDTO
    {
        public int transactionYear { get; set; }
    }
}
