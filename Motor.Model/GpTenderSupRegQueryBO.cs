/*
 * Carries one qualification registration record as nullable values: project and relation ids,
 * review mode, the registering party's id, name and code, check-in and sign-out details, audit
 * stamps and the pledge letter. Each property stores its value in a private field and then calls
 * OnPropertyChanged, which raises PropertyChanged with the property name only when a handler is
 * attached. No property validates input or changes another, so linked fields such as a state and
 * its time must be set together by the caller. Unlike GpTenderFileGetBO, it has no base class.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
   /// <summary>
   /// Registration, check-in, sign-out and pledge-letter state for one registration.
   /// </summary>
   public class GpTenderSupRegQueryBO:INotifyPropertyChanged
    {
       /// <summary>
       /// 资格进场登记业务标识识
       /// 主键
       /// </summary>
        private Nullable<long> _gtsrId;

        /// <summary>
        /// A nullable key: null means the record has no id yet, which is distinct from 0.
        /// </summary>
        public Nullable<long> gtsrId
        {
            get { return _gtsrId; }
            set
            {
                // The field is written before notifying, so a handler reading gtsrId inside
                // PropertyChanged sees the new value; assigning the same value twice still
                // notifies.
                _gtsrId = value; OnPropertyChanged("gtsrId");
            }
        }

       /// <summary>
       /// 资格进场登记业务编号
       /// </summary>
        private string _gtsrCode;

        public string gtsrCode
        {
            get { return _gtsrCode; }
            set
            {
                _gtsrCode = value; OnPropertyChanged("gtsrCode");
            }
        }

       /// <summary>
       /// 交易项目标识
       /// </summary>
        private Nullable<long> _gtpId;

        public Nullable<long> gtpId
        {
            get { return _gtpId; }
            set
            {
                _gtpId = value; OnPropertyChanged("gtpId");
            }
        }

       /// <summary>
       /// 交易项目业务编号
       /// </summary>
        private string _gtpCode;

        public string gtpCode
        {
            get { return _gtpCode; }
            set
            {
                _gtpCode = value; OnPropertyChanged("gtpCode");
            }
        }

       /// <summary>
       /// 关联(关联标段/包件表GP_TENDER_SECTION)
       /// </summary>
        private Nullable<long> _relationId;

        /// <summary>
        /// Typed like the other ids; nothing ties it to gtpId.
        /// </summary>
        public Nullable<long> relationId
        {
            get { return _relationId; }
            set
            {
                _relationId = value; OnPropertyChanged("relationId");
            }
        }

       /// <summary>
       /// 是否现场审核
       /// </summary>
        private Nullable<short> _quaVerifyWays;

        /// <summary>
        /// A short? rather than a bool, so it can carry more than two modes, and null is a separate
        /// unset state.
        /// </summary>
        public Nullable<short> quaVerifyWays
        {
            get { return _quaVerifyWays; }
            set
            {
                _quaVerifyWays = value; OnPropertyChanged("quaVerifyWays");
            }
        }

       /// <summary>
       /// 主体类型
       /// </summary>
        private Nullable<short> _gtsType;

        public Nullable<short> gtsType
        {
            get { return _gtsType; }
            set
            {
                _gtsType = value; OnPropertyChanged("gtsType");
            }
        }

        /// <summary>
        /// 主体单位标识
        /// </summary>
        private Nullable<long> _superviseId;

        /// <summary>
        /// superviseId, superviseName, superviseCodeType and superviseCode describe one party but
        /// are independent fields, so changing the id does not refresh the name or code.
        /// </summary>
        public Nullable<long> superviseId
        {
            get { return _superviseId; }
            set
            {
                _superviseId = value; OnPropertyChanged("superviseId");
            }
        }
       /// <summary>
       /// 主体单位名称
       /// </summary>
        private string _superviseName;

        public string superviseName
        {
            get { return _superviseName; }
            set
            {
                _superviseName = value; OnPropertyChanged("superviseName");
            }
        }

       /// <summary>
       /// 主体单位编码类型
       /// </summary>
        private Nullable<int> _superviseCodeType;

        /// <summary>
        /// An int? here, while GpWsBidApplyMakeBidFileQueryBO keeps tenderCodeType as a string, so
        /// copying between them needs a conversion.
        /// </summary>
        public Nullable<int> superviseCodeType
        {
            get { return _superviseCodeType; }
            set
            {
                _superviseCodeType = value; OnPropertyChanged("superviseCodeType");
            }
        }

        /// <summary>
        /// 主体单位编码
        /// </summary>
        private string _superviseCode;

        public string superviseCode
        {
            get { return _superviseCode; }
            set
            {
                _superviseCode = value; OnPropertyChanged("superviseCode");
            }
        }
     
       ///<summary>
       ///签到状态
       ///</summary>

        private Nullable<short> _registState;
        /// <summary>
        /// registState and registTime match GpTenderSupRegBO's properties in name and type, so a
        /// handler keyed on those names reacts the same way to either class.
        /// </summary>
        public Nullable<short> registState
        {
            get { return _registState; }
            set
            {
                _registState = value; OnPropertyChanged("registState");
            }
        }

       /// <summary>
       /// 签到时间
       /// </summary>
        private Nullable<long> _registTime;

        public Nullable<long> registTime
        {
            get { return _registTime; }
            set
            {
                _registTime = value; OnPropertyChanged("registTime");
            }
        }

       /// <summary>
       /// 签退人
       /// </summary>
        private Nullable<long> _signOutId;

        /// <summary>
        /// signOutId, signOutState and signOutTime are set separately; setting the state does not
        /// stamp the time.
        /// </summary>
        public Nullable<long> signOutId
        {
            get { return _signOutId; }
            set
            {
                _signOutId = value; OnPropertyChanged("signOutId");
            }
        }

       /// <summary>
       /// 签退状态
       /// </summary>
        private Nullable<short> _signOutState;

        public Nullable<short> signOutState
        {
            get { return _signOutState; }
            set
            {
                _signOutState = value; OnPropertyChanged("signOutState");
            }
        }

       /// <summary>
       /// 签退时间
       /// </summary>
        private Nullable<long> _signOutTime;

        public Nullable<long> signOutTime
        {
            get { return _signOutTime; }
            set
            {
                _signOutTime = value; OnPropertyChanged("signOutTime");
            }
        }

       /// <summary>
       /// 数据状态
       /// </summary>
        private Nullable<short> _state;

        public Nullable<short> state
        {
            get { return _state; }
            set
            {
                _state = value; OnPropertyChanged("state");
            }
        }
        /// <summary>
        /// 创建人id
        /// </summary>

        private Nullable<long> _adtId;

        /// <summary>
        /// The adt fields form the creation stamp and the opt fields the latest operation; the
        /// class fills neither, so the builder of the record must.
        /// </summary>
        public Nullable<long> adtId
        {
            get { return _adtId; }
            set
            {
                _adtId = value; OnPropertyChanged("adtId");
            }
        }

       /// <summary>
       /// 创建人所属机构id
       /// </summary>
        private Nullable<long> _adtCoId;

        public Nullable<long> adtCoId
        {
            get { return _adtCoId; }
            set
            {
                _adtCoId = value; OnPropertyChanged("adtCoId");
            }
        }

       /// <summary>
       /// 创建时间戳
       /// </summary>
        private Nullable<long> _adtTime;

        public Nullable<long> adtTime
        {
            get { return _adtTime; }
            set
            {
                _adtTime = value; OnPropertyChanged("adtTime");
            }
        }

       /// <summary>
       /// 最近操作人id
       /// </summary>
        private Nullable<long> _optId;

        public Nullable<long> optId
        {
            get { return _optId; }
            set
            {
                _optId = value; OnPropertyChanged("optId");
            }
        }

       /// <summary>
       /// 最近操作人所属机构id
       /// </summary>
        private Nullable<long> _optCoId;

        public Nullable<long> optCoId
        {
            get { return _optCoId; }
            set
            {
                _optCoId = value; OnPropertyChanged("optCoId");
            }
        }

       /// <summary>
       /// 最近操作时间戳
       /// </summary>
        private Nullable<long> _optTime;

        public Nullable<long> optTime
        {
            get { return _optTime; }
            set
            {
                _optTime = value; OnPropertyChanged("optTime");
            }
        }

        /// <summary>
        /// 承诺函标识
        /// </summary>
        private Nullable<long> _agrrementId;

        /// <summary>
        /// agrrementId and agrrementName keep this spelling, and the strings passed to
        /// OnPropertyChanged match it, so listeners must use the same spelling.
        /// </summary>
        public Nullable<long> agrrementId
        {
            get { return _agrrementId; }
            set
            {
                _agrrementId = value; OnPropertyChanged("agrrementId");
            }
        }

       /// <summary>
       /// 承诺函业务编号
       /// </summary>
        private string _agrrementName;

        public string agrrementName
        {
            get { return _agrrementName; }
            set
            {
                _agrrementName = value; OnPropertyChanged("agrrementName");
            }
        }

       /// <summary>
       /// 承诺函状态
       /// </summary>
        private Nullable<short> _agreementState;

        /// <summary>
        /// Has the same short? type as GpWsAgreementStateQueryBO.agreementState, so values copy
        /// across without a cast.
        /// </summary>
        public Nullable<short> agreementState
        {
            get { return _agreementState; }
            set
            {
                _agreementState = value; OnPropertyChanged("agreementState");
            }
        }

       /// <summary>
       /// 承诺时间
       /// </summary>
        private Nullable<long> _agreementTime;

        /// <summary>
        /// A long? timestamp; null means no pledge time has been recorded.
        /// </summary>
        public Nullable<long> agreementTime
        {
            get { return _agreementTime; }
            set
            {
                _agreementTime = value; OnPropertyChanged("agreementTime");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes this object as the sender and does nothing when no handler is attached; because
        /// it is virtual, a subclass can override it to see every write.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
            }            
        }
    }
}
