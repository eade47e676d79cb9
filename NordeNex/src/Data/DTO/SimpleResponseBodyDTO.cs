/*
 * Carries a single int result and nothing else.
 */
namespace NordeNex.Data.DTO
{
    public class SimpleResponseBodyDTO
    {
        public int result { get; set; }
    }
}
