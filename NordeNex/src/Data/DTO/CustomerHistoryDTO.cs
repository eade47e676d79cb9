/*
 * Pairs an Int64 row_num with an hp_no and a create_dt, with no logic.
 */
using System;

namespace NordeNex.Data.DTO
{
    public class CustomerHistoryDTO
    {
        public Int64 row_num { get; set; }
        public string hp_no { get; set; }
        public DateTime create_dt { get; set; }
    }

}
