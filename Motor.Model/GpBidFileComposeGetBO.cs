/*
 * Extends ParmaterModel with nullable ids, a required flag in two forms, a name, sort and state.
 * Most setters store the value and then raise PropertyChanged through OnPropertyChanged under the
 * property's own name.
 */
using System.ComponentModel;

namespace Motor.Model
{
   public class GpBidFileComposeGetBO :ParmaterModel, INotifyPropertyChanged
    {
         private long ? _gtpId;
         public long ? gtpId
         {
             get { return _gtpId; }
             set
             {
                 _gtpId = value;
                  OnPropertyChanged("gtpId");
             }
         }
         private long ? _gsId;
         public long ? gsId
         {
             get { return _gsId; }
             set
             {
                 _gsId = value;
                  OnPropertyChanged("gsId");
             }
         }
         /// <summary>
         /// Auto-properties, unlike their neighbours: assigning gbfcId or gbfcCode raises no
         /// PropertyChanged, so bound views will not refresh for them.
         /// </summary>
         public long? gbfcId { get; set; }
         public string gbfcCode { get; set; }
         private short ? _isMust;
         public short ? isMust
         {
             get { return _isMust; }
             set
             {
                 _isMust = value;
                  OnPropertyChanged("isMust");
             }
         }
        /// <summary>
        /// IsMust is a string field separate from the short isMust above. The two names differ only
        /// in case, raise different event names and are never synchronised.
        /// </summary>
        private string ismust;
        public string IsMust
        {
            get {return ismust; }
            set {
                ismust=value;
                OnPropertyChanged("IsMust");
            }
        }
        /// <summary>
        /// The backing field is named gbfcname, but the event is raised as gbfcName to match the
        /// public property.
        /// </summary>
        private string gbfcname;
        public string gbfcName
        {
            get {return gbfcname; }
            set {
                gbfcname=value;
                OnPropertyChanged("gbfcName");
            }

        }
         private int ? _sort;
         public int ? sort
         {
             get { return _sort; }
             set
             {
                 _sort = value;
                  OnPropertyChanged("sort");
             }
         }
         /// <summary>
         /// state is int? here, whereas other classes in this namespace use short? for state.
         /// </summary>
         private int ? _state;
         public int ? state
         {
             get { return _state; }
             set
             {
                 _state = value;
                  OnPropertyChanged("state");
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
