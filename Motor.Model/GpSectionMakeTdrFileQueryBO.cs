/*
 * Holds one flat record of nullable numbers, decimals and strings, and tells bound listeners each
 * time any one of them is assigned. Each public property wraps one private backing member. Its
 * setter stores the value first and then calls OnPropertyChanged with that property's own name,
 * which raises PropertyChanged only when a handler is attached. No setter compares old and new
 * values, checks ranges or validates text, so every assignment produces exactly one notification,
 * even a repeat of the current value or a null. The class also inherits from ParmaterModel, and
 * nothing in this file calls into it.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
    /// <summary>
    /// 标段招标文件实体
    /// </summary>
    public class GpSectionMakeTdrFileQueryBO:ParmaterModel, INotifyPropertyChanged
    {
        #region 方法


        #endregion
        #region 属性
        /// <summary>
        /// Every setter in this class raises PropertyChanged with the public property name.
        /// </summary>
        private Nullable<long> _gsId;
        /// <summary>
        /// gsId
        /// </summary>
        public Nullable<long> gsId
        {
            // The getter returns the stored value as is. On a newly created record it reads null
            // until something assigns gsId, because a Nullable<long> field starts out without a
            // value.
            get { return _gsId; }
            set
            {
                // The value is stored before the notification, so a handler that reads gsId inside
                // its callback already sees the new value. For example, setting gsId to 5 stores
                // 5, then handlers receive PropertyName "gsId" and read back 5.
                _gsId = value;
                // This call runs on every assignment, with no equality test in front of it.
                // Assigning 5 twice in a row therefore raises two events, and assigning null
                // raises one as well.
                this.OnPropertyChanged("gsId");
            }
        }

        /// <summary>
        /// String backing members start as null, not as an empty string. The setter below accepts
        /// null, empty or text of any length, and stores it without trimming.
        /// </summary>
        private string _gsCode;
        /// <summary>
        /// gsCode
        /// </summary>
        public string gsCode
        {
            get { return _gsCode; }
            set
            {
                _gsCode = value;
                // The string passed here must match the property name exactly, because listeners
                // match on PropertyName. If the property were renamed and this literal were left
                // as it is, notifications would still go out under the old name.
                this.OnPropertyChanged("gsCode");
            }
        }

        private Nullable<long> _gtpId;
        /// <summary>
        /// gtpId
        /// </summary>
        public Nullable<long> gtpId
        {
            get { return _gtpId; }
            set
            {
                _gtpId = value;
                // gtpId is stored on its own. Setting it does not touch gtpName or gtpCode, and
                // none of those three setters raises a notification for the others.
                this.OnPropertyChanged("gtpId");
            }
        }

        private string _gtpName;
        /// <summary>
        /// gtpName
        /// </summary>
        public string gtpName
        {
            get { return _gtpName; }
            set
            {
                _gtpName = value;
                this.OnPropertyChanged("gtpName");
            }
        }

        private string _gtpCode;
        /// <summary>
        /// gtpCode
        /// </summary>
        public string gtpCode
        {
            get { return _gtpCode; }
            set
            {
                _gtpCode = value;
                this.OnPropertyChanged("gtpCode");
            }
        }

        private string _gsName;
        /// <summary>
        /// gsName
        /// </summary>
        public string gsName
        {
            get { return _gsName; }
            set
            {
                _gsName = value;
                this.OnPropertyChanged("gsName");
            }
        }


        /// <summary>
        /// Nullable&lt;short&gt; holds -32768 to 32767, or null. An int must be cast before it can
        /// be assigned here, and in an unchecked context a cast of 40000 wraps around to -25536.
        /// </summary>
        private Nullable<short> _bidSectionNum;
        /// <summary>
        /// bidSectionNum
        /// </summary>
        public Nullable<short> bidSectionNum
        {
            get { return _bidSectionNum; }
            set
            {
                _bidSectionNum = value;
                this.OnPropertyChanged("bidSectionNum");
            }
        }

        private string _content;
        /// <summary>
        /// content
        /// </summary>
        public string content
        {
            get { return _content; }
            set
            {
                // content is kept exactly as assigned. No length limit or encoding step is applied
                // here, so a very large string is held in full.
                _content = value;
                this.OnPropertyChanged("content");
            }
        }

        private Nullable<long> _typeId;
        /// <summary>
        /// typeId
        /// </summary>
        public Nullable<long> typeId
        {
            get { return _typeId; }
            set
            {
                _typeId = value;
                // typeId and typeCode are independent members. Assigning one leaves the other as
                // it was, so the record can hold a typeId without a typeCode, or the other way
                // round.
                this.OnPropertyChanged("typeId");
            }
        }

        private string _typeCode;
        /// <summary>
        /// typeCode
        /// </summary>
        public string typeCode
        {
            get { return _typeCode; }
            set
            {
                _typeCode = value;
                this.OnPropertyChanged("typeCode");
            }
        }

        private string _tenderName;
        /// <summary>
        /// tenderName
        /// </summary>
        public string tenderName
        {
            get { return _tenderName; }
            set
            {
                _tenderName = value;
                this.OnPropertyChanged("tenderName");
            }
        }

        /// <summary>
        /// This backing member is a private auto-property, not a field. The getter and setter below
        /// still read and write it directly, and the raised name is "tenderCodeType".
        /// </summary>
        private string _tenderCodeType { get; set; }
        /// <summary>
        /// tenderCodeType
        /// </summary>
        public string tenderCodeType
        {
            // The read goes through the private auto-property's get accessor. From outside the
            // class, tenderCodeType behaves the same as the field-backed properties.
            get { return _tenderCodeType; }
            set
            {
                // This writes the private auto-property's storage before the public name is
                // raised, which keeps the same store-then-notify order as the field-backed
                // setters.
                _tenderCodeType = value;
                this.OnPropertyChanged("tenderCodeType");
            }
        }

        private string _tenderCode;
        /// <summary>
        /// tenderCode
        /// </summary>
        public string tenderCode
        {
            get { return _tenderCode; }
            set
            {
                _tenderCode = value;
                this.OnPropertyChanged("tenderCode");
            }
        }

        private Nullable<long> _tenderVersion;
        /// <summary>
        /// tenderVersion
        /// </summary>
        public Nullable<long> tenderVersion
        {
            // tenderVersion is returned as stored. Nothing in this class advances or compares it;
            // only callers set it.
            get { return _tenderVersion; }
            set
            {
                _tenderVersion = value;
                this.OnPropertyChanged("tenderVersion");
            }
        }

        /// <summary>
        /// Like _tenderCodeType, this is a private auto-property. The notification name
        /// "tenderWay" comes from the string below, not from the member's declaration.
        /// </summary>
        private Nullable<short> _tenderWay { get; set; }
        /// <summary>
        /// tenderWay
        /// </summary>
        public Nullable<short> tenderWay
        {
            // The read goes through the private auto-property _tenderWay. Its value range is that
            // of Nullable<short>, with null meaning no value has been assigned.
            get { return _tenderWay; }
            set
            {
                _tenderWay = value;
                this.OnPropertyChanged("tenderWay");
            }
        }

        private Nullable<decimal> _estimatedPrice;
        /// <summary>
        /// estimatedPrice
        /// </summary>
        public Nullable<decimal> estimatedPrice
        {
            get { return _estimatedPrice; }
            set
            {
                // Nullable<decimal> keeps the exact value assigned. There is no rounding and no
                // sign check, so a negative amount, or one with many decimal places, is stored as
                // given.
                _estimatedPrice = value;
                this.OnPropertyChanged("estimatedPrice");
            }
        }

        private Nullable<long> _amcId;
        /// <summary>
        /// amcId
        /// </summary>
        public Nullable<long> amcId
        {
            get { return _amcId; }
            set
            {
                _amcId = value;
                // amcId and amcNum are stored separately and carry different types, long? and
                // string. No conversion between them takes place here.
                this.OnPropertyChanged("amcId");
            }
        }

        private string _amcNum;
        /// <summary>
        /// amcNum
        /// </summary>
        public string amcNum
        {
            get { return _amcNum; }
            set
            {
                _amcNum = value;
                this.OnPropertyChanged("amcNum");
            }
        }

        private Nullable<long> _apuId;
        /// <summary>
        /// apuId
        /// </summary>
        public Nullable<long> apuId
        {
            get { return _apuId; }
            set
            {
                _apuId = value;
                this.OnPropertyChanged("apuId");
            }
        }

        private Nullable<short> _apuNum;
        /// <summary>
        /// apuNum
        /// </summary>
        public Nullable<short> apuNum
        {
            get { return _apuNum; }
            set
            {
                _apuNum = value;
                // apuNum is a Nullable<short>, while apuId is a Nullable<long>. The same range
                // limits apply here as for the other short members.
                this.OnPropertyChanged("apuNum");
            }
        }

        private string _prerequisites;
        /// <summary>
        /// prerequisites
        /// </summary>
        public string prerequisites
        {
            get { return _prerequisites; }
            set
            {
                _prerequisites = value;
                this.OnPropertyChanged("prerequisites");
            }
        }

        private Nullable<short> _isBuyFile;
        /// <summary>
        /// isBuyFile
        /// </summary>
        public Nullable<short> isBuyFile
        {
            // isBuyFile is a nullable short rather than a bool. This class gives no meaning to
            // particular numbers and accepts any short value or null.
            get { return _isBuyFile; }
            set
            {
                _isBuyFile = value;
                this.OnPropertyChanged("isBuyFile");
            }
        }

        private Nullable<decimal> _filePrice;
        /// <summary>
        /// filePrice
        /// </summary>
        public Nullable<decimal> filePrice
        {
            get { return _filePrice; }
            set
            {
                // filePrice is stored without any link to isBuyFile. Setting a price does not
                // change isBuyFile, and isBuyFile does not clear the price.
                _filePrice = value;
                this.OnPropertyChanged("filePrice");
            }
        }

        /// <summary>
        /// This is a private auto-property used as backing storage. Its notification still goes out
        /// under "depositePrice".
        /// </summary>
        private Nullable<decimal> _depositePrice { get; set; }
        /// <summary>
        /// depositePrice
        /// </summary>
        public Nullable<decimal> depositePrice
        {
            get { return _depositePrice; }
            set
            {
                // This assigns the private auto-property _depositePrice, then raises
                // "depositePrice". The spelling in the literal has to match the public property
                // for listeners to pick it up.
                _depositePrice = value;
                this.OnPropertyChanged("depositePrice");
            }
        }

        private Nullable<long> _creatTime;
        /// <summary>
        /// creatTime
        /// </summary>
        public Nullable<long> creatTime
        {
            get { return _creatTime; }
            set
            {
                _creatTime = value;
                // Like the other long timestamps in this record, creatTime is stored with no unit
                // conversion or time-zone handling. Whatever number the caller assigns is what
                // later reads return.
                this.OnPropertyChanged("creatTime");
            }
        }

        private Nullable<short> _state;
        /// <summary>
        /// state
        /// </summary>
        public Nullable<short> state
        {
            get { return _state; }
            set
            {
                // Each of the short state members in this record is independent. Changing state
                // raises only "state", and never raises openBidState, evalState or any other state
                // member.
                _state = value;
                this.OnPropertyChanged("state");
            }
        }

        private Nullable<long> _adtId;
        /// <summary>
        /// adtId
        /// </summary>
        public Nullable<long> adtId
        {
            get { return _adtId; }
            set
            {
                _adtId = value;
                this.OnPropertyChanged("adtId");
            }
        }

        private Nullable<long> _adtCoId;
        /// <summary>
        /// adtCoId
        /// </summary>
        public Nullable<long> adtCoId
        {
            get { return _adtCoId; }
            set
            {
                _adtCoId = value;
                this.OnPropertyChanged("adtCoId");
            }
        }

        private Nullable<long> _adtTime;
        /// <summary>
        /// adtTime
        /// </summary>
        public Nullable<long> adtTime
        {
            get { return _adtTime; }
            set
            {
                _adtTime = value;
                // adtId, adtCoId and adtTime are three separate setters. Filling all three in
                // raises three events, one for each name, in the order the caller assigns them.
                this.OnPropertyChanged("adtTime");
            }
        }

        /// <summary>
        /// This is a private auto-property used as backing storage. Its notification name is
        /// "optId".
        /// </summary>
        private Nullable<long> _optId { get; set; }
        /// <summary>
        /// optId
        /// </summary>
        public Nullable<long> optId
        {
            get { return _optId; }
            set
            {
                // This assigns the private auto-property _optId and then raises "optId". The
                // outward behaviour is the same as for the field-backed optCoId and optTime that
                // follow.
                _optId = value;
                this.OnPropertyChanged("optId");
            }
        }

        private Nullable<long> _optCoId;
        /// <summary>
        /// optCoId
        /// </summary>
        public Nullable<long> optCoId
        {
            get { return _optCoId; }
            set
            {
                _optCoId = value;
                this.OnPropertyChanged("optCoId");
            }
        }

        private Nullable<long> _optTime;
        /// <summary>
        /// optTime
        /// </summary>
        public Nullable<long> optTime
        {
            get { return _optTime; }
            set
            {
                _optTime = value;
                this.OnPropertyChanged("optTime");
            }
        }

        private string _platformCode;
        /// <summary>
        /// platformCode
        /// </summary>
        public string platformCode
        {
            get { return _platformCode; }
            set
            {
                _platformCode = value;
                this.OnPropertyChanged("platformCode");
            }
        }

        private string _pubServicePlatCode;
        /// <summary>
        /// pubServicePlatCode
        /// </summary>
        public string pubServicePlatCode
        {
            get { return _pubServicePlatCode; }
            set
            {
                _pubServicePlatCode = value;
                // platformCode and pubServicePlatCode are separate strings, and tradePlat and
                // pubServicePlat further down are separate again. Nothing here derives one from
                // another.
                this.OnPropertyChanged("pubServicePlatCode");
            }
        }

        private Nullable<long> _dataTimestamp;
        /// <summary>
        /// dataTimestamp
        /// </summary>
        public Nullable<long> dataTimestamp
        {
            get { return _dataTimestamp; }
            set
            {
                // dataTimestamp is a plain stored number. No setter in this class refreshes it
                // when other members change.
                _dataTimestamp = value;
                this.OnPropertyChanged("dataTimestamp");
            }
        }

        private string _tradePlat;
        /// <summary>
        /// tradePlat
        /// </summary>
        public string tradePlat
        {
            get { return _tradePlat; }
            set
            {
                _tradePlat = value;
                this.OnPropertyChanged("tradePlat");
            }
        }

        private string _pubServicePlat;
        /// <summary>
        /// pubServicePlat
        /// </summary>
        public string pubServicePlat
        {
            get { return _pubServicePlat; }
            set
            {
                _pubServicePlat = value;
                this.OnPropertyChanged("pubServicePlat");
            }
        }

        private Nullable<short> _openType;
        /// <summary>
        /// openType
        /// </summary>
        public Nullable<short> openType
        {
            get { return _openType; }
            set
            {
                _openType = value;
                this.OnPropertyChanged("openType");
            }
        }

        private string _examinerName;
        /// <summary>
        /// examinerName
        /// </summary>
        public string examinerName
        {
            get { return _examinerName; }
            set
            {
                _examinerName = value;
                this.OnPropertyChanged("examinerName");
            }
        }

        private string _examinerCodeType;
        /// <summary>
        /// examinerCodeType
        /// </summary>
        public string examinerCodeType
        {
            get { return _examinerCodeType; }
            set
            {
                _examinerCodeType = value;
                this.OnPropertyChanged("examinerCodeType");
            }
        }

        private string _examinerCode;
        /// <summary>
        /// examinerCode
        /// </summary>
        public string examinerCode
        {
            get { return _examinerCode; }
            set
            {
                _examinerCode = value;
                this.OnPropertyChanged("examinerCode");
            }
        }

        private Nullable<long> _examinerVerifyTime;
        /// <summary>
        /// examinerVerifyTime
        /// </summary>
        public Nullable<long> examinerVerifyTime
        {
            get { return _examinerVerifyTime; }
            set
            {
                _examinerVerifyTime = value;
                this.OnPropertyChanged("examinerVerifyTime");
            }
        }

        private Nullable<short> _openBidState;
        /// <summary>
        /// openBidState
        /// </summary>
        public Nullable<short> openBidState
        {
            get { return _openBidState; }
            set
            {
                _openBidState = value;
                this.OnPropertyChanged("openBidState");
            }
        }

        private Nullable<long> _openBidStartTime;
        /// <summary>
        /// openBidStartTime
        /// </summary>
        public Nullable<long> openBidStartTime
        {
            get { return _openBidStartTime; }
            set
            {
                // Start and end values are stored independently. Nothing here relates
                // openBidEndTime to openBidStartTime, so either one may be assigned first, or left
                // null.
                _openBidStartTime = value;
                this.OnPropertyChanged("openBidStartTime");
            }
        }

        private Nullable<long> _openBidEndTime;
        /// <summary>
        /// openBidEndTime
        /// </summary>
        public Nullable<long> openBidEndTime
        {
            get { return _openBidEndTime; }
            set
            {
                _openBidEndTime = value;
                this.OnPropertyChanged("openBidEndTime");
            }
        }

        private Nullable<short> _openRegState;
        /// <summary>
        /// openRegState
        /// </summary>
        public Nullable<short> openRegState
        {
            get { return _openRegState; }
            set
            {
                // openRegState is independent of openRegStartTime and openRegEndTime. Assigning
                // the state does not set or clear either time.
                _openRegState = value;
                this.OnPropertyChanged("openRegState");
            }
        }
        private Nullable<long> _openRegStartTime;

        /// <summary>
        /// openRegStartTime
        /// </summary>
        public Nullable<long> openRegStartTime
        {
            get { return _openRegStartTime; }
            set
            {
                _openRegStartTime = value;
                this.OnPropertyChanged("openRegStartTime");
            }
        }

        private Nullable<long> _openRegEndTime;
        /// <summary>
        /// openRegEndTime
        /// </summary>
        public Nullable<long> openRegEndTime
        {
            get { return _openRegEndTime; }
            set
            {
                _openRegEndTime = value;
                this.OnPropertyChanged("openRegEndTime");
            }
        }

        private Nullable<short> _openDecState;
        /// <summary>
        /// openDecState
        /// </summary>
        public Nullable<short> openDecState
        {
            get { return _openDecState; }
            set
            {
                _openDecState = value;
                this.OnPropertyChanged("openDecState");
            }
        }

        private Nullable<short> _openSureState;
        /// <summary>
        /// openSureState
        /// </summary>
        public Nullable<short> openSureState
        {
            get { return _openSureState; }
            set
            {
                _openSureState = value;
                this.OnPropertyChanged("openSureState");
            }
        }

        private Nullable<short> _openSignState ;
        /// <summary>
        /// openSignState
        /// </summary>
        public Nullable<short> openSignState
        {
            get { return _openSignState; }
            set
            {
                // The open*State members each raise their own name only. A listener that needs to
                // react to all of them has to check each PropertyName it receives.
                _openSignState = value;
                this.OnPropertyChanged("openSignState");
            }
        }

        private Nullable<short> _evalState;
        /// <summary>
        /// evalState
        /// </summary>
        public Nullable<short> evalState
        {
            get { return _evalState; }
            set
            {
                _evalState = value;
                this.OnPropertyChanged("evalState");
            }
        }

        private Nullable<long> _evalStartTime;
        /// <summary>
        /// evalStartTime
        /// </summary>
        public Nullable<long> evalStartTime
        {
            get { return _evalStartTime; }
            set
            {
                // evalStartTime and evalEndTime follow the same rule as the open-bid pair. Their
                // order and spacing are not checked here.
                _evalStartTime = value;
                this.OnPropertyChanged("evalStartTime");
            }
        }

        private Nullable<long> _evalEndTime;
        /// <summary>
        /// evalEndTime
        /// </summary>
        public Nullable<long> evalEndTime
        {
            get { return _evalEndTime; }
            set
            {
                _evalEndTime = value;
                this.OnPropertyChanged("evalEndTime");
            }
        }

        private Nullable<short> _openRegReadState;
        /// <summary>
        /// openRegReadState
        /// </summary>
        public Nullable<short> openRegReadState
        {
            get { return _openRegReadState; }
            set
            {
                _openRegReadState = value;
                this.OnPropertyChanged("openRegReadState");
            }
        }

        private Nullable<long> _formerGsId;
        /// <summary>
        /// formerGsId
        /// </summary>
        public Nullable<long> formerGsId
        {
            get { return _formerGsId; }
            set
            {
                // formerGsId has the same type as gsId, but it is a separate member. Assigning it
                // leaves gsId unchanged and raises only "formerGsId".
                _formerGsId = value;
                this.OnPropertyChanged("formerGsId");
            }
        }

        private Nullable<short> _placeState;
        /// <summary>
        /// placeState
        /// </summary>
        public Nullable<short> placeState
        {
            get { return _placeState; }
            set
            {
                _placeState = value;
                this.OnPropertyChanged("placeState");
            }
        }

        private Nullable<long> _artId;
        /// <summary>
        /// artId
        /// </summary>
        public Nullable<long> artId
        {
            get { return _artId; }
            set
            {
                _artId = value;
                this.OnPropertyChanged("artId");
            }
        }

        private Nullable<long> _depositeAmcId;
        /// <summary>
        /// depositeAmcId
        /// </summary>
        public Nullable<long> depositeAmcId
        {
            get { return _depositeAmcId; }
            set
            {
                // The deposite* members mirror amcId, amcNum, apuId and apuNum, using the same
                // types, but they are stored separately. Setting one set never copies values into
                // the other.
                _depositeAmcId = value;
                this.OnPropertyChanged("depositeAmcId");
            }
        }

        private string _depositeAmcNum;

        /// <summary>
        /// depositeAmcNum
        /// </summary>
        public string depositeAmcNum
        {
            get { return _depositeAmcNum; }
            set
            {
                _depositeAmcNum = value;
                this.OnPropertyChanged("depositeAmcNum");
            }
        }

        private Nullable<long> _depositeApuId;
        /// <summary>
        /// depositeApuId
        /// </summary>
        public Nullable<long> depositeApuId
        {
            get { return _depositeApuId; }
            set
            {
                _depositeApuId = value;
                this.OnPropertyChanged("depositeApuId");
            }
        }

        private Nullable<short> _depositeApuNum;
        /// <summary>
        /// depositeApuNum
        /// </summary>
        public Nullable<short> depositeApuNum
        {
            get { return _depositeApuNum; }
            set
            {
                _depositeApuNum = value;
                this.OnPropertyChanged("depositeApuNum");
            }
        }

        private Nullable<short> _gtrState;
        /// <summary>
        /// gtrState
        /// </summary>
        public Nullable<short> gtrState
        {
            get { return _gtrState; }
            set
            {
                _gtrState = value;
                this.OnPropertyChanged("gtrState");
            }
        }

        private Nullable<decimal> _evalBasePrice;
        /// <summary>
        /// evalBasePrice
        /// </summary>
        public Nullable<decimal> evalBasePrice
        {
            get { return _evalBasePrice; }
            set
            {
                // evalBasePrice is stored exactly, as with the other decimal members. It is not
                // computed from estimatedPrice or any other field.
                _evalBasePrice = value;
                this.OnPropertyChanged("evalBasePrice");
            }
        }

        private Nullable<short> _evalSignWay;
        /// <summary>
        /// evalSignWay
        /// </summary>
        public Nullable<short> evalSignWay
        {
            get { return _evalSignWay; }
            set
            {
                _evalSignWay = value;
                this.OnPropertyChanged("evalSignWay");
            }
        }


        private Nullable<short> _tdrFileVerifyState;
        /// <summary>
        /// tdrFileVerifyState
        /// </summary>
        public Nullable<short> tdrFileVerifyState
        {
            get { return _tdrFileVerifyState; }
            set
            {
                // tdrFileVerifyState is the last member in this record. Like the others, it
                // notifies under its own name after storing the value.
                _tdrFileVerifyState = value;
                this.OnPropertyChanged("tdrFileVerifyState");
            }
        }


        #endregion
        #region INotifyPropertyChanged Members
        //用于绑定的数据
        public event PropertyChangedEventHandler PropertyChanged;
        //激发PropertyChanged事件的方法
        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            // With no subscriber the event is null. This test lets an unbound record store the
            // value and return without raising anything.
            if (null != PropertyChanged)
            {
                // The sender is this record, and the name is whatever string the setter passed. In
                // this class that is always the property name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
            }
        }
        #endregion
    }//ef
}//en
