/*
 * Wraps a single nullable agreement state and raises PropertyChanged whenever it is assigned; with
 * no access modifier the class is internal, so only code in its own assembly can use it.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
    class GpWsAgreementStateQueryBO : INotifyPropertyChanged
    {
        private Nullable<short> _agreementState;

        public Nullable<short> agreementState
        {
            get { return _agreementState; }
            set
            {
                _agreementState = value;
                OnPropertyChanged("agreementState");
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
