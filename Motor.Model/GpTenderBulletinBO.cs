/*
 * Carries two nullable values, a long and a short, and after each assignment raises
 * PropertyChanged under that property's name, whether or not the value changed. It has no base
 * class and only notifies when a handler is attached.
 */
using System.ComponentModel;

namespace Motor.Model
{
    public class GpTenderBulletinBO:INotifyPropertyChanged
    {
        #region 属性
        private long? _emceeRegistTime;
        public long? emceeRegistTime
        {
            get { return _emceeRegistTime; }
            set
            {
                _emceeRegistTime = value;
                this.OnPropertyChanged("emceeRegistTime");
            }
        }

        private short? _emceeRegistState;
        public short? emceeRegistState
        {
            get { return _emceeRegistState; }
            set
            {
                _emceeRegistState = value;
                this.OnPropertyChanged("emceeRegistState");
            }
        }

        #endregion
        #region INotifyPropertyChanged Members
        //用于绑定的数据
        public event PropertyChangedEventHandler PropertyChanged;
        //激发PropertyChanged事件的方法
        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            // With no subscriber the event is null, so this test makes setters simply store the
            // value.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
            }
        }
        #endregion

    }
}
