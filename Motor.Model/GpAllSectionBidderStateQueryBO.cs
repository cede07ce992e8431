/*
 * Holds one bidder's state in one section during bid opening as bindable fields. These are several
 * ids and names, four opening state codes with matching times, a bid time, and deposit state,
 * amount and unit. Every setter first writes its backing field and then calls OnPropertyChanged
 * with the property's own name, which raises PropertyChanged to any subscribed listeners. Nothing
 * is validated, derived or cross-checked, so properties can be set in any order. Each one reads
 * null until it is assigned.
 */
using System.ComponentModel;

namespace Motor.Model
{
   /// <summary>
   /// Per-section bidder state for bid opening.
   /// </summary>
   public class GpAllSectionBidderStateQueryBO : INotifyPropertyChanged
    {
         private long ?_gtbId;
         /// <summary>
         /// The setter makes no equality check, so assigning the same value again still raises
         /// PropertyChanged. Every property below follows this same store-then-notify pattern.
         /// </summary>
         public long? gtbId
         {
             get { return _gtbId; }
             set {
                 _gtbId = value;
                 // The string must match the property name exactly. A listener that looks up the
                 // changed property by name would not match a misspelled string, or one left
                 // unchanged after the property is renamed.
                 OnPropertyChanged("gtbId");

             }
         }
         private long ?_gsId;
         public long ? gsId
         {
             get { return _gsId; }
             set {
                 _gsId = value;
                 OnPropertyChanged("gsId");

             }
         }
        private string _gsName;
        /// <summary>
        /// A null string and an empty string are both kept as given. No trimming or checking
        /// happens here.
        /// </summary>
        public string gsName
         {
             get { return _gsName; }
             set {
                 _gsName = value;
                 OnPropertyChanged("gsName");

             }
         }
         private long ?_gbaId;
         public long ? gbaId
         {
             get { return _gbaId; }
             set {
                 _gbaId = value;
                 OnPropertyChanged("gbaId");

             }
         }
         /// <summary>
         /// openRegState, openDecState, openSureState and openSignState are short codes. Each one
         /// pairs with the matching time field further down.
         /// </summary>
         private short ?_openRegState;
         /// <summary>
         /// Null means no code was assigned, which differs from a code of 0. The class attaches no
         /// meaning to any code value.
         /// </summary>
         public short ? openRegState
         {
             get { return _openRegState; }
             set {
                 _openRegState = value;
                 OnPropertyChanged("openRegState");

             }
         }
         private short ?_openDecState;
         public short ? openDecState
         {
             get { return _openDecState; }
             set {
                 _openDecState = value;
                 OnPropertyChanged("openDecState");

             }
         }
         private short ?_openSureState;
         public short ? openSureState
         {
             get { return _openSureState; }
             set {
                 _openSureState = value;
                 OnPropertyChanged("openSureState");

             }
         }
         private short ?_openSignState;
         public short ? openSignState
         {
             get { return _openSignState; }
             set {
                 _openSignState = value;
                 OnPropertyChanged("openSignState");

             }
         }
         /// <summary>
         /// The deposit state is held apart from depositePaid. This class does not check one
         /// against the other.
         /// </summary>
         private short ?_depositeState;
         public short ? depositeState
         {
             get { return _depositeState; }
             set {
                 _depositeState = value;
                 OnPropertyChanged("depositeState");

             }
         }
         /// <summary>
         /// Times are nullable longs, so a step that has not happened can be null. This class sets
         /// no unit or epoch for them.
         /// </summary>
         private long ?_bidTime;
         /// <summary>
         /// Unlike the four open*Time fields, bidTime has no matching state field.
         /// </summary>
         public long ? bidTime
         {
             get { return _bidTime; }
             set {
                 _bidTime = value;
                 OnPropertyChanged("bidTime");

             }
         }
         private long ?_openRegTime;
         public long ? openRegTime
         {
             get { return _openRegTime; }
             set {
                 _openRegTime = value;
                 OnPropertyChanged("openRegTime");

             }
         }
         private long ?_openDecTime;
         public long ? openDecTime
         {
             get { return _openDecTime; }
             set {
                 _openDecTime = value;
                 OnPropertyChanged("openDecTime");

             }
         }
         private long ?_openSureTime;
         public long ? openSureTime
         {
             get { return _openSureTime; }
             set {
                 _openSureTime = value;
                 OnPropertyChanged("openSureTime");

             }
         }
         private long ?_openSignTime;
         public long ? openSignTime
         {
             get { return _openSignTime; }
             set {
                 _openSignTime = value;
                 OnPropertyChanged("openSignTime");

             }
         }
         /// <summary>
         /// Decimal, so the paid amount keeps exact cents. depositeApuId and apuName name its unit.
         /// </summary>
         private decimal ?_depositePaid;
         /// <summary>
         /// Null means no amount was set, which is distinct from 0m. Assigning an amount does not
         /// change depositeState.
         /// </summary>
         public decimal ? depositePaid
         {
             get { return _depositePaid; }
             set {
                 _depositePaid = value;
                 OnPropertyChanged("depositePaid");

             }
         }
         private long ?_depositeApuId;
         /// <summary>
         /// Only the id is stored with the amount. Nothing here keeps it consistent with apuName.
         /// </summary>
         public long ? depositeApuId
         {
             get { return _depositeApuId; }
             set {
                 _depositeApuId = value;
                 OnPropertyChanged("depositeApuId");

             }
         }
        private string _apuName;
        public string apuName
         {
             get { return _apuName; }
             set {
                 _apuName = value;
                 OnPropertyChanged("apuName");

             }
         }
         private long ?_bidderId;
         /// <summary>
         /// The bidder and the bidder's company each have their own id and name pair. No setter
         /// updates the other member of a pair.
         /// </summary>
         public long ? bidderId
         {
             get { return _bidderId; }
             set {
                 _bidderId = value;
                 OnPropertyChanged("bidderId");

             }
         }
        private string _bidderName;
        public string bidderName
         {
             get { return _bidderName; }
             set {
                 _bidderName = value;
                 OnPropertyChanged("bidderName");

             }
         }
         private long ?_bidderCoId;
         public long ? bidderCoId
         {
             get { return _bidderCoId; }
             set {
                 _bidderCoId = value;
                 OnPropertyChanged("bidderCoId");

             }
         }
        private string _bidderCoName;
        public string bidderCoName
         {
             get { return _bidderCoName; }
             set {
                 _bidderCoName = value;
                 OnPropertyChanged("bidderCoName");

             }
         }
        /// <summary>
        /// As a field-like event, it stays null until the first handler is added with +=. It goes
        /// back to null when the last handler is removed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the event is null, so it must be tested before it is raised.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            // The setter runs this check on every call, so with no listeners a set only stores the
            // value. Because the method is virtual, a derived class that overrides it changes
            // notification for every setter in this class.
            if(this.PropertyChanged!=null){
                // Handlers run synchronously on the caller's thread, in the order they subscribed,
                // before the setter returns. The sender is this instance.
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
