/*
 * Subclass of RequestHelper that declares no request methods of its own.
 */
using System.Windows;
using NordeNex.Data.Spec;
using NordeNex.Data.VO;
using NordeNex.Data.VO.Notice;

namespace NordeNex.Net
{
    public class NoticeRequest : RequestHelper
    {
    }
}
