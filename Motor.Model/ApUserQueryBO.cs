/*
 * Holds one record of user-related values as nullable, mutable fields and notifies listeners, such
 * as data binding, whenever a property is assigned. Every setter stores the value in its private
 * field and then calls OnPropertyChanged with the property's own name, which raises
 * PropertyChanged only when a handler is attached. Several numeric ids have string twins (auId
 * with strAuId, acId with strAcId, acrId with strAcrId, aptId with strAptId, azId with strAzId).
 * The class never keeps a twin pair in step, so a caller that reads both forms must set both.
 */
using System.ComponentModel;

namespace Motor.Model
{
   public class ApUserQueryBO: INotifyPropertyChanged
    {
         /// <summary>
         /// Nullable so that an absent value can be told apart from zero; every field stays null
         /// until its setter runs.
         /// </summary>
         private long ? _auId;
         public long ? auId
         {
             get { return _auId; }
             set
             {
                 _auId = value;
                  // Raised after the store, so a handler that reads auId sees the new value; it
                  // also fires when the same value is assigned again, since no comparison is made.
                  OnPropertyChanged("auId");
             }
         }
         /// <summary>
         /// String twin of auId; assigning one does not touch the other, so setting auId to 42
         /// leaves strAuId null.
         /// </summary>
         private string _strAuId;
         public string strAuId
         {
             get { return _strAuId; }
             set
             {
                 _strAuId = value;
                 OnPropertyChanged("strAuId");
             }
         }
         private string _auCode;
         public string auCode
         {
             get { return _auCode; }
             set
             {
                 _auCode = value;
                 OnPropertyChanged("auCode");
             }
         }
         private long ? _acId;
         public long ? acId
         {
             get { return _acId; }
             set
             {
                 _acId = value;
                 OnPropertyChanged("acId");
             }
         }
         private string _strAcId;
         public string strAcId
         {
             get { return _strAcId; }
             set
             {
                 _strAcId = value;
                 OnPropertyChanged("strAcId");
             }
         }
         private string _acName;
         public string acName
         {
             get { return _acName; }
             set
             {
                 _acName = value;
                 OnPropertyChanged("acName");
             }
         }
         /// <summary>
         /// acrId, strAcrId and acrName are three independent fields; the name is not looked up
         /// from the id here.
         /// </summary>
         private long ? _acrId;
         public long ? acrId
         {
             get { return _acrId; }
             set
             {
                 _acrId = value;
                 OnPropertyChanged("acrId");
             }
         }
         private string _strAcrId;
         public string strAcrId
         {
             get { return _strAcrId; }
             set
             {
                 _strAcrId = value;
                 OnPropertyChanged("strAcrId");
             }
         }
         private string _acrName;
         public string acrName
         {
             get { return _acrName; }
             set
             {
                 _acrName = value;
                 OnPropertyChanged("acrName");
             }
         }
         private string _auName;
         public string auName
         {
             get { return _auName; }
             set
             {
                 _auName = value;
                 OnPropertyChanged("auName");
             }
         }
         private string _account;
         public string account
         {
             get { return _account; }
             set
             {
                 _account = value;
                 OnPropertyChanged("account");
             }
         }
         private long ? _aptId;
         public long ? aptId
         {
             get { return _aptId; }
             set
             {
                 _aptId = value;
                 OnPropertyChanged("aptId");
             }
         }
         private string _strAptId;
         public string strAptId
         {
             get { return _strAptId; }
             set
             {
                 _strAptId = value;
                 OnPropertyChanged("strAptId");
             }
         }
         /// <summary>
         /// Kept as text, so leading zeros and letters survive and no length or format check is
         /// applied.
         /// </summary>
         private string _idCard;
         public string idCard
         {
             get { return _idCard; }
             set
             {
                 _idCard = value;
                 OnPropertyChanged("idCard");
             }
         }
         /// <summary>
         /// Separate nullable long beside idCard; nothing in this class derives it from the idCard
         /// string or checks that the two agree.
         /// </summary>
         private long ? _idCardEndlLong;
         public long ? idCardEndlLong
         {
             get { return _idCardEndlLong; }
             set
             {
                 _idCardEndlLong = value;
                 OnPropertyChanged("idCardEndlLong");
             }
         }
         /// <summary>
         /// sex, state, regType and verifyState are nullable shorts whose code values are not
         /// defined in this class; any short, including negatives, is stored unchecked.
         /// </summary>
         private short ? _sex;
         public short ? sex
         {
             get { return _sex; }
             set
             {
                 _sex = value;
                 OnPropertyChanged("sex");
             }
         }
         private string _nation;
         public string nation
         {
             get { return _nation; }
             set
             {
                 _nation = value;
                 OnPropertyChanged("nation");
             }
         }
         private string _phone;
         public string phone
         {
             get { return _phone; }
             set
             {
                 _phone = value;
                 OnPropertyChanged("phone");
             }
         }
         /// <summary>
         /// azId, strAzId and azCode are stored separately, and setting any one of them leaves the
         /// other two as they were.
         /// </summary>
         private long ? _azId;
         public long ? azId
         {
             get { return _azId; }
             set
             {
                 _azId = value;
                 OnPropertyChanged("azId");
             }
         }
         private string _strAzId;
         public string strAzId
         {
             get { return _strAzId; }
             set
             {
                 _strAzId = value;
                 OnPropertyChanged("strAzId");
             }
         }
         private string _azCode;
         public string azCode
         {
             get { return _azCode; }
             set
             {
                 _azCode = value;
                 OnPropertyChanged("azCode");
             }
         }
         private string _contactAddr;
         public string contactAddr
         {
             get { return _contactAddr; }
             set
             {
                 _contactAddr = value;
                 OnPropertyChanged("contactAddr");
             }
         }
         /// <summary>
         /// Text rather than a number, so a zipcode with a leading zero is not shortened.
         /// </summary>
         private string _zipcode;
         public string zipcode
         {
             get { return _zipcode; }
             set
             {
                 _zipcode = value;
                 OnPropertyChanged("zipcode");
             }
         }
         private string _openingBank;
         public string openingBank
         {
             get { return _openingBank; }
             set
             {
                 _openingBank = value;
                 OnPropertyChanged("openingBank");
             }
         }
         /// <summary>
         /// Stored as text, so long digit runs are not limited to the range of a numeric type and
         /// no format check is applied.
         /// </summary>
         private string _bankAccount;
         public string bankAccount
         {
             get { return _bankAccount; }
             set
             {
                 _bankAccount = value;
                 OnPropertyChanged("bankAccount");
             }
         }
         /// <summary>
         /// Nullable int, unlike the short flags that follow; the class applies no ordering itself.
         /// </summary>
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
         private short ? _state;
         public short ? state
         {
             get { return _state; }
             set
             {
                 _state = value;
                 OnPropertyChanged("state");
             }
         }
         private short ? _regType;
         public short ? regType
         {
             get { return _regType; }
             set
             {
                 _regType = value;
                 OnPropertyChanged("regType");
             }
         }
         private short ? _verifyState;
         public short ? verifyState
         {
             get { return _verifyState; }
             set
             {
                 _verifyState = value;
                 OnPropertyChanged("verifyState");
             }
         }
        /// <summary>
        /// Null until some listener subscribes; the names sent with it are literal strings that
        /// must match the property names exactly, so renaming a property without renaming its
        /// string breaks listeners that match by name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// protected internal virtual, so subclasses and code in the same assembly can raise the
        /// event, and a subclass can override this method to intercept every change.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            // Skips raising when nobody listens, which avoids a NullReferenceException on invoke.
            if(this.PropertyChanged!=null){
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
