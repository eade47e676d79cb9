using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace mitarix.Chart.PieChart
{
    /// <summary>
    /// 원 그래프의 색 지정 
    /// </summary>
    public interface IColorSelector
    {
        /// <summary>
        /// 색 지정
        /// </summary>
        /// <param name="item">항목</param>
        /// <param name="index">순서</param>
        /// <returns></returns>
        Brush SelectBrush(object item, int index);
    }
}
