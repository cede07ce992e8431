/*
 * Holds a check-in time and state as nullable values and reports each write through
 * PropertyChanged; it has no base class, and the two properties match GpTenderSupRegQueryBO's pair
 * in name and type.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
  public class GpTenderSupRegBO:INotifyPropertyChanged
    {
        /// <summary>
        /// 签到时间
        /// </summary>
        private Nullable<long> _registTime;

        public Nullable<long> registTime
        {
            get { return _registTime; }
            set
            {
                // Stored before the notification, so handlers read the new time.
                _registTime = value;
                OnPropertyChanged("registTime");
            }
        }

        /// <summary>
        /// 签到状态
        /// </summary>

        private Nullable<short> _registState;
        public Nullable<short> registState
        {
            get { return _registState; }
            set
            {
                _registState = value;
                OnPropertyChanged("registState");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
