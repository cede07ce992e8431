/*
 * Bindable record pairing a nullable id with three nullable short state codes; every setter stores
 * its value and then raises PropertyChanged with its property name.
 */
using System.ComponentModel;

namespace Motor.Model
{
   public class GpOpenBidStateQueryBO: INotifyPropertyChanged
    {
         private long ? _gtbId;
         public long ? gtbId
         {
             get { return _gtbId; }
             set
             {
                 _gtbId = value;
                  OnPropertyChanged("gtbId");
             }
         }
         /// <summary>
         /// openBidState, flowSeqState and flowConState are independent: setting one neither checks
         /// nor updates the others, and their code values are not defined in this class.
         /// </summary>
         private short ? _openBidState;
         public short ? openBidState
         {
             get { return _openBidState; }
             set
             {
                 _openBidState = value;
                  OnPropertyChanged("openBidState");
             }
         }
         private short ? _flowSeqState;
         public short ? flowSeqState
         {
             get { return _flowSeqState; }
             set
             {
                 _flowSeqState = value;
                  OnPropertyChanged("flowSeqState");
             }
         }
         private short ? _flowConState;
         public short ? flowConState
         {
             get { return _flowConState; }
             set
             {
                 _flowConState = value;
                  OnPropertyChanged("flowConState");
             }
         }
        /// <summary>
        /// No handler is required; with none attached, OnPropertyChanged does nothing.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            if(this.PropertyChanged!=null){
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
