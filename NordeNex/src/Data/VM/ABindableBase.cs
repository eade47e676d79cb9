using System.ComponentModel;

namespace NordeNex.Data.VM
{
    /// <summary>
    ///     BindableBase 추상 클래스
    /// </summary>
    public abstract class ABindableBase : INotifyPropertyChanged
    {
        /// <summary> 디자인 화면 지원 </summary>
        protected ABindableBase()
        {
        }


        /// <summary>
        /// Raised for every setter in derived view models, each time it is called, whether or not
        /// the value changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary> 프로퍼티 값 변경 알림 </summary>
        /// <param name="name"> 프로퍼티 명 </param>
        protected void RaisePropertyChanged(string name)
        {
            // Copying to a local first means a handler removed between the null check and the call
            // cannot cause a null reference.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }


    }
}
