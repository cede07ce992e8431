/*
 * Carries one tender file record as nullable values: project and section ids and codes, deposit
 * and control-price details, the document and its packaged copy, audit stamps, publication and
 * clarification state, and the signature. Each public property wraps one private backing field and
 * does no validation or conversion, so null, negative numbers and empty text are stored exactly as
 * given. A write goes through the setter, which stores the value and then calls OnPropertyChanged.
 * That method is the one place that forwards the name to PropertyChanged subscribers. No property
 * reads or sets another, so the caller must keep related fields consistent.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
   /// <summary>
   /// Document-side view of one tender file, its package and its signature. Every setter raises
   /// PropertyChanged with the property name.
   /// </summary>
   public class GpTenderFileGetBO : ParmaterModel, INotifyPropertyChanged
    {
       /// <summary>
       /// 招标文件业务标识(主键)
       /// </summary>
        private Nullable<long> _gtfId;

        /// <summary>
        /// Nullable, so an unset record holds null rather than 0, and a caller can tell a missing
        /// key from a real key of zero by checking HasValue.
        /// </summary>
        public Nullable<long> gtfId
        {
            get { return _gtfId; }
            set 
            {
                // The field is written before the notification, so a handler that reads gtfId
                // inside PropertyChanged already sees the new value; swapping the two calls would
                // hand it the old one. No equality check is made, so assigning the same value
                // again still notifies.
                _gtfId = value; OnPropertyChanged("gtfId");
            }
        }

       /// <summary>
       /// 招标文件业务编号
       /// </summary>
        private string _gtfCode;

        /// <summary>
        /// A reference type with no initial value, so it starts as null; the setter neither trims
        /// nor rejects empty strings.
        /// </summary>
        public string gtfCode
        {
            get { return _gtfCode; }
            // Each setter passes its property name as a string literal, so renaming a property
            // without changing the literal leaves listeners waiting on the old name.
            set
            {
                _gtfCode = value; OnPropertyChanged("gtfCode");
            }
        }

       /// <summary>
       /// 交易项目标识
       /// </summary>
        private Nullable<long> _gtpId;

        /// <summary>
        /// gtpId, gtpCode and gtpName further down describe the same project but are separate
        /// fields; setting one does not fill the others.
        /// </summary>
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
        private Nullable<long> _gsId;

        /// <summary>
        /// gsId, gsCode and gsName are independent; changing the id leaves the code and name as
        /// they were, so a caller switching sections must set all three.
        /// </summary>
        public Nullable<long> gsId
        {
            get { return _gsId; }
            set
            {
                _gsId = value; OnPropertyChanged("gsId");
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
                _gsCode = value; OnPropertyChanged("gsCode");
            }
        }

       /// <summary>
       /// 全程电子化交易编号
       /// </summary>
        private string _unifiedDealCode;

        /// <summary>
        /// Stored as text, unlike the numeric ids around it, so it is compared and bound as a
        /// string.
        /// </summary>
        public string unifiedDealCode
        {
            get { return _unifiedDealCode; }
            set
            {
                _unifiedDealCode = value; OnPropertyChanged("unifiedDealCode");
            }
        }

       /// <summary>
       /// 文件名称
       /// </summary>
        private string _docName;

        /// <summary>
        /// docName, docOldName and docNewName carry the same summary but are three separate fields,
        /// and the class never copies one into another.
        /// </summary>
        public string docName
        {
            get { return _docName; }
            set
            {
                _docName = value; OnPropertyChanged("docName");
            }
        }

       /// <summary>
       /// 发售/送达投标时间
       /// </summary>
        private string _bidQc;

        /// <summary>
        /// Kept as a string while bidTerm is a nullable int, so this value is neither parsed nor
        /// range-checked here.
        /// </summary>
        public string bidQc
        {
            get { return _bidQc; }
            set
            {
                _bidQc = value; OnPropertyChanged("bidQc");
            }
        }

       /// <summary>
       /// 发售/送达投标的期限
       /// </summary>
        private Nullable<int> _bidTerm;

        /// <summary>
        /// An int? holds values up to 2,147,483,647; null means no term has been set.
        /// </summary>
        public Nullable<int> bidTerm
        {
            get { return _bidTerm; }
            set
            {
                _bidTerm = value; OnPropertyChanged("bidTerm");
            }
        }

        /// <summary>
        /// 投标保证金递交方式
        /// </summary>
        private string _depositeSendType;

        public string depositeSendType
        {
            get { return _depositeSendType; }
            set
            {
                _depositeSendType = value; OnPropertyChanged("depositeSendType");
            }
        }

       /// <summary>
       /// 报价方式
       /// </summary>
        private Nullable<short> _priceFormCode;

        /// <summary>
        /// A short? limits values to -32,768 through 32,767; assigning a larger int needs an
        /// explicit cast, which wraps in an unchecked context and throws in a checked one.
        /// </summary>
        public Nullable<short> priceFormCode
        {
            get { return _priceFormCode; }
            set
            {
                _priceFormCode = value; OnPropertyChanged("priceFormCode");
            }
        }

        /// <summary>
        /// 投标保证金金额
        /// </summary>
        private Nullable<decimal> _depositePrice;

        /// <summary>
        /// decimal keeps base-10 amounts exact, so a value such as 0.1 is stored without the binary
        /// rounding a double would add; null stays distinct from an amount of 0.
        /// </summary>
        public Nullable<decimal> depositePrice
        {
            get { return _depositePrice; }
            set
            {
                _depositePrice = value; OnPropertyChanged("depositePrice");
            }
        }

       /// <summary>
       /// 递交保证金接受人所属机构标识
       /// </summary>
        private Nullable<long> _depositeAmcId;

        /// <summary>
        /// depositeAmcId and depositeAmcCode are set independently, and nothing checks that they
        /// refer to the same entry.
        /// </summary>
        public Nullable<long> depositeAmcId
        {
            get { return _depositeAmcId; }
            set
            {
                _depositeAmcId = value; OnPropertyChanged("depositeAmcId");
            }
        }

       /// <summary>
       /// 递交保证金接受人所属机构编号
       /// </summary>
        private string _depositeAmcCode;

        public string depositeAmcCode
        {
            get { return _depositeAmcCode; }
            set
            {
                _depositeAmcCode = value; OnPropertyChanged("depositeAmcCode");
            }
        }

       /// <summary>
       /// 递交保证金接受人标识
       /// </summary>
        private Nullable<long> _depositeApuId;

        public Nullable<long> depositeApuId
        {
            get { return _depositeApuId; }
            set
            {
                _depositeApuId = value; OnPropertyChanged("depositeApuId");
            }
        }

       /// <summary>
       /// 递交保证金接受人编号
       /// </summary>
        private Nullable<short> _depositeApuNum;

        /// <summary>
        /// Typed short? while depositeApuId is long?, so a number above 32,767 fits the id but not
        /// this field.
        /// </summary>
        public Nullable<short> depositeApuNum
        {
            get { return _depositeApuNum; }
            set
            {
                _depositeApuNum = value; OnPropertyChanged("depositeApuNum");
            }
        }

       /// <summary>
       /// 投标保证金百分比
       /// </summary>
        private string _marginPercent;

        /// <summary>
        /// A percentage kept as text and never parsed, so both 2.5 and 2.5% are stored verbatim;
        /// any arithmetic needs the caller to convert it first.
        /// </summary>
        public string marginPercent
        {
            get { return _marginPercent; }
            set
            {
                _marginPercent = value; OnPropertyChanged("marginPercent");
            }
        }

       /// <summary>
       /// 拦标价
       /// </summary>
        private Nullable<decimal> _controlPrice;

        /// <summary>
        /// A decimal?, like depositePrice; null means no control price has been given, which is
        /// distinct from a price of 0.
        /// </summary>
        public Nullable<decimal> controlPrice
        {
            get { return _controlPrice; }
            set
            {
                _controlPrice = value; OnPropertyChanged("controlPrice");
            }
        }

       /// <summary>
       /// 公布拦标价机构
       /// </summary>
        private Nullable<long> _controlPriceAmcId;

        /// <summary>
        /// The four controlPrice party fields are set one by one; the class does not check that the
        /// id and code describe the same party.
        /// </summary>
        public Nullable<long> controlPriceAmcId
        {
            get { return _controlPriceAmcId; }
            set
            {
                _controlPriceAmcId = value; OnPropertyChanged("controlPriceAmcId");
            }
        }

       /// <summary>
       /// 公布拦标价机构编号
       /// </summary>
        private string _controlPriceAmcCode;

        public string controlPriceAmcCode
        {
            get { return _controlPriceAmcCode; }
            set
            {
                _controlPriceAmcCode = value; OnPropertyChanged("controlPriceAmcCode");
            }
        }

       /// <summary>
       /// 公布拦标价人
       /// </summary>
        private Nullable<long> _controlPriceApuId;

        public Nullable<long> controlPriceApuId
        {
            get { return _controlPriceApuId; }
            set
            {
                _controlPriceApuId = value; OnPropertyChanged("controlPriceApuId");
            }
        }

       /// <summary>
       /// 公布拦标价人编号
       /// </summary>
        private Nullable<short> _controlPriceApuCode;

        /// <summary>
        /// Typed short? although controlPriceAmcCode is a string, so the two code fields are not
        /// interchangeable.
        /// </summary>
        public Nullable<short> controlPriceApuCode
        {
            get { return _controlPriceApuCode; }
            set
            {
                _controlPriceApuCode = value; OnPropertyChanged("controlPriceApuCode");
            }
        }

       /// <summary>
       /// 评定办法代码
       /// </summary>
        private string _evalMth;

        public string evalMth
        {
            get { return _evalMth; }
            set
            {
                _evalMth = value; OnPropertyChanged("evalMth");
            }
        }

       /// <summary>
       /// 发布答疑修改时间
       /// </summary>
        private Nullable<long> _answerTime;

        /// <summary>
        /// A long? timestamp; no format is applied or checked here.
        /// </summary>
        public Nullable<long> answerTime
        {
            get { return _answerTime; }
            set
            {
                _answerTime = value; OnPropertyChanged("answerTime");
            }
        }

       /// <summary>
       /// 编制修改操作说明
       /// </summary>
        private string _editContent;

        public string editContent
        {
            get { return _editContent; }
            set
            {
                _editContent = value; OnPropertyChanged("editContent");
            }
        }

       /// <summary>
       /// 文件名称
       /// </summary>
        private string _docOldName;

        public string docOldName
        {
            get { return _docOldName; }
            set
            {
                _docOldName = value; OnPropertyChanged("docOldName");
            }
        }

       /// <summary>
       /// 文件名称
       /// </summary>
        private string _docNewName;

        public string docNewName
        {
            get { return _docNewName; }
            set
            {
                _docNewName = value; OnPropertyChanged("docNewName");
            }
        }

       /// <summary>
       /// 文件后缀
       /// </summary>
        private string _docSuffix;

        /// <summary>
        /// The suffix is stored as given: the class neither adds nor strips a leading dot, and it
        /// does not compare the suffix with docNewName.
        /// </summary>
        public string docSuffix
        {
            get { return _docSuffix; }
            set
            {
                _docSuffix = value; OnPropertyChanged("docSuffix");
            }
        }

       /// <summary>
       /// 文件大小
       /// </summary>
        private Nullable<int> _docSize;

        /// <summary>
        /// An int? caps the size at 2,147,483,647 in whatever unit the caller uses, so larger sizes
        /// cannot be held here.
        /// </summary>
        public Nullable<int> docSize
        {
            get { return _docSize; }
            set
            {
                _docSize = value; OnPropertyChanged("docSize");
            }
        }

       /// <summary>
       /// 文件存储路径
       /// </summary>
        private string _docSaveUrl;

        /// <summary>
        /// The path text is kept verbatim, with no check that it exists or is well formed.
        /// </summary>
        public string docSaveUrl
        {
            get { return _docSaveUrl; }
            set
            {
                _docSaveUrl = value; OnPropertyChanged("docSaveUrl");
            }
        }

       /// <summary>
       /// 上传人ID
       /// </summary>
        private Nullable<long> _docUploadId;

        public Nullable<long> docUploadId
        {
            get { return _docUploadId; }
            set
            {
                _docUploadId = value; OnPropertyChanged("docUploadId");
            }
        }

       /// <summary>
       /// 上传人所属机构ID
       /// </summary>
        private Nullable<long> _docUploadCoId;

        /// <summary>
        /// docUploadId and docUploadCoId are separate ids; nothing ties the person to the
        /// organisation.
        /// </summary>
        public Nullable<long> docUploadCoId
        {
            get { return _docUploadCoId; }
            set
            {
                _docUploadCoId = value; OnPropertyChanged("docUploadCoId");
            }
        }

       /// <summary>
       /// 上传时间戳
       /// </summary>
        private Nullable<long> _docUploadTime;

        public Nullable<long> docUploadTime
        {
            get { return _docUploadTime; }
            set
            {
                _docUploadTime = value; OnPropertyChanged("docUploadTime");
            }
        }

       /// <summary>
       /// 上传状态
       /// </summary>
        private Nullable<short> _docUploadState;

        /// <summary>
        /// The upload and generation states are separate short? fields, so a document can be marked
        /// uploaded without being marked generated, and the other way round.
        /// </summary>
        public Nullable<short> docUploadState
        {
            get { return _docUploadState; }
            set
            {
                _docUploadState = value; OnPropertyChanged("docUploadState");
            }
        }

       /// <summary>
       /// 生成状态
       /// </summary>
        private Nullable<short> _docGenState;

        public Nullable<short> docGenState
        {
            get { return _docGenState; }
            set
            {
                _docGenState = value; OnPropertyChanged("docGenState");
            }
        }

       /// <summary>
       /// 生成时间戳
       /// </summary>
        private Nullable<long> _docGenTime;

        public Nullable<long> docGenTime
        {
            get { return _docGenTime; }
            set
            {
                _docGenTime = value; OnPropertyChanged("docGenTime");
            }
        }

       /// <summary>
       /// 允许编辑状态
       /// </summary>
        private Nullable<short> _isEdit;

        /// <summary>
        /// A short? rather than a bool, so it can carry more than two values, and null is a third
        /// state distinct from 0.
        /// </summary>
        public Nullable<short> isEdit
        {
            get { return _isEdit; }
            set
            {
                _isEdit = value; OnPropertyChanged("isEdit");
            }
        }

       /// <summary>
       /// 招标文件资格审查标识
       /// </summary>
        private Nullable<long> _relationId;

        /// <summary>
        /// Typed like the other ids, but nothing links it to gtfId or gsId.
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
        /// adtId, adtCoId and adtTime form the creation stamp; the class never fills them, so the
        /// code that builds the record must set each one.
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

        /// <summary>
        /// The opt fields record the latest operation; setting optId does not refresh optTime, so
        /// both must be assigned together to stay in step.
        /// </summary>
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
       /// 审核操作人
       /// </summary>
        private Nullable<long> _verifyId;

        /// <summary>
        /// verifyId, verifyCoId, verifyTime, verifyState and verifyView together describe one
        /// review, and each is set separately.
        /// </summary>
        public Nullable<long> verifyId
        {
            get { return _verifyId; }
            set
            {
                _verifyId = value; OnPropertyChanged("verifyId");
            }
        }

       /// <summary>
       /// 审核操作人机构
       /// </summary>
        private Nullable<long> _verifyCoId;

        public Nullable<long> verifyCoId
        {
            get { return _verifyCoId; }
            set
            {
                _verifyCoId = value; OnPropertyChanged("verifyCoId");
            }
        }

       /// <summary>
       /// 审核操作时间戳
       /// </summary>
        private Nullable<long> _verifyTime;

        public Nullable<long> verifyTime
        {
            get { return _verifyTime; }
            set
            {
                _verifyTime = value; OnPropertyChanged("verifyTime");
            }
        }

       /// <summary>
       /// 审核结果
       /// </summary>
        private Nullable<int> _verifyState;

        /// <summary>
        /// An int? here, while the other states in this class are short?; a value above 32,767 fits
        /// this field but not the short-typed ones, so copying between them needs a range check.
        /// </summary>
        public Nullable<int> verifyState
        {
            get { return _verifyState; }
            set
            {
                _verifyState = value; OnPropertyChanged("verifyState");
            }
        }


       /// <summary>
       /// 审核意见
       /// </summary>
        private string _verifyView;

        public string verifyView
        {
            get { return _verifyView; }
            set
            {
                _verifyView = value; OnPropertyChanged("verifyView");
            }
        }

       /// <summary>
       /// 交易平台标识
       /// </summary>
        private string _platformCode;

        /// <summary>
        /// platformCode and pubServicePlatCode hold codes, while tradePlat and pubServicePlat below
        /// hold names; the class keeps both pairs and synchronises neither.
        /// </summary>
        public string platformCode
        {
            get { return _platformCode; }
            set
            {
                _platformCode = value; OnPropertyChanged("platformCode");
            }
        }


       /// <summary>
       /// 公共服务平台标识
       /// </summary>
        private string _pubServicePlatCode;

        public string pubServicePlatCode
        {
            get { return _pubServicePlatCode; }
            set
            {
                _pubServicePlatCode = value; OnPropertyChanged("pubServicePlatCode");
            }
        }


       /// <summary>
       /// 数据时间戳
       /// </summary>
        private Nullable<long> _dataTimestamp;

        public Nullable<long> dataTimestamp
        {
            get { return _dataTimestamp; }
            set
            {
                _dataTimestamp = value; OnPropertyChanged("dataTimestamp");
            }
        }


       /// <summary>
       /// 交易平台名称
       /// </summary>
        private string _tradePlat;

        public string tradePlat
        {
            get { return _tradePlat; }
            set
            {
                _tradePlat = value; OnPropertyChanged("tradePlat");
            }
        }

       /// <summary>
       /// 公共服务平台名称
       /// </summary>
        private string _pubServicePlat;

        public string pubServicePlat
        {
            get { return _pubServicePlat; }
            set
            {
                _pubServicePlat = value; OnPropertyChanged("pubServicePlat");
            }
        }

       /// <summary>
       /// 关联(关联标段/包件表GP_TENDER_SECTION)的名称
       /// </summary>
        private string _gsName;

        /// <summary>
        /// The name for the same section as gsId and gsCode, set on its own.
        /// </summary>
        public string gsName
        {
            get { return _gsName; }
            set
            {
                _gsName = value; OnPropertyChanged("gsName");
            }
        }

       /// <summary>
       /// 公告发布人
       /// </summary>
        private Nullable<long> _publishId;

        public Nullable<long> publishId
        {
            get { return _publishId; }
            set
            {
                _publishId = value; OnPropertyChanged("publishId");
            }
        }

       /// <summary>
       /// 公告发布人单位标识
       /// </summary>
        private Nullable<long> _publishCoId;

        public Nullable<long> publishCoId
        {
            get { return _publishCoId; }
            set
            {
                _publishCoId = value; OnPropertyChanged("publishCoId");
            }
        }

       /// <summary>
       /// 公告发布人姓名
       /// </summary>
        private string _publishName;

        /// <summary>
        /// publishId, publishCoId and publishName are set independently; the name is not looked up
        /// from the id.
        /// </summary>
        public string publishName
        {
            get { return _publishName; }
            set
            {
                _publishName = value; OnPropertyChanged("publishName");
            }
        }

       /// <summary>
       /// 发布时间戳
       /// (必填,YYYYMMDDHHMISS,MI-小写的分钟,创建时间)
       /// </summary>
        private Nullable<long> _publishTime;

        /// <summary>
        /// The declared format YYYYMMDDHHMISS has 14 digits, which is more than int's 10-digit
        /// limit of 2,147,483,647, so the value needs a long; the setter does not check that the
        /// digits form a valid time.
        /// </summary>
        public Nullable<long> publishTime
        {
            get { return _publishTime; }
            set
            {
                _publishTime = value; OnPropertyChanged("publishTime");
            }
        }

       /// <summary>
       /// 发布状态
       /// </summary>
        private Nullable<short> _publishState;

        public Nullable<short> publishState
        {
            get { return _publishState; }
            set
            {
                _publishState = value; OnPropertyChanged("publishState");
            }
        }

       /// <summary>
       /// 类型
       /// </summary>
        private Nullable<short> _clarifyType;

        /// <summary>
        /// clarifyType and clarifyVersion are independent; raising the version does not touch the
        /// type.
        /// </summary>
        public Nullable<short> clarifyType
        {
            get { return _clarifyType; }
            set
            {
                _clarifyType = value; OnPropertyChanged("clarifyType");
            }
        }

       /// <summary>
       /// 版本
       /// </summary>
        private Nullable<int> _clarifyVersion;

        /// <summary>
        /// Null means no version has been assigned, which is distinct from version 0.
        /// </summary>
        public Nullable<int> clarifyVersion
        {
            get { return _clarifyVersion; }
            set
            {
                _clarifyVersion = value; OnPropertyChanged("clarifyVersion");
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
                _gtpName = value; OnPropertyChanged("gtpName");
            }
        }

       /// <summary>
       /// 挂网状态
       /// </summary>
        private Nullable<short> _placeState;

        public Nullable<short> placeState
        {
            get { return _placeState; }
            set
            {
                _placeState = value; OnPropertyChanged("placeState");
            }
        }

       /// <summary>
       /// 附件统一表ID
       /// </summary>
        private Nullable<long> _artId;

        /// <summary>
        /// Holds only the id of the attachment row, not the attachment itself.
        /// </summary>
        public Nullable<long> artId
        {
            get { return _artId; }
            set
            {
                _artId = value; OnPropertyChanged("artId");
            }
        }

        /// <summary>
        /// 原始文件名称
        /// </summary>
        private string _packageOldName;

        /// <summary>
        /// The package fields mirror the doc fields one for one (names, suffix, size, path,
        /// uploader, upload and generation state and time) but are stored separately, so updating
        /// the document leaves the package values unchanged.
        /// </summary>
        public string packageOldName
        {
            get { return _packageOldName; }
            set
            {
                _packageOldName = value; OnPropertyChanged("packageOldName");
            }
        }

        /// <summary>
        /// 新文件名称
        /// </summary>
        private string _packageNewName;

        public string packageNewName
        {
            get { return _packageNewName; }
            set
            {
                _packageNewName = value; OnPropertyChanged("packageNewName");
            }
        }

        /// <summary>
        /// 文件后缀
        /// </summary>
        private string _packageSuffix;

        public string packageSuffix
        {
            get { return _packageSuffix; }
            set
            {
                _packageSuffix = value; OnPropertyChanged("packageSuffix");
            }
        }
       /// <summary>
       /// 文件大小
       /// </summary>
        private Nullable<int> _packageSize;

        /// <summary>
        /// Has the same int? range as docSize, capped at 2,147,483,647.
        /// </summary>
        public Nullable<int> packageSize
        {
            get { return _packageSize; }
            set
            {
                _packageSize = value; OnPropertyChanged("packageSize");
            }
        }

        /// <summary>
        /// 文件存储路径
        /// </summary>
        private string _packageSaveUrl;

        public string packageSaveUrl
        {
            get { return _packageSaveUrl; }
            set
            {
                _packageSaveUrl = value; OnPropertyChanged("packageSaveUrl");
            }
        }

        /// <summary>
        /// 上传人ID
        /// </summary>
        private Nullable<long> _packageUploadId;

        public Nullable<long> packageUploadId
        {
            get { return _packageUploadId; }
            set
            {
                _packageUploadId = value; OnPropertyChanged("packageUploadId");
            }
        }

        /// <summary>
        /// 上传人所属机构ID
        /// </summary>
        private Nullable<long> _packageUploadCoId;

        public Nullable<long> packageUploadCoId
        {
            get { return _packageUploadCoId; }
            set
            {
                _packageUploadCoId = value; OnPropertyChanged("packageUploadCoId");
            }
        }

        /// <summary>
        /// 上传时间戳
        /// </summary>
        private Nullable<long> _packageUploadTime;

        /// <summary>
        /// Separate from docUploadTime; recording a package upload does not stamp the document
        /// time.
        /// </summary>
        public Nullable<long> packageUploadTime
        {
            get { return _packageUploadTime; }
            set
            {
                _packageUploadTime = value; OnPropertyChanged("packageUploadTime");
            }
        }
       /// <summary>
       /// 上传状态
       /// </summary>
        private Nullable<short> _packageUploadState;

        public Nullable<short> packageUploadState
        {
            get { return _packageUploadState; }
            set
            {
                _packageUploadState = value; OnPropertyChanged("packageUploadState");
            }
        }

        /// <summary>
        /// 生成状态
        /// </summary>
        private Nullable<short> _packageGenState;

        public Nullable<short> packageGenState
        {
            get { return _packageGenState; }
            set
            {
                _packageGenState = value; OnPropertyChanged("packageGenState");
            }
        }

        /// <summary>
        /// 生成时间戳
        /// </summary>
        private Nullable<long> _packageGenTime;

        public Nullable<long> packageGenTime
        {
            get { return _packageGenTime; }
            set
            {
                _packageGenTime = value; OnPropertyChanged("packageGenTime");
            }
        }

        /// <summary>
        /// 文件签名状态
        /// </summary>
        private Nullable<short> _docSignState;

        /// <summary>
        /// docSignState, docSignTime, docSignValue, docSignCert and docSignId describe one
        /// signature; the class stores them without checking the value against the certificate.
        /// </summary>
        public Nullable<short> docSignState
        {
            get { return _docSignState; }
            set
            {
                _docSignState = value; OnPropertyChanged("docSignState");
            }
        }

        /// <summary>
        /// 文件签名时间
        /// </summary>
        private Nullable<long> _docSignTime;

        /// <summary>
        /// A long? time; setting docSignState does not fill it.
        /// </summary>
        public Nullable<long> docSignTime
        {
            get { return _docSignTime; }
            set
            {
                _docSignTime = value; OnPropertyChanged("docSignTime");
            }
        }
       

        /// <summary>
        /// 文件签名值
        /// </summary>
        private string _docSignValue;

        /// <summary>
        /// Kept as a string; the class neither decodes nor checks it.
        /// </summary>
        public string docSignValue
        {
            get { return _docSignValue; }
            set
            {
                _docSignValue = value; OnPropertyChanged("docSignValue");
            }
        }

        /// <summary>
        /// 文件签名证书
        /// </summary>
        private string _docSignCert;

        public string docSignCert
        {
            get { return _docSignCert; }
            set
            {
                _docSignCert = value; OnPropertyChanged("docSignCert");
            }
        }


        /// <summary>
        /// 文件签名人标识
        /// </summary>
        private Nullable<long> _docSignId;

        public Nullable<long> docSignId
        {
            get { return _docSignId; }
            set
            {
                _docSignId = value; OnPropertyChanged("docSignId");
            }
        }


        /// <summary>
        /// Raised only from OnPropertyChanged; it is null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because it is protected internal and virtual, subclasses and other types in the same
        /// assembly can call it, and a subclass can override it to react to every property write.
        /// The name passed in must equal the property name exactly for a binding on that property
        /// to refresh.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            // Checking for null first avoids a NullReferenceException when nobody has subscribed;
            // in that case the call does nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
