using System.Windows;
using System.Windows.Controls;

namespace NordeNex.View.Chart
{
    /// <summary>
    /// AgeChart.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AgeChart : UserControl
    {
        public AgeChart()
        {
            // Only loads the matching XAML; there is no code-behind logic.
            InitializeComponent();
        }
    }
}
