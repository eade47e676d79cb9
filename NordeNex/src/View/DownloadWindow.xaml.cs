/*
 * User control whose button click closes whichever window hosts it.
 */
using System.Windows;
using System.Windows.Controls;

namespace NordeNex.View
{
    /// <summary>
    /// DownloadWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DownloadWindow : UserControl
    {
        public DownloadWindow()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Requires the control to sit in a window; GetWindow otherwise yields null.
            Window.GetWindow( this ).Close();
        }
    }
}
