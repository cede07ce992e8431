/*
 * Holds the values of one gp_open_rcd_dtl record, as the property summaries name it, in private
 * backing fields. Each field is exposed through a public property that reports every assignment.
 * Each getter returns its field unchanged. Each setter first stores the new value and then calls
 * OnPropertyChanged with the property's own name, which raises PropertyChanged for whatever
 * handlers are subscribed. No setter validates, converts or compares values, so assigning the same
 * value twice raises the event twice, and properties that belong together are never updated as a
 * group.
 */
using System.ComponentModel; 
 
namespace Motor.Model
{
	/// <summary>
	/// Implements INotifyPropertyChanged so listeners can refresh whenever any property is
	/// assigned; being internal, the type is usable only inside its own assembly. A freshly
	/// constructed instance has every nullable and string field at null, except bidPrice, whose
	/// decimal field starts at 0.
	/// </summary>
	internal class GpOpenRcdDtlQueryBO: INotifyPropertyChanged
	{
		/// <summary>
		/// Nullable backing field: null means either that nothing has been assigned yet or that
		/// null was assigned on purpose, and the class keeps no flag to tell those two cases apart.
		/// </summary>
		private long? _gordId;
				
		/// <summary>
		/// gp_open_rcd_dtl.GORD_ID
		/// </summary>
		public long? gordId
		{
		    // Getters do nothing beyond returning the field, so reading any property never raises
		    // PropertyChanged and never throws, even on an instance where nothing has been set.
		    get
		    {
		        return this._gordId;
		    }
		    set
		    {
		        // The field is written before the notification so that a handler reading gordId
		        // inside its PropertyChanged callback already sees the new value; swapping these
		        // two lines would hand every listener the old value instead.
		        this._gordId = value;
		        // This literal is what listeners receive as PropertyChangedEventArgs.PropertyName,
		        // so it must stay spelled exactly like the property; renaming the property without
		        // changing the literal leaves bound listeners waiting for a name that is never
		        // raised.
		        this.OnPropertyChanged("gordId");
		    }
		}
		/// <summary>
		/// Reference-typed field: null and the empty string are stored as different values, and
		/// both pass through the setter unchanged, with no trimming or normalising of the text.
		/// </summary>
		private string _gordCode;
				
		/// <summary>
		/// gp_open_rcd_dtl.GORD_CODE
		/// </summary>
		public string gordCode
		{
		    get
		    {
		        return this._gordCode;
		    }
		    set
		    {
		        // Assigning a string stores only the reference, and because .NET strings are
		        // immutable, the caller cannot later change the stored text through its own
		        // variable; only another assignment through this setter can.
		        this._gordCode = value;
		        this.OnPropertyChanged("gordCode");
		    }
		}
		/// <summary>
		/// gsId, gsCode and gsName are three independent fields; changing one leaves the other two
		/// as they were, so keeping them describing the same entry is the caller's job.
		/// </summary>
		private long? _gsId;
				
		/// <summary>
		/// gp_open_rcd_dtl.GS_ID
		/// </summary>
		public long? gsId
		{
		    get
		    {
		        return this._gsId;
		    }
		    set
		    {
		        this._gsId = value;
		        // Each setter raises exactly one event, named after itself, so setting gsId,
		        // gsCode and gsName in turn produces three separate notifications in that same
		        // order.
		        this.OnPropertyChanged("gsId");
		    }
		}
		private string _gsCode;
				
		/// <summary>
		/// gp_open_rcd_dtl.GS_CODE
		/// </summary>
		public string gsCode
		{
		    get
		    {
		        return this._gsCode;
		    }
		    set
		    {
		        this._gsCode = value;
		        this.OnPropertyChanged("gsCode");
		    }
		}
		private string _gsName;
				
		/// <summary>
		/// gp_open_rcd_dtl.GS_NAME
		/// </summary>
		public string gsName
		{
		    get
		    {
		        return this._gsName;
		    }
		    set
		    {
		        this._gsName = value;
		        this.OnPropertyChanged("gsName");
		    }
		}
		/// <summary>
		/// The nullable long accepts any 64-bit value, including zero and negative numbers; nothing
		/// checks the range or whether the id refers to anything before it is stored.
		/// </summary>
		private long? _gorId;
				
		/// <summary>
		/// gp_open_rcd_dtl.GOR_ID
		/// </summary>
		public long? gorId
		{
		    get
		    {
		        return this._gorId;
		    }
		    set
		    {
		        this._gorId = value;
		        this.OnPropertyChanged("gorId");
		    }
		}
		/// <summary>
		/// int? caps the value at 2147483647; a long larger than that needs an explicit cast to be
		/// assigned, and in an unchecked context the cast wraps, so (int)2147483648L would be
		/// stored as -2147483648.
		/// </summary>
		private int? _serialNum;
				
		/// <summary>
		/// gp_open_rcd_dtl.SERIAL_NUM
		/// </summary>
		public int? serialNum
		{
		    get
		    {
		        return this._serialNum;
		    }
		    set
		    {
		        this._serialNum = value;
		        this.OnPropertyChanged("serialNum");
		    }
		}
		private string _bidderName;
				
		/// <summary>
		/// 开标记录明细：供应商名称:gp_open_rcd_dtl.BIDDER_NAME
		/// </summary>
		public string bidderName
		{
		    get
		    {
		        return this._bidderName;
		    }
		    set
		    {
		        this._bidderName = value;
		        this.OnPropertyChanged("bidderName");
		    }
		}
		/// <summary>
		/// Stored as a nullable short, so any value from -32768 to 32767 is accepted as given; the
		/// class itself attaches no meaning to particular numbers.
		/// </summary>
		private short? _bidderType;
				
		/// <summary>
		/// 开标记录明细：供应商类型:gp_open_rcd_dtl.BIDDER_TYPE
		/// </summary>
		public short? bidderType
		{
		    get
		    {
		        return this._bidderType;
		    }
		    set
		    {
		        // A constant such as 2 can be assigned directly because in-range int constants
		        // convert implicitly to short, but an int variable needs an explicit cast first.
		        this._bidderType = value;
		        this.OnPropertyChanged("bidderType");
		    }
		}
		/// <summary>
		/// Despite the summary mentioning a type, this is a plain string that is stored as given;
		/// it is not checked against bidderType or any list of codes.
		/// </summary>
		private string _bidderCode;
				
		/// <summary>
		/// 开标记录明细：供应商编码类型:gp_open_rcd_dtl.BIDDER_CODE
		/// </summary>
		public string bidderCode
		{
		    get
		    {
		        return this._bidderCode;
		    }
		    set
		    {
		        this._bidderCode = value;
		        this.OnPropertyChanged("bidderCode");
		    }
		}
		/// <summary>
		/// leader, leaderCodeType and leaderCode are filled one by one; no setter here clears or
		/// recomputes the other two.
		/// </summary>
		private string _leader;
				
		/// <summary>
		/// 开标记录明细-主要负责人名称:gp_open_rcd_dtl.LEADER
		/// </summary>
		public string leader
		{
		    get
		    {
		        return this._leader;
		    }
		    set
		    {
		        this._leader = value;
		        this.OnPropertyChanged("leader");
		    }
		}
		/// <summary>
		/// Changing leaderCodeType leaves leaderCode untouched, so an old code can remain paired
		/// with a new type until leaderCode is assigned too, which then raises its own second
		/// notification.
		/// </summary>
		private string _leaderCodeType;
				
		/// <summary>
		/// 开标记录明细-主要负责人证件类型:gp_open_rcd_dtl.LEADER_CODE_TYPE
		/// </summary>
		public string leaderCodeType
		{
		    get
		    {
		        return this._leaderCodeType;
		    }
		    set
		    {
		        this._leaderCodeType = value;
		        this.OnPropertyChanged("leaderCodeType");
		    }
		}
		private string _leaderCode;
				
		/// <summary>
		/// 开标记录明细-主要负责人证件编码:gp_open_rcd_dtl.LEADER_CODE
		/// </summary>
		public string leaderCode
		{
		    get
		    {
		        return this._leaderCode;
		    }
		    set
		    {
		        this._leaderCode = value;
		        this.OnPropertyChanged("leaderCode");
		    }
		}
		/// <summary>
		/// Unlike most numeric fields here, bidPrice is a non-nullable decimal, so it reads 0 until
		/// set and can never be null; a listener cannot tell an unset price from a price of zero.
		/// Decimal keeps base-10 fractions exactly, so storing 0.1m + 0.2m reads back as exactly
		/// 0.3m.
		/// </summary>
		private decimal _bidPrice;
				
		/// <summary>
		/// 开标记录明细-投标报价:gp_open_rcd_dtl.BID_PRICE
		/// </summary>
		public decimal bidPrice
		{
		    get
		    {
		        return this._bidPrice;
		    }
		    set
		    {
		        this._bidPrice = value;
		        // There is no equality check: assigning 0m to a fresh instance, whose field
		        // already holds 0m, still raises a bidPrice notification.
		        this.OnPropertyChanged("bidPrice");
		    }
		}
		/// <summary>
		/// bidPriceAmcId, bidPriceAmcCode and bidPriceAmcName describe one currency setting in
		/// three independent fields; setting the id neither looks up nor clears the code or the
		/// name.
		/// </summary>
		private long? _bidPriceAmcId;
				
		/// <summary>
		/// 开标记录明细-投标报价-货币类型:gp_open_rcd_dtl.BID_PRICE_AMC_ID
		/// </summary>
		public long? bidPriceAmcId
		{
		    get
		    {
		        return this._bidPriceAmcId;
		    }
		    set
		    {
		        this._bidPriceAmcId = value;
		        this.OnPropertyChanged("bidPriceAmcId");
		    }
		}
		private string _bidPriceAmcCode;
				
		/// <summary>
		/// 开标记录明细-投标报价-货币类型:gp_open_rcd_dtl.BID_PRICE_AMC_CODE
		/// </summary>
		public string bidPriceAmcCode
		{
		    get
		    {
		        return this._bidPriceAmcCode;
		    }
		    set
		    {
		        this._bidPriceAmcCode = value;
		        this.OnPropertyChanged("bidPriceAmcCode");
		    }
		}
		private string _bidPriceAmcName;
				
		/// <summary>
		/// 开标记录明细-投标报价-货币类型:gp_open_rcd_dtl.BID_PRICE_AMC_NAME
		/// </summary>
		public string bidPriceAmcName
		{
		    get
		    {
		        return this._bidPriceAmcName;
		    }
		    set
		    {
		        this._bidPriceAmcName = value;
		        this.OnPropertyChanged("bidPriceAmcName");
		    }
		}
		/// <summary>
		/// bidPriceApuId, bidPriceApuNum and bidPriceApuName are set one at a time, and nothing in
		/// the class combines them with bidPrice into a derived amount.
		/// </summary>
		private long? _bidPriceApuId;
				
		/// <summary>
		/// 开标记录明细-投标报价单位:gp_open_rcd_dtl.BID_PRICE_APU_ID
		/// </summary>
		public long? bidPriceApuId
		{
		    get
		    {
		        return this._bidPriceApuId;
		    }
		    set
		    {
		        this._bidPriceApuId = value;
		        this.OnPropertyChanged("bidPriceApuId");
		    }
		}
		/// <summary>
		/// A whole-number long?, so any unit count stored here has no fractional part, and null is
		/// allowed alongside every 64-bit value.
		/// </summary>
		private long? _bidPriceApuNum;
				
		/// <summary>
		/// 开标记录明细-投标报价单位:gp_open_rcd_dtl.BID_PRICE_APU_NUM
		/// </summary>
		public long? bidPriceApuNum
		{
		    get
		    {
		        return this._bidPriceApuNum;
		    }
		    set
		    {
		        // Null is a legal assignment and is announced like any other value, so a handler
		        // receiving bidPriceApuNum must allow for reading back null.
		        this._bidPriceApuNum = value;
		        this.OnPropertyChanged("bidPriceApuNum");
		    }
		}
		private string _bidPriceApuName;
				
		/// <summary>
		/// 开标记录明细-投标报价单位:gp_open_rcd_dtl.BID_PRICE_APU_NAME
		/// </summary>
		public string bidPriceApuName
		{
		    get
		    {
		        return this._bidPriceApuName;
		    }
		    set
		    {
		        this._bidPriceApuName = value;
		        this.OnPropertyChanged("bidPriceApuName");
		    }
		}
		/// <summary>
		/// deposit is an integral long?, unlike the decimal bidPrice; moving a decimal amount into
		/// it needs an explicit cast, which truncates toward zero, so (long)1500.75m stores 1500.
		/// </summary>
		private long? _deposit;
				
		/// <summary>
		/// 开标记录明细-保证金:gp_open_rcd_dtl.DEPOSIT
		/// </summary>
		public long? deposit
		{
		    get
		    {
		        return this._deposit;
		    }
		    set
		    {
		        this._deposit = value;
		        this.OnPropertyChanged("deposit");
		    }
		}
		/// <summary>
		/// The deposit currency fields mirror the bid-price ones but are stored separately: setting
		/// bidPriceAmcId does not change depositAmcId, and the reverse holds as well.
		/// </summary>
		private long? _depositAmcId;
				
		/// <summary>
		/// 开标记录明细-保证金-货币类型:gp_open_rcd_dtl.DEPOSIT_AMC_ID
		/// </summary>
		public long? depositAmcId
		{
		    get
		    {
		        return this._depositAmcId;
		    }
		    set
		    {
		        this._depositAmcId = value;
		        this.OnPropertyChanged("depositAmcId");
		    }
		}
		private string _depositAmcCode;
				
		/// <summary>
		/// 开标记录明细-保证金-货币类型:gp_open_rcd_dtl.DEPOSIT_AMC_CODE
		/// </summary>
		public string depositAmcCode
		{
		    get
		    {
		        return this._depositAmcCode;
		    }
		    set
		    {
		        this._depositAmcCode = value;
		        this.OnPropertyChanged("depositAmcCode");
		    }
		}
		private string _depositAmcName;
				
		/// <summary>
		/// 开标记录明细-保证金-货币类型:gp_open_rcd_dtl.DEPOSIT_AMC_NAME
		/// </summary>
		public string depositAmcName
		{
		    get
		    {
		        return this._depositAmcName;
		    }
		    set
		    {
		        this._depositAmcName = value;
		        this.OnPropertyChanged("depositAmcName");
		    }
		}
		/// <summary>
		/// depositApuId, depositApuNum and depositApuName follow the same independent pattern as
		/// the bid-price unit fields, each announcing only its own name when assigned.
		/// </summary>
		private long? _depositApuId;
				
		/// <summary>
		/// 开标记录明细-保证金-计价单位:gp_open_rcd_dtl.DEPOSIT_APU_ID
		/// </summary>
		public long? depositApuId
		{
		    get
		    {
		        return this._depositApuId;
		    }
		    set
		    {
		        this._depositApuId = value;
		        this.OnPropertyChanged("depositApuId");
		    }
		}
		private long? _depositApuNum;
				
		/// <summary>
		/// 开标记录明细-保证金-计价单位:gp_open_rcd_dtl.DEPOSIT_APU_NUM
		/// </summary>
		public long? depositApuNum
		{
		    get
		    {
		        return this._depositApuNum;
		    }
		    set
		    {
		        this._depositApuNum = value;
		        this.OnPropertyChanged("depositApuNum");
		    }
		}
		private string _depositApuName;
				
		/// <summary>
		/// 开标记录明细-保证金-计价单位:gp_open_rcd_dtl.DEPOSIT_APU_NAME
		/// </summary>
		public string depositApuName
		{
		    get
		    {
		        return this._depositApuName;
		    }
		    set
		    {
		        this._depositApuName = value;
		        this.OnPropertyChanged("depositApuName");
		    }
		}
		/// <summary>
		/// Kept as a nullable short rather than a bool, so it can hold null and every short value;
		/// the setter does not restrict it to any particular pair of values.
		/// </summary>
		private short? _isSubmitDeposit;
				
		/// <summary>
		/// 开标记录明细-是否已提交保证金:gp_open_rcd_dtl.IS_SUBMIT_DEPOSIT
		/// </summary>
		public short? isSubmitDeposit
		{
		    get
		    {
		        return this._isSubmitDeposit;
		    }
		    set
		    {
		        this._isSubmitDeposit = value;
		        this.OnPropertyChanged("isSubmitDeposit");
		    }
		}
		/// <summary>
		/// Free text passed through as given; assigning null or an empty string both raise the
		/// event, yet the two remain distinguishable when read back.
		/// </summary>
		private string _sealCondition;
				
		/// <summary>
		/// 开标记录明细:密封情况:gp_open_rcd_dtl.SEAL_CONDITION
		/// </summary>
		public string sealCondition
		{
		    get
		    {
		        return this._sealCondition;
		    }
		    set
		    {
		        this._sealCondition = value;
		        this.OnPropertyChanged("sealCondition");
		    }
		}
		/// <summary>
		/// Plain text field; no length limit or format is enforced here, so any string the caller
		/// supplies is stored and announced.
		/// </summary>
		private string _quality;
				
		/// <summary>
		/// 开标记录明细-质量:gp_open_rcd_dtl.QUALITY
		/// </summary>
		public string quality
		{
		    get
		    {
		        return this._quality;
		    }
		    set
		    {
		        this._quality = value;
		        this.OnPropertyChanged("quality");
		    }
		}
		/// <summary>
		/// A nullable int holding a bare number; the class records no unit for it and never checks
		/// it against deliveryTime or bidReferTime.
		/// </summary>
		private int? _timeLimit;
				
		/// <summary>
		/// 开标记录明细-工期:gp_open_rcd_dtl.TIME_LIMIT
		/// </summary>
		public int? timeLimit
		{
		    get
		    {
		        return this._timeLimit;
		    }
		    set
		    {
		        this._timeLimit = value;
		        this.OnPropertyChanged("timeLimit");
		    }
		}
		/// <summary>
		/// depositeSendType and priceFormCode carry the same summary text but are separate short?
		/// fields, and each setter raises only its own name, so a listener on one is never told
		/// when the other changes.
		/// </summary>
		private short? _depositeSendType;
				
		/// <summary>
		/// 开标记录明细-保证金-定价方式:gp_open_rcd_dtl.DEPOSITE_SEND_TYPE
		/// </summary>
		public short? depositeSendType
		{
		    get
		    {
		        return this._depositeSendType;
		    }
		    set
		    {
		        this._depositeSendType = value;
		        this.OnPropertyChanged("depositeSendType");
		    }
		}
		private short? _priceFormCode;
				
		/// <summary>
		/// 开标记录明细-保证金-定价方式:gp_open_rcd_dtl.PRICE_FORM_CODE
		/// </summary>
		public short? priceFormCode
		{
		    get
		    {
		        return this._priceFormCode;
		    }
		    set
		    {
		        this._priceFormCode = value;
		        this.OnPropertyChanged("priceFormCode");
		    }
		}
		/// <summary>
		/// Stored as text, so the class gives it no numeric meaning: it is never parsed, compared
		/// with bidPrice or added to it.
		/// </summary>
		private string _otherBidPrice;
				
		/// <summary>
		/// 开标记录明细-其他报价情况:gp_open_rcd_dtl.OTHER_BID_PRICE
		/// </summary>
		public string otherBidPrice
		{
		    get
		    {
		        return this._otherBidPrice;
		    }
		    set
		    {
		        this._otherBidPrice = value;
		        this.OnPropertyChanged("otherBidPrice");
		    }
		}
		/// <summary>
		/// bidReferTime is a number while bidEffective further down is text; the class never
		/// derives one from the other, so both must be assigned if both are to be filled.
		/// </summary>
		private long? _bidReferTime;
				
		/// <summary>
		/// 开标记录明细-投标有效期：投标有效内定义:gp_open_rcd_dtl.BID_REFER_TIME
		/// </summary>
		public long? bidReferTime
		{
		    get
		    {
		        return this._bidReferTime;
		    }
		    set
		    {
		        this._bidReferTime = value;
		        this.OnPropertyChanged("bidReferTime");
		    }
		}
		/// <summary>
		/// Stored as a raw long; the class applies no unit, time zone or epoch, so what the number
		/// means is settled entirely by whoever sets and reads it.
		/// </summary>
		private long? _deliveryTime;
				
		/// <summary>
		/// 开标记录明细-交货期:gp_open_rcd_dtl.DELIVERY_TIME
		/// </summary>
		public long? deliveryTime
		{
		    get
		    {
		        return this._deliveryTime;
		    }
		    set
		    {
		        this._deliveryTime = value;
		        this.OnPropertyChanged("deliveryTime");
		    }
		}
		/// <summary>
		/// incidental is free text kept apart from otherBidPrice and remark; nothing merges or
		/// copies text among these fields.
		/// </summary>
		private string _incidental;
				
		/// <summary>
		/// 开标记录明细-其它优惠条件:gp_open_rcd_dtl.INCIDENTAL
		/// </summary>
		public string incidental
		{
		    get
		    {
		        return this._incidental;
		    }
		    set
		    {
		        this._incidental = value;
		        this.OnPropertyChanged("incidental");
		    }
		}
		/// <summary>
		/// Any string is accepted here, including one that does not agree with bidReferTime; no
		/// cross-check runs when either is set.
		/// </summary>
		private string _bidEffective;
				
		/// <summary>
		/// 开标记录明细-投标有效期:gp_open_rcd_dtl.BID_EFFECTIVE
		/// </summary>
		public string bidEffective
		{
		    get
		    {
		        return this._bidEffective;
		    }
		    set
		    {
		        this._bidEffective = value;
		        this.OnPropertyChanged("bidEffective");
		    }
		}
		/// <summary>
		/// remark has no length or content rule in this class; a very long string is stored in full
		/// and passed on by reference.
		/// </summary>
		private string _remark;
				
		/// <summary>
		/// 开标记录明细-备注:gp_open_rcd_dtl.REMARK
		/// </summary>
		public string remark
		{
		    get
		    {
		        return this._remark;
		    }
		    set
		    {
		        this._remark = value;
		        this.OnPropertyChanged("remark");
		    }
		}
		/// <summary>
		/// Held as an ordinary string; the class neither produces nor checks a signature, it only
		/// stores and announces the text it is given.
		/// </summary>
		private string _signName;
				
		/// <summary>
		/// 签名:gp_open_rcd_dtl.SIGN_NAME
		/// </summary>
		public string signName
		{
		    get
		    {
		        return this._signName;
		    }
		    set
		    {
		        this._signName = value;
		        this.OnPropertyChanged("signName");
		    }
		}
		/// <summary>
		/// goodsName, modelNum, number and brand are independent fields, each announcing its own
		/// name, so a listener refreshing a product line sees up to four separate events.
		/// </summary>
		private string _goodsName;
				
		/// <summary>
		/// 品名:gp_open_rcd_dtl.GOODS_NAME
		/// </summary>
		public string goodsName
		{
		    get
		    {
		        return this._goodsName;
		    }
		    set
		    {
		        this._goodsName = value;
		        this.OnPropertyChanged("goodsName");
		    }
		}
		private string _modelNum;
				
		/// <summary>
		/// 型号:gp_open_rcd_dtl.MODEL_NUM
		/// </summary>
		public string modelNum
		{
		    get
		    {
		        return this._modelNum;
		    }
		    set
		    {
		        this._modelNum = value;
		        this.OnPropertyChanged("modelNum");
		    }
		}
		/// <summary>
		/// number is a whole-valued long?, so a fractional quantity such as 2.5 cannot be held; an
		/// explicit cast from decimal or double would store 2.
		/// </summary>
		private long? _number;
				
		/// <summary>
		/// 数量:gp_open_rcd_dtl.NUMBER
		/// </summary>
		public long? number
		{
		    get
		    {
		        return this._number;
		    }
		    set
		    {
		        this._number = value;
		        this.OnPropertyChanged("number");
		    }
		}
		private string _brand;
				
		/// <summary>
		/// 品牌:gp_open_rcd_dtl.BRAND
		/// </summary>
		public string brand
		{
		    get
		    {
		        return this._brand;
		    }
		    set
		    {
		        this._brand = value;
		        this.OnPropertyChanged("brand");
		    }
		}
		/// <summary>
		/// spare1 through spare100 follow one pattern, a string field plus a property whose setter
		/// raises the property's own name. Each name literal is written out separately, so copying
		/// a block to add a field means editing both the field reference and the literal, or the
		/// new property will announce a wrong name or overwrite a wrong field.
		/// </summary>
		private string _spare1;
				
		/// <summary>
		/// 预留字段1:gp_open_rcd_dtl.SPARE1
		/// </summary>
		public string spare1
		{
		    get
		    {
		        return this._spare1;
		    }
		    set
		    {
		        this._spare1 = value;
		        // If a subscribed handler throws, the exception leaves this setter after the field
		        // has already been written, so the new value stays in place even though the caller
		        // sees a failure.
		        this.OnPropertyChanged("spare1");
		    }
		}
		private string _spare2;
				
		/// <summary>
		/// 预留字段2:gp_open_rcd_dtl.SPARE2
		/// </summary>
		public string spare2
		{
		    get
		    {
		        return this._spare2;
		    }
		    set
		    {
		        this._spare2 = value;
		        this.OnPropertyChanged("spare2");
		    }
		}
		private string _spare3;
				
		/// <summary>
		/// 预留字段3:gp_open_rcd_dtl.SPARE3
		/// </summary>
		public string spare3
		{
		    get
		    {
		        return this._spare3;
		    }
		    set
		    {
		        this._spare3 = value;
		        this.OnPropertyChanged("spare3");
		    }
		}
		private string _spare4;
				
		/// <summary>
		/// 预留字段4:gp_open_rcd_dtl.SPARE4
		/// </summary>
		public string spare4
		{
		    get
		    {
		        return this._spare4;
		    }
		    set
		    {
		        this._spare4 = value;
		        this.OnPropertyChanged("spare4");
		    }
		}
		private string _spare5;
				
		/// <summary>
		/// 预留字段5:gp_open_rcd_dtl.SPARE5
		/// </summary>
		public string spare5
		{
		    get
		    {
		        return this._spare5;
		    }
		    set
		    {
		        this._spare5 = value;
		        this.OnPropertyChanged("spare5");
		    }
		}
		private string _spare6;
				
		/// <summary>
		/// 预留字段6:gp_open_rcd_dtl.SPARE6
		/// </summary>
		public string spare6
		{
		    get
		    {
		        return this._spare6;
		    }
		    set
		    {
		        this._spare6 = value;
		        this.OnPropertyChanged("spare6");
		    }
		}
		private string _spare7;
				
		/// <summary>
		/// 预留字段7:gp_open_rcd_dtl.SPARE7
		/// </summary>
		public string spare7
		{
		    get
		    {
		        return this._spare7;
		    }
		    set
		    {
		        this._spare7 = value;
		        this.OnPropertyChanged("spare7");
		    }
		}
		private string _spare8;
				
		/// <summary>
		/// 预留字段8:gp_open_rcd_dtl.SPARE8
		/// </summary>
		public string spare8
		{
		    get
		    {
		        return this._spare8;
		    }
		    set
		    {
		        this._spare8 = value;
		        this.OnPropertyChanged("spare8");
		    }
		}
		private string _spare9;
				
		/// <summary>
		/// 预留字段9:gp_open_rcd_dtl.SPARE9
		/// </summary>
		public string spare9
		{
		    get
		    {
		        return this._spare9;
		    }
		    set
		    {
		        this._spare9 = value;
		        this.OnPropertyChanged("spare9");
		    }
		}
		private string _spare10;
				
		/// <summary>
		/// 预留字段10:gp_open_rcd_dtl.SPARE10
		/// </summary>
		public string spare10
		{
		    get
		    {
		        return this._spare10;
		    }
		    set
		    {
		        this._spare10 = value;
		        this.OnPropertyChanged("spare10");
		    }
		}
		private string _spare11;
				
		/// <summary>
		/// 预留字段11:gp_open_rcd_dtl.SPARE11
		/// </summary>
		public string spare11
		{
		    get
		    {
		        return this._spare11;
		    }
		    set
		    {
		        this._spare11 = value;
		        this.OnPropertyChanged("spare11");
		    }
		}
		private string _spare12;
				
		/// <summary>
		/// 预留字段12:gp_open_rcd_dtl.SPARE12
		/// </summary>
		public string spare12
		{
		    get
		    {
		        return this._spare12;
		    }
		    set
		    {
		        this._spare12 = value;
		        this.OnPropertyChanged("spare12");
		    }
		}
		private string _spare13;
				
		/// <summary>
		/// 预留字段13:gp_open_rcd_dtl.SPARE13
		/// </summary>
		public string spare13
		{
		    get
		    {
		        return this._spare13;
		    }
		    set
		    {
		        this._spare13 = value;
		        this.OnPropertyChanged("spare13");
		    }
		}
		private string _spare14;
				
		/// <summary>
		/// 预留字段14:gp_open_rcd_dtl.SPARE14
		/// </summary>
		public string spare14
		{
		    get
		    {
		        return this._spare14;
		    }
		    set
		    {
		        this._spare14 = value;
		        this.OnPropertyChanged("spare14");
		    }
		}
		private string _spare15;
				
		/// <summary>
		/// 预留字段15:gp_open_rcd_dtl.SPARE15
		/// </summary>
		public string spare15
		{
		    get
		    {
		        return this._spare15;
		    }
		    set
		    {
		        this._spare15 = value;
		        // Handlers run synchronously, one after another in subscription order, on
		        // whichever thread calls the setter, and the setter returns only after all of them
		        // finish; if one throws, the ones after it do not run.
		        this.OnPropertyChanged("spare15");
		    }
		}
		private string _spare16;
				
		/// <summary>
		/// 预留字段16:gp_open_rcd_dtl.SPARE16
		/// </summary>
		public string spare16
		{
		    get
		    {
		        return this._spare16;
		    }
		    set
		    {
		        this._spare16 = value;
		        this.OnPropertyChanged("spare16");
		    }
		}
		private string _spare17;
				
		/// <summary>
		/// 预留字段17:gp_open_rcd_dtl.SPARE17
		/// </summary>
		public string spare17
		{
		    get
		    {
		        return this._spare17;
		    }
		    set
		    {
		        this._spare17 = value;
		        this.OnPropertyChanged("spare17");
		    }
		}
		private string _spare18;
				
		/// <summary>
		/// 预留字段18:gp_open_rcd_dtl.SPARE18
		/// </summary>
		public string spare18
		{
		    get
		    {
		        return this._spare18;
		    }
		    set
		    {
		        this._spare18 = value;
		        this.OnPropertyChanged("spare18");
		    }
		}
		private string _spare19;
				
		/// <summary>
		/// 预留字段19:gp_open_rcd_dtl.SPARE19
		/// </summary>
		public string spare19
		{
		    get
		    {
		        return this._spare19;
		    }
		    set
		    {
		        this._spare19 = value;
		        this.OnPropertyChanged("spare19");
		    }
		}
		private string _spare20;
				
		/// <summary>
		/// 预留字段20:gp_open_rcd_dtl.SPARE20
		/// </summary>
		public string spare20
		{
		    get
		    {
		        return this._spare20;
		    }
		    set
		    {
		        this._spare20 = value;
		        this.OnPropertyChanged("spare20");
		    }
		}
		private string _spare21;
				
		/// <summary>
		/// 预留字段21:gp_open_rcd_dtl.SPARE21
		/// </summary>
		public string spare21
		{
		    get
		    {
		        return this._spare21;
		    }
		    set
		    {
		        this._spare21 = value;
		        this.OnPropertyChanged("spare21");
		    }
		}
		private string _spare22;
				
		/// <summary>
		/// 预留字段22:gp_open_rcd_dtl.SPARE22
		/// </summary>
		public string spare22
		{
		    get
		    {
		        return this._spare22;
		    }
		    set
		    {
		        this._spare22 = value;
		        this.OnPropertyChanged("spare22");
		    }
		}
		private string _spare23;
				
		/// <summary>
		/// 预留字段23:gp_open_rcd_dtl.SPARE23
		/// </summary>
		public string spare23
		{
		    get
		    {
		        return this._spare23;
		    }
		    set
		    {
		        this._spare23 = value;
		        this.OnPropertyChanged("spare23");
		    }
		}
		private string _spare24;
				
		/// <summary>
		/// 预留字段24:gp_open_rcd_dtl.SPARE24
		/// </summary>
		public string spare24
		{
		    get
		    {
		        return this._spare24;
		    }
		    set
		    {
		        this._spare24 = value;
		        this.OnPropertyChanged("spare24");
		    }
		}
		private string _spare25;
				
		/// <summary>
		/// 预留字段25:gp_open_rcd_dtl.SPARE25
		/// </summary>
		public string spare25
		{
		    get
		    {
		        return this._spare25;
		    }
		    set
		    {
		        this._spare25 = value;
		        this.OnPropertyChanged("spare25");
		    }
		}
		private string _spare26;
				
		/// <summary>
		/// 预留字段26:gp_open_rcd_dtl.SPARE26
		/// </summary>
		public string spare26
		{
		    get
		    {
		        return this._spare26;
		    }
		    set
		    {
		        this._spare26 = value;
		        this.OnPropertyChanged("spare26");
		    }
		}
		private string _spare27;
				
		/// <summary>
		/// 预留字段27:gp_open_rcd_dtl.SPARE27
		/// </summary>
		public string spare27
		{
		    get
		    {
		        return this._spare27;
		    }
		    set
		    {
		        this._spare27 = value;
		        this.OnPropertyChanged("spare27");
		    }
		}
		private string _spare28;
				
		/// <summary>
		/// 预留字段28:gp_open_rcd_dtl.SPARE28
		/// </summary>
		public string spare28
		{
		    get
		    {
		        return this._spare28;
		    }
		    set
		    {
		        this._spare28 = value;
		        this.OnPropertyChanged("spare28");
		    }
		}
		private string _spare29;
				
		/// <summary>
		/// 预留字段29:gp_open_rcd_dtl.SPARE29
		/// </summary>
		public string spare29
		{
		    get
		    {
		        return this._spare29;
		    }
		    set
		    {
		        this._spare29 = value;
		        this.OnPropertyChanged("spare29");
		    }
		}
		private string _spare30;
				
		/// <summary>
		/// 预留字段30:gp_open_rcd_dtl.SPARE30
		/// </summary>
		public string spare30
		{
		    get
		    {
		        return this._spare30;
		    }
		    set
		    {
		        this._spare30 = value;
		        // A handler may itself assign another property; that nested assignment raises its
		        // own event before this setter returns, so listeners can receive notifications
		        // nested inside one another rather than strictly one after the other.
		        this.OnPropertyChanged("spare30");
		    }
		}
		private string _spare31;
				
		/// <summary>
		/// 预留字段31:gp_open_rcd_dtl.SPARE31
		/// </summary>
		public string spare31
		{
		    get
		    {
		        return this._spare31;
		    }
		    set
		    {
		        this._spare31 = value;
		        this.OnPropertyChanged("spare31");
		    }
		}
		private string _spare32;
				
		/// <summary>
		/// 预留字段32:gp_open_rcd_dtl.SPARE32
		/// </summary>
		public string spare32
		{
		    get
		    {
		        return this._spare32;
		    }
		    set
		    {
		        this._spare32 = value;
		        this.OnPropertyChanged("spare32");
		    }
		}
		private string _spare33;
				
		/// <summary>
		/// 预留字段33:gp_open_rcd_dtl.SPARE33
		/// </summary>
		public string spare33
		{
		    get
		    {
		        return this._spare33;
		    }
		    set
		    {
		        this._spare33 = value;
		        this.OnPropertyChanged("spare33");
		    }
		}
		private string _spare34;
				
		/// <summary>
		/// 预留字段34:gp_open_rcd_dtl.SPARE34
		/// </summary>
		public string spare34
		{
		    get
		    {
		        return this._spare34;
		    }
		    set
		    {
		        this._spare34 = value;
		        this.OnPropertyChanged("spare34");
		    }
		}
		private string _spare35;
				
		/// <summary>
		/// 预留字段35:gp_open_rcd_dtl.SPARE35
		/// </summary>
		public string spare35
		{
		    get
		    {
		        return this._spare35;
		    }
		    set
		    {
		        this._spare35 = value;
		        this.OnPropertyChanged("spare35");
		    }
		}
		private string _spare36;
				
		/// <summary>
		/// 预留字段36:gp_open_rcd_dtl.SPARE36
		/// </summary>
		public string spare36
		{
		    get
		    {
		        return this._spare36;
		    }
		    set
		    {
		        this._spare36 = value;
		        this.OnPropertyChanged("spare36");
		    }
		}
		private string _spare37;
				
		/// <summary>
		/// 预留字段37:gp_open_rcd_dtl.SPARE37
		/// </summary>
		public string spare37
		{
		    get
		    {
		        return this._spare37;
		    }
		    set
		    {
		        this._spare37 = value;
		        this.OnPropertyChanged("spare37");
		    }
		}
		private string _spare38;
				
		/// <summary>
		/// 预留字段38:gp_open_rcd_dtl.SPARE38
		/// </summary>
		public string spare38
		{
		    get
		    {
		        return this._spare38;
		    }
		    set
		    {
		        this._spare38 = value;
		        this.OnPropertyChanged("spare38");
		    }
		}
		private string _spare39;
				
		/// <summary>
		/// 预留字段39:gp_open_rcd_dtl.SPARE39
		/// </summary>
		public string spare39
		{
		    get
		    {
		        return this._spare39;
		    }
		    set
		    {
		        this._spare39 = value;
		        this.OnPropertyChanged("spare39");
		    }
		}
		private string _spare40;
				
		/// <summary>
		/// 预留字段40:gp_open_rcd_dtl.SPARE40
		/// </summary>
		public string spare40
		{
		    get
		    {
		        return this._spare40;
		    }
		    set
		    {
		        this._spare40 = value;
		        this.OnPropertyChanged("spare40");
		    }
		}
		private string _spare41;
				
		/// <summary>
		/// 预留字段41:gp_open_rcd_dtl.SPARE41
		/// </summary>
		public string spare41
		{
		    get
		    {
		        return this._spare41;
		    }
		    set
		    {
		        this._spare41 = value;
		        this.OnPropertyChanged("spare41");
		    }
		}
		private string _spare42;
				
		/// <summary>
		/// 预留字段42:gp_open_rcd_dtl.SPARE42
		/// </summary>
		public string spare42
		{
		    get
		    {
		        return this._spare42;
		    }
		    set
		    {
		        this._spare42 = value;
		        this.OnPropertyChanged("spare42");
		    }
		}
		private string _spare43;
				
		/// <summary>
		/// 预留字段43:gp_open_rcd_dtl.SPARE43
		/// </summary>
		public string spare43
		{
		    get
		    {
		        return this._spare43;
		    }
		    set
		    {
		        this._spare43 = value;
		        this.OnPropertyChanged("spare43");
		    }
		}
		private string _spare44;
				
		/// <summary>
		/// 预留字段44:gp_open_rcd_dtl.SPARE44
		/// </summary>
		public string spare44
		{
		    get
		    {
		        return this._spare44;
		    }
		    set
		    {
		        this._spare44 = value;
		        this.OnPropertyChanged("spare44");
		    }
		}
		private string _spare45;
				
		/// <summary>
		/// 预留字段45:gp_open_rcd_dtl.SPARE45
		/// </summary>
		public string spare45
		{
		    get
		    {
		        return this._spare45;
		    }
		    set
		    {
		        this._spare45 = value;
		        // Assigning the value the field already holds still raises the event, so a loop
		        // that rewrites all spare fields with unchanged text notifies once per property it
		        // touches.
		        this.OnPropertyChanged("spare45");
		    }
		}
		private string _spare46;
				
		/// <summary>
		/// 预留字段46:gp_open_rcd_dtl.SPARE46
		/// </summary>
		public string spare46
		{
		    get
		    {
		        return this._spare46;
		    }
		    set
		    {
		        this._spare46 = value;
		        this.OnPropertyChanged("spare46");
		    }
		}
		private string _spare47;
				
		/// <summary>
		/// 预留字段47:gp_open_rcd_dtl.SPARE47
		/// </summary>
		public string spare47
		{
		    get
		    {
		        return this._spare47;
		    }
		    set
		    {
		        this._spare47 = value;
		        this.OnPropertyChanged("spare47");
		    }
		}
		private string _spare48;
				
		/// <summary>
		/// 预留字段48:gp_open_rcd_dtl.SPARE48
		/// </summary>
		public string spare48
		{
		    get
		    {
		        return this._spare48;
		    }
		    set
		    {
		        this._spare48 = value;
		        this.OnPropertyChanged("spare48");
		    }
		}
		private string _spare49;
				
		/// <summary>
		/// 预留字段49:gp_open_rcd_dtl.SPARE49
		/// </summary>
		public string spare49
		{
		    get
		    {
		        return this._spare49;
		    }
		    set
		    {
		        this._spare49 = value;
		        this.OnPropertyChanged("spare49");
		    }
		}
		private string _spare50;
				
		/// <summary>
		/// 预留字段50:gp_open_rcd_dtl.SPARE50
		/// </summary>
		public string spare50
		{
		    get
		    {
		        return this._spare50;
		    }
		    set
		    {
		        this._spare50 = value;
		        this.OnPropertyChanged("spare50");
		    }
		}
		private string _spare51;
				
		/// <summary>
		/// 预留字段51:gp_open_rcd_dtl.SPARE51
		/// </summary>
		public string spare51
		{
		    get
		    {
		        return this._spare51;
		    }
		    set
		    {
		        this._spare51 = value;
		        this.OnPropertyChanged("spare51");
		    }
		}
		private string _spare52;
				
		/// <summary>
		/// 预留字段52:gp_open_rcd_dtl.SPARE52
		/// </summary>
		public string spare52
		{
		    get
		    {
		        return this._spare52;
		    }
		    set
		    {
		        this._spare52 = value;
		        this.OnPropertyChanged("spare52");
		    }
		}
		private string _spare53;
				
		/// <summary>
		/// 预留字段53:gp_open_rcd_dtl.SPARE53
		/// </summary>
		public string spare53
		{
		    get
		    {
		        return this._spare53;
		    }
		    set
		    {
		        this._spare53 = value;
		        this.OnPropertyChanged("spare53");
		    }
		}
		private string _spare54;
				
		/// <summary>
		/// 预留字段54:gp_open_rcd_dtl.SPARE54
		/// </summary>
		public string spare54
		{
		    get
		    {
		        return this._spare54;
		    }
		    set
		    {
		        this._spare54 = value;
		        this.OnPropertyChanged("spare54");
		    }
		}
		private string _spare55;
				
		/// <summary>
		/// 预留字段55:gp_open_rcd_dtl.SPARE55
		/// </summary>
		public string spare55
		{
		    get
		    {
		        return this._spare55;
		    }
		    set
		    {
		        this._spare55 = value;
		        this.OnPropertyChanged("spare55");
		    }
		}
		private string _spare56;
				
		/// <summary>
		/// 预留字段56:gp_open_rcd_dtl.SPARE56
		/// </summary>
		public string spare56
		{
		    get
		    {
		        return this._spare56;
		    }
		    set
		    {
		        this._spare56 = value;
		        this.OnPropertyChanged("spare56");
		    }
		}
		private string _spare57;
				
		/// <summary>
		/// 预留字段57:gp_open_rcd_dtl.SPARE57
		/// </summary>
		public string spare57
		{
		    get
		    {
		        return this._spare57;
		    }
		    set
		    {
		        this._spare57 = value;
		        this.OnPropertyChanged("spare57");
		    }
		}
		private string _spare58;
				
		/// <summary>
		/// 预留字段58:gp_open_rcd_dtl.SPARE58
		/// </summary>
		public string spare58
		{
		    get
		    {
		        return this._spare58;
		    }
		    set
		    {
		        this._spare58 = value;
		        this.OnPropertyChanged("spare58");
		    }
		}
		private string _spare59;
				
		/// <summary>
		/// 预留字段59:gp_open_rcd_dtl.SPARE59
		/// </summary>
		public string spare59
		{
		    get
		    {
		        return this._spare59;
		    }
		    set
		    {
		        this._spare59 = value;
		        this.OnPropertyChanged("spare59");
		    }
		}
		private string _spare60;
				
		/// <summary>
		/// 预留字段60:gp_open_rcd_dtl.SPARE60
		/// </summary>
		public string spare60
		{
		    get
		    {
		        return this._spare60;
		    }
		    set
		    {
		        this._spare60 = value;
		        // With handlers attached, each assignment creates one PropertyChangedEventArgs
		        // object; with none attached, nothing is allocated because the arguments are built
		        // only inside the null check.
		        this.OnPropertyChanged("spare60");
		    }
		}
		private string _spare61;
				
		/// <summary>
		/// 预留字段61:gp_open_rcd_dtl.SPARE61
		/// </summary>
		public string spare61
		{
		    get
		    {
		        return this._spare61;
		    }
		    set
		    {
		        this._spare61 = value;
		        this.OnPropertyChanged("spare61");
		    }
		}
		private string _spare62;
				
		/// <summary>
		/// 预留字段62:gp_open_rcd_dtl.SPARE62
		/// </summary>
		public string spare62
		{
		    get
		    {
		        return this._spare62;
		    }
		    set
		    {
		        this._spare62 = value;
		        this.OnPropertyChanged("spare62");
		    }
		}
		private string _spare63;
				
		/// <summary>
		/// 预留字段63:gp_open_rcd_dtl.SPARE63
		/// </summary>
		public string spare63
		{
		    get
		    {
		        return this._spare63;
		    }
		    set
		    {
		        this._spare63 = value;
		        this.OnPropertyChanged("spare63");
		    }
		}
		private string _spare64;
				
		/// <summary>
		/// 预留字段64:gp_open_rcd_dtl.SPARE64
		/// </summary>
		public string spare64
		{
		    get
		    {
		        return this._spare64;
		    }
		    set
		    {
		        this._spare64 = value;
		        this.OnPropertyChanged("spare64");
		    }
		}
		private string _spare65;
				
		/// <summary>
		/// 预留字段65:gp_open_rcd_dtl.SPARE65
		/// </summary>
		public string spare65
		{
		    get
		    {
		        return this._spare65;
		    }
		    set
		    {
		        this._spare65 = value;
		        this.OnPropertyChanged("spare65");
		    }
		}
		private string _spare66;
				
		/// <summary>
		/// 预留字段66:gp_open_rcd_dtl.SPARE66
		/// </summary>
		public string spare66
		{
		    get
		    {
		        return this._spare66;
		    }
		    set
		    {
		        this._spare66 = value;
		        this.OnPropertyChanged("spare66");
		    }
		}
		private string _spare67;
				
		/// <summary>
		/// 预留字段67:gp_open_rcd_dtl.SPARE67
		/// </summary>
		public string spare67
		{
		    get
		    {
		        return this._spare67;
		    }
		    set
		    {
		        this._spare67 = value;
		        this.OnPropertyChanged("spare67");
		    }
		}
		private string _spare68;
				
		/// <summary>
		/// 预留字段68:gp_open_rcd_dtl.SPARE68
		/// </summary>
		public string spare68
		{
		    get
		    {
		        return this._spare68;
		    }
		    set
		    {
		        this._spare68 = value;
		        this.OnPropertyChanged("spare68");
		    }
		}
		private string _spare69;
				
		/// <summary>
		/// 预留字段69:gp_open_rcd_dtl.SPARE69
		/// </summary>
		public string spare69
		{
		    get
		    {
		        return this._spare69;
		    }
		    set
		    {
		        this._spare69 = value;
		        this.OnPropertyChanged("spare69");
		    }
		}
		private string _spare70;
				
		/// <summary>
		/// 预留字段70:gp_open_rcd_dtl.SPARE70
		/// </summary>
		public string spare70
		{
		    get
		    {
		        return this._spare70;
		    }
		    set
		    {
		        this._spare70 = value;
		        this.OnPropertyChanged("spare70");
		    }
		}
		private string _spare71;
				
		/// <summary>
		/// 预留字段71:gp_open_rcd_dtl.SPARE71
		/// </summary>
		public string spare71
		{
		    get
		    {
		        return this._spare71;
		    }
		    set
		    {
		        this._spare71 = value;
		        this.OnPropertyChanged("spare71");
		    }
		}
		private string _spare72;
				
		/// <summary>
		/// 预留字段72:gp_open_rcd_dtl.SPARE72
		/// </summary>
		public string spare72
		{
		    get
		    {
		        return this._spare72;
		    }
		    set
		    {
		        this._spare72 = value;
		        this.OnPropertyChanged("spare72");
		    }
		}
		private string _spare73;
				
		/// <summary>
		/// 预留字段73:gp_open_rcd_dtl.SPARE73
		/// </summary>
		public string spare73
		{
		    get
		    {
		        return this._spare73;
		    }
		    set
		    {
		        this._spare73 = value;
		        this.OnPropertyChanged("spare73");
		    }
		}
		private string _spare74;
				
		/// <summary>
		/// 预留字段74:gp_open_rcd_dtl.SPARE74
		/// </summary>
		public string spare74
		{
		    get
		    {
		        return this._spare74;
		    }
		    set
		    {
		        this._spare74 = value;
		        this.OnPropertyChanged("spare74");
		    }
		}
		private string _spare75;
				
		/// <summary>
		/// 预留字段75:gp_open_rcd_dtl.SPARE75
		/// </summary>
		public string spare75
		{
		    get
		    {
		        return this._spare75;
		    }
		    set
		    {
		        this._spare75 = value;
		        // A subclass that overrides OnPropertyChanged sees this call too, so it can
		        // suppress, delay or add to the notification for this field as for every other
		        // one.
		        this.OnPropertyChanged("spare75");
		    }
		}
		private string _spare76;
				
		/// <summary>
		/// 预留字段76:gp_open_rcd_dtl.SPARE76
		/// </summary>
		public string spare76
		{
		    get
		    {
		        return this._spare76;
		    }
		    set
		    {
		        this._spare76 = value;
		        this.OnPropertyChanged("spare76");
		    }
		}
		private string _spare77;
				
		/// <summary>
		/// 预留字段77:gp_open_rcd_dtl.SPARE77
		/// </summary>
		public string spare77
		{
		    get
		    {
		        return this._spare77;
		    }
		    set
		    {
		        this._spare77 = value;
		        this.OnPropertyChanged("spare77");
		    }
		}
		private string _spare78;
				
		/// <summary>
		/// 预留字段78:gp_open_rcd_dtl.SPARE78
		/// </summary>
		public string spare78
		{
		    get
		    {
		        return this._spare78;
		    }
		    set
		    {
		        this._spare78 = value;
		        this.OnPropertyChanged("spare78");
		    }
		}
		private string _spare79;
				
		/// <summary>
		/// 预留字段79:gp_open_rcd_dtl.SPARE79
		/// </summary>
		public string spare79
		{
		    get
		    {
		        return this._spare79;
		    }
		    set
		    {
		        this._spare79 = value;
		        this.OnPropertyChanged("spare79");
		    }
		}
		private string _spare80;
				
		/// <summary>
		/// 预留字段80:gp_open_rcd_dtl.SPARE80
		/// </summary>
		public string spare80
		{
		    get
		    {
		        return this._spare80;
		    }
		    set
		    {
		        this._spare80 = value;
		        this.OnPropertyChanged("spare80");
		    }
		}
		private string _spare81;
				
		/// <summary>
		/// 预留字段81:gp_open_rcd_dtl.SPARE81
		/// </summary>
		public string spare81
		{
		    get
		    {
		        return this._spare81;
		    }
		    set
		    {
		        this._spare81 = value;
		        this.OnPropertyChanged("spare81");
		    }
		}
		private string _spare82;
				
		/// <summary>
		/// 预留字段82:gp_open_rcd_dtl.SPARE82
		/// </summary>
		public string spare82
		{
		    get
		    {
		        return this._spare82;
		    }
		    set
		    {
		        this._spare82 = value;
		        this.OnPropertyChanged("spare82");
		    }
		}
		private string _spare83;
				
		/// <summary>
		/// 预留字段83:gp_open_rcd_dtl.SPARE83
		/// </summary>
		public string spare83
		{
		    get
		    {
		        return this._spare83;
		    }
		    set
		    {
		        this._spare83 = value;
		        this.OnPropertyChanged("spare83");
		    }
		}
		private string _spare84;
				
		/// <summary>
		/// 预留字段84:gp_open_rcd_dtl.SPARE84
		/// </summary>
		public string spare84
		{
		    get
		    {
		        return this._spare84;
		    }
		    set
		    {
		        this._spare84 = value;
		        this.OnPropertyChanged("spare84");
		    }
		}
		private string _spare85;
				
		/// <summary>
		/// 预留字段85:gp_open_rcd_dtl.SPARE85
		/// </summary>
		public string spare85
		{
		    get
		    {
		        return this._spare85;
		    }
		    set
		    {
		        this._spare85 = value;
		        this.OnPropertyChanged("spare85");
		    }
		}
		private string _spare86;
				
		/// <summary>
		/// 预留字段86:gp_open_rcd_dtl.SPARE86
		/// </summary>
		public string spare86
		{
		    get
		    {
		        return this._spare86;
		    }
		    set
		    {
		        this._spare86 = value;
		        this.OnPropertyChanged("spare86");
		    }
		}
		private string _spare87;
				
		/// <summary>
		/// 预留字段87:gp_open_rcd_dtl.SPARE87
		/// </summary>
		public string spare87
		{
		    get
		    {
		        return this._spare87;
		    }
		    set
		    {
		        this._spare87 = value;
		        this.OnPropertyChanged("spare87");
		    }
		}
		private string _spare88;
				
		/// <summary>
		/// 预留字段88:gp_open_rcd_dtl.SPARE88
		/// </summary>
		public string spare88
		{
		    get
		    {
		        return this._spare88;
		    }
		    set
		    {
		        this._spare88 = value;
		        this.OnPropertyChanged("spare88");
		    }
		}
		private string _spare89;
				
		/// <summary>
		/// 预留字段89:gp_open_rcd_dtl.SPARE89
		/// </summary>
		public string spare89
		{
		    get
		    {
		        return this._spare89;
		    }
		    set
		    {
		        this._spare89 = value;
		        this.OnPropertyChanged("spare89");
		    }
		}
		private string _spare90;
				
		/// <summary>
		/// 预留字段90:gp_open_rcd_dtl.SPARE90
		/// </summary>
		public string spare90
		{
		    get
		    {
		        return this._spare90;
		    }
		    set
		    {
		        this._spare90 = value;
		        // Reading the property inside a handler returns the value just stored here,
		        // because the assignment above always runs before OnPropertyChanged.
		        this.OnPropertyChanged("spare90");
		    }
		}
		private string _spare91;
				
		/// <summary>
		/// 预留字段91:gp_open_rcd_dtl.SPARE91
		/// </summary>
		public string spare91
		{
		    get
		    {
		        return this._spare91;
		    }
		    set
		    {
		        this._spare91 = value;
		        this.OnPropertyChanged("spare91");
		    }
		}
		private string _spare92;
				
		/// <summary>
		/// 预留字段92:gp_open_rcd_dtl.SPARE92
		/// </summary>
		public string spare92
		{
		    get
		    {
		        return this._spare92;
		    }
		    set
		    {
		        this._spare92 = value;
		        this.OnPropertyChanged("spare92");
		    }
		}
		private string _spare93;
				
		/// <summary>
		/// 预留字段93:gp_open_rcd_dtl.SPARE93
		/// </summary>
		public string spare93
		{
		    get
		    {
		        return this._spare93;
		    }
		    set
		    {
		        this._spare93 = value;
		        this.OnPropertyChanged("spare93");
		    }
		}
		private string _spare94;
				
		/// <summary>
		/// 预留字段94:gp_open_rcd_dtl.SPARE94
		/// </summary>
		public string spare94
		{
		    get
		    {
		        return this._spare94;
		    }
		    set
		    {
		        this._spare94 = value;
		        this.OnPropertyChanged("spare94");
		    }
		}
		private string _spare95;
				
		/// <summary>
		/// 预留字段95:gp_open_rcd_dtl.SPARE95
		/// </summary>
		public string spare95
		{
		    get
		    {
		        return this._spare95;
		    }
		    set
		    {
		        this._spare95 = value;
		        this.OnPropertyChanged("spare95");
		    }
		}
		private string _spare96;
				
		/// <summary>
		/// 预留字段96:gp_open_rcd_dtl.SPARE96
		/// </summary>
		public string spare96
		{
		    get
		    {
		        return this._spare96;
		    }
		    set
		    {
		        this._spare96 = value;
		        this.OnPropertyChanged("spare96");
		    }
		}
		private string _spare97;
				
		/// <summary>
		/// 预留字段97:gp_open_rcd_dtl.SPARE97
		/// </summary>
		public string spare97
		{
		    get
		    {
		        return this._spare97;
		    }
		    set
		    {
		        this._spare97 = value;
		        this.OnPropertyChanged("spare97");
		    }
		}
		private string _spare98;
				
		/// <summary>
		/// 预留字段98:gp_open_rcd_dtl.SPARE98
		/// </summary>
		public string spare98
		{
		    get
		    {
		        return this._spare98;
		    }
		    set
		    {
		        this._spare98 = value;
		        this.OnPropertyChanged("spare98");
		    }
		}
		private string _spare99;
				
		/// <summary>
		/// 预留字段99:gp_open_rcd_dtl.SPARE99
		/// </summary>
		public string spare99
		{
		    get
		    {
		        return this._spare99;
		    }
		    set
		    {
		        this._spare99 = value;
		        this.OnPropertyChanged("spare99");
		    }
		}
		/// <summary>
		/// spare100 is the last spare field; the fields after it hold status, audit and platform
		/// values and do not follow the spare numbering.
		/// </summary>
		private string _spare100;
				
		/// <summary>
		/// 预留字段100:gp_open_rcd_dtl.SPARE100
		/// </summary>
		public string spare100
		{
		    get
		    {
		        return this._spare100;
		    }
		    set
		    {
		        this._spare100 = value;
		        // The literal spare100 ends with two digits; a mistyped literal such as spare10
		        // would make listeners refresh spare10 while this field changed.
		        this.OnPropertyChanged("spare100");
		    }
		}
		/// <summary>
		/// state accepts any short, with no list of allowed values enforced; the setter stores it
		/// and announces state like any other field.
		/// </summary>
		private short? _state;
				
		/// <summary>
		/// gp_open_rcd_dtl.STATE
		/// </summary>
		public short? state
		{
		    get
		    {
		        return this._state;
		    }
		    set
		    {
		        this._state = value;
		        this.OnPropertyChanged("state");
		    }
		}
		/// <summary>
		/// adtId, adtCoId and adtTime are independent fields: setting adtId does not stamp adtTime,
		/// so any time value has to be supplied by the caller.
		/// </summary>
		private long? _adtId;
				
		/// <summary>
		/// gp_open_rcd_dtl.ADT_ID
		/// </summary>
		public long? adtId
		{
		    get
		    {
		        return this._adtId;
		    }
		    set
		    {
		        this._adtId = value;
		        this.OnPropertyChanged("adtId");
		    }
		}
		private long? _adtCoId;
				
		/// <summary>
		/// gp_open_rcd_dtl.ADT_CO_ID
		/// </summary>
		public long? adtCoId
		{
		    get
		    {
		        return this._adtCoId;
		    }
		    set
		    {
		        this._adtCoId = value;
		        this.OnPropertyChanged("adtCoId");
		    }
		}
		private long? _adtTime;
				
		/// <summary>
		/// gp_open_rcd_dtl.ADT_TIME
		/// </summary>
		public long? adtTime
		{
		    get
		    {
		        return this._adtTime;
		    }
		    set
		    {
		        this._adtTime = value;
		        this.OnPropertyChanged("adtTime");
		    }
		}
		/// <summary>
		/// optTime is likewise not filled automatically when optId or optCoId change; all three are
		/// plain stored values with no link between them in this class.
		/// </summary>
		private long? _optId;
				
		/// <summary>
		/// gp_open_rcd_dtl.OPT_ID
		/// </summary>
		public long? optId
		{
		    get
		    {
		        return this._optId;
		    }
		    set
		    {
		        this._optId = value;
		        this.OnPropertyChanged("optId");
		    }
		}
		private long? _optCoId;
				
		/// <summary>
		/// gp_open_rcd_dtl.OPT_CO_ID
		/// </summary>
		public long? optCoId
		{
		    get
		    {
		        return this._optCoId;
		    }
		    set
		    {
		        this._optCoId = value;
		        this.OnPropertyChanged("optCoId");
		    }
		}
		private long? _optTime;
				
		/// <summary>
		/// gp_open_rcd_dtl.OPT_TIME
		/// </summary>
		public long? optTime
		{
		    get
		    {
		        return this._optTime;
		    }
		    set
		    {
		        this._optTime = value;
		        this.OnPropertyChanged("optTime");
		    }
		}
		/// <summary>
		/// platformCode and pubServicePlatCode are separate strings from tradePlat and
		/// pubServicePlat further down; nothing maps a code to a name or the other way round.
		/// </summary>
		private string _platformCode;
				
		/// <summary>
		/// gp_open_rcd_dtl.PLATFORM_CODE
		/// </summary>
		public string platformCode
		{
		    get
		    {
		        return this._platformCode;
		    }
		    set
		    {
		        this._platformCode = value;
		        this.OnPropertyChanged("platformCode");
		    }
		}
		private string _pubServicePlatCode;
				
		/// <summary>
		/// gp_open_rcd_dtl.PUB_SERVICE_PLAT_CODE
		/// </summary>
		public string pubServicePlatCode
		{
		    get
		    {
		        return this._pubServicePlatCode;
		    }
		    set
		    {
		        this._pubServicePlatCode = value;
		        this.OnPropertyChanged("pubServicePlatCode");
		    }
		}
		/// <summary>
		/// dataTimestamp is a raw long that the class never updates on its own; changing any other
		/// property leaves it exactly as it was.
		/// </summary>
		private long? _dataTimestamp;
				
		/// <summary>
		/// gp_open_rcd_dtl.DATA_TIMESTAMP
		/// </summary>
		public long? dataTimestamp
		{
		    get
		    {
		        return this._dataTimestamp;
		    }
		    set
		    {
		        this._dataTimestamp = value;
		        this.OnPropertyChanged("dataTimestamp");
		    }
		}
		/// <summary>
		/// tradePlat and pubServicePlat are stored as given text, with no check against the
		/// matching code fields above.
		/// </summary>
		private string _tradePlat;
				
		/// <summary>
		/// gp_open_rcd_dtl.TRADE_PLAT
		/// </summary>
		public string tradePlat
		{
		    get
		    {
		        return this._tradePlat;
		    }
		    set
		    {
		        this._tradePlat = value;
		        this.OnPropertyChanged("tradePlat");
		    }
		}
		private string _pubServicePlat;
				
		/// <summary>
		/// gp_open_rcd_dtl.PUB_SERVICE_PLAT
		/// </summary>
		public string pubServicePlat
		{
		    get
		    {
		        return this._pubServicePlat;
		    }
		    set
		    {
		        this._pubServicePlat = value;
		        this.OnPropertyChanged("pubServicePlat");
		    }
		}
		/// <summary>
		/// The summary names 1 and 2 as the meaningful values, but the setter stores any short, so
		/// 3 or null are kept and announced just the same; code that relies on the two listed
		/// values must check them itself.
		/// </summary>
		private short? _openType;
				
		/// <summary>
		/// 开标类型(1:线上，2:线下):gp_open_rcd_dtl.OPEN_TYPE
		/// </summary>
		public short? openType
		{
		    get
		    {
		        return this._openType;
		    }
		    set
		    {
		        this._openType = value;
		        this.OnPropertyChanged("openType");
		    }
		}
		/// <summary>
		/// examinerName, examinerCodeType and examinerCode are set independently, like the leader
		/// fields, so a change of code type does not clear an old code.
		/// </summary>
		private string _examinerName;
				
		/// <summary>
		/// 开标记录明细-审核人信息-姓名:gp_open_rcd_dtl.EXAMINER_NAME
		/// </summary>
		public string examinerName
		{
		    get
		    {
		        return this._examinerName;
		    }
		    set
		    {
		        this._examinerName = value;
		        this.OnPropertyChanged("examinerName");
		    }
		}
		private string _examinerCodeType;
				
		/// <summary>
		/// 开标记录明细-审核人信息-审核人证件类型:gp_open_rcd_dtl.EXAMINER_CODE_TYPE
		/// </summary>
		public string examinerCodeType
		{
		    get
		    {
		        return this._examinerCodeType;
		    }
		    set
		    {
		        this._examinerCodeType = value;
		        this.OnPropertyChanged("examinerCodeType");
		    }
		}
		private string _examinerCode;
				
		/// <summary>
		/// 开标记录明细-审核人信息-审核人证件编码:gp_open_rcd_dtl.EXAMINER_CODE
		/// </summary>
		public string examinerCode
		{
		    get
		    {
		        return this._examinerCode;
		    }
		    set
		    {
		        this._examinerCode = value;
		        this.OnPropertyChanged("examinerCode");
		    }
		}
		/// <summary>
		/// Stored as a bare long with no unit or epoch attached, and not filled in when any
		/// examiner field changes.
		/// </summary>
		private long? _examinerVerifyTime;
				
		/// <summary>
		/// 开标记录明细：供应商：审核时间:gp_open_rcd_dtl.EXAMINER_VERIFY_TIME
		/// </summary>
		public long? examinerVerifyTime
		{
		    get
		    {
		        return this._examinerVerifyTime;
		    }
		    set
		    {
		        this._examinerVerifyTime = value;
		        this.OnPropertyChanged("examinerVerifyTime");
		    }
		}
		/// <summary>
		/// Listeners receive the name bidderCoId for this field, so any binding has to refer to
		/// that property name rather than to the column named in the summary.
		/// </summary>
		private long? _bidderCoId;
				
		/// <summary>
		/// gp_open_rcd_dtl.EXAMINER_CO_ID
		/// </summary>
		public long? bidderCoId
		{
		    get
		    {
		        return this._bidderCoId;
		    }
		    set
		    {
		        this._bidderCoId = value;
		        this.OnPropertyChanged("bidderCoId");
		    }
		}
		/// <summary>
		/// Held apart from bidderName and leader; the strings are never synchronised, so setting
		/// one leaves the others unchanged.
		/// </summary>
		private string _bidderPersonName;
				
		/// <summary>
		/// gp_open_rcd_dtl.BIDDER_PERSON_NAME
		/// </summary>
		public string bidderPersonName
		{
		    get
		    {
		        return this._bidderPersonName;
		    }
		    set
		    {
		        this._bidderPersonName = value;
		        this.OnPropertyChanged("bidderPersonName");
		    }
		}
						
		/// <summary>
		/// Field-like event that is null until the first handler subscribes and becomes null again
		/// once the last handler unsubscribes; it is the only channel through which the class
		/// reports changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Being protected internal, code in the same assembly or in a subclass can call it, and
		/// because every setter routes through it, a virtual override intercepts the notification
		/// of every property. A name that matches no property is not rejected; listeners simply
		/// receive that string.
		/// </summary>
		protected internal virtual void OnPropertyChanged(string propertyChangedName)
		{
			// With no subscribers the method does nothing, so setting properties on an instance
			// nobody listens to costs only the field write and this check.
			if (null != PropertyChanged)
			{
				// The sender is this instance, so one handler attached to many records can tell
				// which one changed; the arguments carry only the name, and the handler must read
				// the property again to get the new value.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
			}
		}
	}
}
