/*
 * Holds one bid application's values: project, section and batch identifiers and names, the
 * tendering party, and short? status flags for deposit, bidding, encryption, signing, generation
 * and review. Like GpTenderFileGetBO, it derives from ParmaterModel and notifies through
 * PropertyChanged. Every setter stores its field and then passes its own name to
 * OnPropertyChanged. Nothing is validated or derived, so the caller decides which fields to fill.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
    /// <summary>
    /// 生成投标投标文件
    /// </summary>
   public class GpWsBidApplyMakeBidFileQueryBO: ParmaterModel, INotifyPropertyChanged
    {
       /// <summary>
        /// 投标申请标识
       /// </summary>
        private Nullable<long> _gbaId;

        /// <summary>
        /// Null until assigned, so an unset id can be told apart from 0.
        /// </summary>
        public Nullable<long> gbaId
        {
            get { return _gbaId; }
            set
            {
                // The field is set first and the notification sent second, so handlers reading
                // gbaId see the new value.
                _gbaId = value;
                OnPropertyChanged("gbaId");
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
                _gtpId = value;
                OnPropertyChanged("gtpId");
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
                _gtpCode = value;
                OnPropertyChanged("gtpCode");
            }
        }

        /// <summary>
        /// 交易项目名称
        /// </summary>
        private string _gtpName;

        public string gtpName
        {
            get { return _gtpName; }
            set
            {
                _gtpName = value;
                OnPropertyChanged("gtpName");
            }
        }

        /// <summary>
        /// 关联(关联标段/包件表GP_TENDER_SECTION)
        /// </summary>
        private Nullable<long> _gsId;

        /// <summary>
        /// gsId, gsCode and gsName refer to one section but are set separately.
        /// </summary>
        public Nullable<long> gsId
        {
            get { return _gsId; }
            set
            {
                _gsId = value;
                OnPropertyChanged("gsId");
            }
        }
        
        /// <summary>
        /// 所属标段/包件业务编号
        /// </summary>
        private string _gsCode;

        public string gsCode
        {
            get { return _gsCode; }
            set
            {
                _gsCode = value;
                OnPropertyChanged("gsCode");
            }
        }
        /// <summary>
        /// 所属标段名称
        /// </summary>
        private string _gsName;

        public string gsName
        {
            get { return _gsName; }
            set
            {
                _gsName = value;
                OnPropertyChanged("gsName");
            }
        }

        /// <summary>
        /// 标段批次业务编号
        /// </summary>
        private string _gtbCode;

        /// <summary>
        /// gtbCode and gtbName identify the batch; this class has no id field for it.
        /// </summary>
        public string gtbCode
        {
            get { return _gtbCode; }
            set
            {
                _gtbCode = value;
                OnPropertyChanged("gtbCode");
            }
        }

        /// <summary>
        /// 标段批次名称
        /// </summary>
        private string _gtbName;

        public string gtbName
        {
            get { return _gtbName; }
            set
            {
                _gtbName = value;
                OnPropertyChanged("gtbName");
            }
        }


        /// <summary>
        /// 招标人（采购人）名称
        /// </summary>
        private string _tenderName;

        public string tenderName
        {
            get { return _tenderName; }
            set
            {
                _tenderName = value;
                OnPropertyChanged("tenderName");
            }
        }

        /// <summary>
        /// 招标人（采购人）编码类型
        /// </summary>
        private string _tenderCodeType;

        /// <summary>
        /// A string here, while GpTenderSupRegQueryBO types superviseCodeType as int?, so values
        /// moving between the two need parsing or formatting.
        /// </summary>
        public string tenderCodeType
        {
            get { return _tenderCodeType; }
            set
            {
                _tenderCodeType = value;
                OnPropertyChanged("tenderCodeType");
            }
        }

        /// <summary>
        /// 招标人（采购人）编码
        /// </summary>
        private string _tenderCode;

        public string tenderCode
        {
            get { return _tenderCode; }
            set
            {
                _tenderCode = value;
                OnPropertyChanged("tenderCode");
            }
        }
       
        /// <summary>
        /// 代理方式
        /// </summary>
        private Nullable<short> _tenderWay;

        /// <summary>
        /// A short?, so null means unset and any value from -32,768 to 32,767 is accepted without a
        /// check.
        /// </summary>
        public Nullable<short> tenderWay
        {
            get { return _tenderWay; }
            set
            {
                _tenderWay = value;
                OnPropertyChanged("tenderWay");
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
                _state = value;
                OnPropertyChanged("state");
            }
        }

        /// <summary>
        /// 递交方式
        /// </summary>
        private Nullable<short> _depositeState;

        /// <summary>
        /// depositeState, bidState, encryState, bidFileSignState and bidFileGenState are
        /// independent short? flags; setting one never changes another, so a caller advancing a bid
        /// must update each one it relies on.
        /// </summary>
        public Nullable<short> depositeState
        {
            get { return _depositeState; }
            set
            {
                _depositeState = value;
                OnPropertyChanged("depositeState");
            }
        }

        /// <summary>
        /// 投标状态
        /// </summary>
        private Nullable<short> _bidState;

        public Nullable<short> bidState
        {
            get { return _bidState; }
            set
            {
                _bidState = value;
                OnPropertyChanged("bidState");
            }
        }

        /// <summary>
        /// 加密状态
        /// </summary>
        private Nullable<short> _encryState;

        public Nullable<short> encryState
        {
            get { return _encryState; }
            set
            {
                _encryState = value;
                OnPropertyChanged("encryState");
            }
        }

        /// <summary>
        /// 文件签名状态
        /// </summary>
        private Nullable<short> _bidFileSignState;

        public Nullable<short> bidFileSignState
        {
            get { return _bidFileSignState; }
            set
            {
                _bidFileSignState = value;
                OnPropertyChanged("bidFileSignState");
            }
        }
       
        /// <summary>
        /// 文件生成状态
        /// </summary>
        private Nullable<short> _bidFileGenState;

        public Nullable<short> bidFileGenState
        {
            get { return _bidFileGenState; }
            set
            {
                _bidFileGenState = value;
                OnPropertyChanged("bidFileGenState");
            }
        }


        /// <summary>
        /// 资格审核状态
        /// </summary>
        private Nullable<short> _verifyState;

        /// <summary>
        /// A short? here but an int? in GpTenderFileGetBO.verifyState, so copying from that class
        /// needs a cast and overflows above 32,767.
        /// </summary>
        public Nullable<short> verifyState
        {
            get { return _verifyState; }
            set
            {
                _verifyState = value;
                OnPropertyChanged("verifyState");
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        private Nullable<long> _adtId;

        /// <summary>
        /// Only the creator id is carried; this class has no creation time or organisation field.
        /// </summary>
        public Nullable<long> adtId
        {
            get { return _adtId; }
            set
            {
                _adtId = value;
                OnPropertyChanged("adtId");
            }
        }

        /// <summary>
        /// 递交养保证金人
        /// </summary>
        private string _applyName;

        public string applyName
        {
            get { return _applyName; }
            set
            {
                _applyName = value;
                OnPropertyChanged("applyName");
            }
        }

        /// <summary>
        /// 企业章类型
        /// </summary>
        private Nullable<short> _sealType;

        /// <summary>
        /// A short? code; the class attaches no meaning to its values.
        /// </summary>
        public Nullable<short> sealType
        {
            get { return _sealType; }
            set
            {
                _sealType = value;
                OnPropertyChanged("sealType");
            }
        }

        /// <summary>
        /// Null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because it is virtual and protected internal, a subclass can override it to observe
        /// every write; when no handler is attached it returns without raising anything.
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
