/*
 * Request object describing a release file: item id, version, note and file name;
 * FileRequest.Upload sends it.
 */
using System;

namespace NordeNex.Data.VO.Release
{
    public class SaveReleaseVO : ABaseVO
    {
        public string ItemId { get; set; }
        public string Version { get; set; }
        public string Note { get; set; }
        public string Filename { get; set; }
    }
}
