/*
 * Bindable set of price, tax, payment, delivery and quality values tied to a nullable id, most of
 * them held as text. Each setter stores its value and then raises PropertyChanged under its own
 * name, so a bound form sees every assignment. No value is parsed, checked or derived from another
 * here.
 */
using System.ComponentModel;

namespace Motor.Model
{
   public class GpWsBidPriceInfoDTO: INotifyPropertyChanged
    {
         private long ? _gbaId;
         public long ? gbaId
         {
             get { return _gbaId; }
             set
             {
                 _gbaId = value;
                  OnPropertyChanged("gbaId");
             }
         }
         /// <summary>
         /// Kept as a string, exactly as given, including any separators or decimals; any
         /// arithmetic on it needs parsing by the caller.
         /// </summary>
         private string _bidPrice;
         public string bidPrice
         {
             get { return _bidPrice; }
             set
             {
                 _bidPrice = value;
                  OnPropertyChanged("bidPrice");
             }
         }
         /// <summary>
         /// bidPriceApuId, bidPriceApuNum and bidPriceApuName are separate fields; the name is not
         /// looked up from the id, and the number is not checked against anything.
         /// </summary>
         private long ? _bidPriceApuId;
         public long ? bidPriceApuId
         {
             get { return _bidPriceApuId; }
             set
             {
                 _bidPriceApuId = value;
                  OnPropertyChanged("bidPriceApuId");
             }
         }
         private long ? _bidPriceApuNum;
         public long ? bidPriceApuNum
         {
             get { return _bidPriceApuNum; }
             set
             {
                 _bidPriceApuNum = value;
                  OnPropertyChanged("bidPriceApuNum");
             }
         }
         private string _bidPriceApuName;
         public string bidPriceApuName
         {
             get { return _bidPriceApuName; }
             set
             {
                 _bidPriceApuName = value;
                  OnPropertyChanged("bidPriceApuName");
             }
         }
         private string _timeLimit;
         public string timeLimit
         {
             get { return _timeLimit; }
             set
             {
                 _timeLimit = value;
                  OnPropertyChanged("timeLimit");
             }
         }
        private string _quality;
        public string quality
        {
            get { return _quality; }
            set
            {
                _quality = value;
                OnPropertyChanged("quality");
            }
        }
        /// <summary>
        /// taxRate and noTaxBidPrice are strings too. noTaxBidPrice is not computed from bidPrice
        /// and taxRate, so setting bidPrice to 100 leaves noTaxBidPrice unchanged.
        /// </summary>
        private string _taxRate;
        public string taxRate
        {
            get { return _taxRate; }
            set
            {
                _taxRate = value;
                OnPropertyChanged("taxRate");
            }
        }
        private string _noTaxBidPrice;
        public string noTaxBidPrice
        {
            get { return _noTaxBidPrice; }
            set
            {
                _noTaxBidPrice = value;
                OnPropertyChanged("noTaxBidPrice");
            }
        }
        /// <summary>
        /// selUnit is the only short flag here; its allowed values are not defined in this class.
        /// </summary>
        private short? _selUnit;
        public short? selUnit
        {
            get { return _selUnit; }
            set
            {
                _selUnit = value;
                OnPropertyChanged("selUnit");
            }
        }
        private string _otherExplain;
        public string otherExplain
        {
            get { return _otherExplain; }
            set
            {
                _otherExplain = value;
                OnPropertyChanged("otherExplain");
            }
        }
        private string _paymentType;
        public string paymentType
        {
           get { return _paymentType; }
            set
            {
                _paymentType = value;
                OnPropertyChanged("paymentType");
            }
        }
        /// <summary>
        /// Stored as text, so no numeric range is checked.
        /// </summary>
        private string _proportion;
        public string proportion
        {
            get { return _proportion; }
            set
            {
                _proportion = value;
                OnPropertyChanged("proportion");
            }
        }
        /// <summary>
        /// Text rather than a DateTime, so no date format is enforced and an unparseable value is
        /// accepted.
        /// </summary>
        private string _dateOfDelivery;
        public string dateOfDelivery
        {
            get { return _dateOfDelivery; }
            set
            {
                _dateOfDelivery = value;
                OnPropertyChanged("dateOfDelivery");
            }
        }
        private string _qualityGuaranteePeriod;
        public string qualityGuaranteePeriod
        {
            get { return _qualityGuaranteePeriod; }
            set
            {
                _qualityGuaranteePeriod = value;
                OnPropertyChanged("qualityGuaranteePeriod");
            }
        }
        /// <summary>
        /// Null until a handler subscribes; the names sent with it must match the property names
        /// exactly for listeners that match by name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            if(this.PropertyChanged!=null){
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
