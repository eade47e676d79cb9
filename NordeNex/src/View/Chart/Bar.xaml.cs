/*
 * Code-behind for a bar control and the view model it binds to. BarVM turns a 0-to-1 Ratio into
 * two star-sized grid lengths for the filled and empty parts and into a percent for display. It
 * raises a change notification for each of these, so bound views stay in step with a single Ratio
 * assignment.
 */
using System.Windows;
using System.Windows.Controls;
using NordeNex.Data.VM;

namespace NordeNex.View.Chart
{
    /// <summary>
    /// Bar.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Bar : UserControl
    {
        public Bar()
        {
            // Loads the control's XAML-defined content.
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for one bar; every setter raises a change notification under its property's name,
    /// even when the value is unchanged.
    /// </summary>
    public class BarVM : ABindableBase
    {
        private bool m_IsEnabled = true;
        /// <summary>
        /// 바의 사용 여부
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return m_IsEnabled;
            }
            set
            {
                m_IsEnabled = value;
                RaisePropertyChanged( "IsEnabled" );
            }
        }

        private double m_Ratio;
        /// <summary>
        /// 전체 중의 현재 값을 0 ~ 1 사이의 값으로 나타낸 비율
        /// </summary>
        public double Ratio
        {
            get
            {
                return m_Ratio;
            }
            set
            {
                // Ratio's own notification goes out before the derived lengths and percent are
                // updated.
                m_Ratio = value;
                RaisePropertyChanged( "Ratio" );
                // Star sizing splits the row by weight: a Ratio of 0.25 gives 0.25* data and 0.75*
                // space, a quarter and three quarters; values outside 0 to 1 make one length
                // negative, which GridLength rejects with an exception.
                DataLength = new GridLength( value, GridUnitType.Star );
                SpaceLength = new GridLength( 1 - value, GridUnitType.Star );
                // Percent form of the ratio: 0.25 becomes 25.
                DisplayRatio = value * 100;
            }
        }

        /// <summary>
        /// Set only through Ratio, as 1 minus the ratio.
        /// </summary>
        private GridLength m_SpaceLength;

        public GridLength SpaceLength
        {
            get
            {
                return m_SpaceLength;
            }
            private set
            {
                m_SpaceLength = value;
                RaisePropertyChanged( "SpaceLength" );
            }
        }

        /// <summary>
        /// Set only through Ratio, weighted by the ratio itself.
        /// </summary>
        private GridLength m_DataLength;

        public GridLength DataLength
        {
            get
            {
                return m_DataLength;
            }
            private set
            {
                m_DataLength = value;
                RaisePropertyChanged( "DataLength" );
            }
        }

        /// <summary>
        /// Percent shown on the bar, kept in step with Ratio.
        /// </summary>
        private double m_DisplayRatio;

        public double DisplayRatio
        {
            get
            {
                return m_DisplayRatio;
            }
            private set
            {
                m_DisplayRatio = value;
                RaisePropertyChanged( "DisplayRatio" );
            }
        }

        /// <summary>
        /// Stays 14 until a caller sets another size.
        /// </summary>
        private double m_PercentFontSize = 14;

        /// <summary>
        /// 비율 글자의 폰트 크기
        /// </summary>
        public double PercentFontSize
        {
            get
            {
                return m_PercentFontSize;
            }
            set
            {
                m_PercentFontSize = value;
                RaisePropertyChanged( "PercentFontSize" );
            }
        }

        /// <summary>
        /// Count is stored on its own and does not change Ratio; callers set both.
        /// </summary>
        private long m_Count;
        /// <summary>
        /// 현재 값
        /// </summary>
        public long Count
        {
            get
            {
                return m_Count;
            }
            set
            {
                m_Count = value;
                RaisePropertyChanged( "Count" );
            }
        }

        private System.Windows.Media.Brush m_BarColor;
        /// <summary>
        /// 바의 컬러
        /// </summary>
        public System.Windows.Media.Brush BarColor
        {
            get
            {
                return m_BarColor;
            }
            set
            {
                m_BarColor = value;
                RaisePropertyChanged( "BarColor" );
            }
        }

        private string m_BarLabel;
        /// <summary>
        /// 바의 레이블
        /// </summary>
        public string BarLabel
        {
            get
            {
                return m_BarLabel;
            }
            set
            {
                m_BarLabel = value;
                RaisePropertyChanged( "BarLabel" );
            }
        }

        private uint m_Key;
        /// <summary>
        /// 바를 구분하는 키
        /// </summary>
        public uint Key
        {
            get
            {
                return m_Key;
            }
            set
            {
                m_Key = value;
                RaisePropertyChanged( "Key" );
            }
        }
    }
}
