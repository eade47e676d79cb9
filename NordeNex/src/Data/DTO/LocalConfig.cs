/*
 * A settings object whose constructor gives non-null defaults: both strings start empty and
 * IsLeftMode starts true.
 */
namespace NordeNex.Data.DTO
{
    public class LocalConfig
    {
        public LocalConfig()
        {
            SavedId = "";
            SavedHashedSecret = "";
            IsLeftMode = true;
        }
        
        public string SavedId { get; set; }
        public string SavedHashedSecret { get; set; }
        public bool IsLeftMode { get; set; }
    }
}
