using System.Windows;
using System.Windows.Controls;

namespace NordeNex.View.Chart
{
    /// <summary>
    /// YearChart.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class YearChart : UserControl
    {
        public YearChart()
        {
            // Loads the matching XAML and nothing else.
            InitializeComponent();
        }
    }
}
