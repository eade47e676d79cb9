using System.Windows;
using System.Windows.Controls;

namespace NordeNex.View.Chart
{
    /// <summary>
    /// RegionChart.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class RegionChart : UserControl
    {
        public RegionChart()
        {
            // The constructor does nothing beyond loading its XAML.
            InitializeComponent();
        }
    }
}
