using System.Windows;
using System.Windows.Controls;

namespace NordeNex.View.Chart
{
    /// <summary>
    /// WeekChart.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WeekChart : UserControl
    {
        public WeekChart()
        {
            // Only InitializeComponent runs here; there is no code-behind state.
            InitializeComponent();
        }
    }
}
