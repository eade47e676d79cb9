using System.Windows;
using System.Windows.Controls;

namespace NordeNex.View.Chart
{
    /// <summary>
    /// MonthChart.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MonthChart : UserControl
    {
        public MonthChart()
        {
            // Only loads the matching XAML; there is no further setup.
            InitializeComponent();
        }
    }
}
