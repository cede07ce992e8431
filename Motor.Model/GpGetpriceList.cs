/*
 * Bindable triple of a nullable id, a name and a nullable long value; each setter stores the value
 * and then raises PropertyChanged under its own name.
 */
using System.ComponentModel;

namespace Motor.Model
{
  public class GpGetpriceList: INotifyPropertyChanged
    {
         private long ? _apuId;
         public long ? apuId
         {
             get { return _apuId; }
             set
             {
                 _apuId = value;
                  OnPropertyChanged("apuId");
             }
         }
         private string _apuName;
         public string apuName
         {
             get { return _apuName; }
             set
             {
                 _apuName = value;
                  OnPropertyChanged("apuName");
             }
         }
         /// <summary>
         /// long? despite the name intValue, so values outside the int range are kept; null means
         /// no value has been set.
         /// </summary>
         private long ? _intValue;
         public long ? intValue
         {
             get { return _intValue; }
             set
             {
                 _intValue = value;
                  OnPropertyChanged("intValue");
             }
         }
        public event PropertyChangedEventHandler PropertyChanged;
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            if(this.PropertyChanged!=null){
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
