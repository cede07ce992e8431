using System.ComponentModel;

namespace Motor.Model
{
    /// <summary>
    /// One query row of a tender announcement, mirrored field by field from its table. Every setter
    /// raises PropertyChanged, so screens bound to an instance refresh as values are loaded or
    /// edited. Value-type fields are nullable so that a property that was never loaded reads as
    /// null rather than as zero.
    /// </summary>
    public class GpTenderBulletinQueryBO : INotifyPropertyChanged
    {



		/// <summary>
		///  招标公告 
		/// 
		/// 数据库字段信息:gt_tender_bulletin_id/DECIMAL(12)/not null
		/// </summary>
        private long? _gtbId;
		/// <summary>
		///  招标公告 
		/// 
		/// 数据库字段信息:gt_tender_bulletin_id/DECIMAL(12)/not null
		/// </summary>
        public long? gtbId
        {
            get
            {
                return _gtbId;
            }
            set
            {
                // The column is not null, but the property stays nullable. An object built for a
                // query can therefore carry no id until one is assigned.
                _gtbId = value;
                // Assigning the same id again still notifies listeners, as every setter here does.
                OnPropertyChanged("gtbId");
            }
        } // end of property gtbId



		/// <summary>
		///  公告编码 
		/// 
		/// 数据库字段信息:gt_tender_bulletin_code/VARCHAR2(50)/null
		/// </summary>
        private string _gtbCode;
		/// <summary>
		///  公告编码 
		/// 
		/// 数据库字段信息:gt_tender_bulletin_code/VARCHAR2(50)/null
		/// </summary>
        public string gtbCode
        {
            get
            {
                return _gtbCode;
            }
            set
            {
                // The column allows 50 characters. The setter does not check length, so anything
                // longer is only rejected when it is written to the table.
                _gtbCode = value;
                OnPropertyChanged("gtbCode");
            }
        } // end of property gtbCode



		/// <summary>
		///  gt_project 
		/// 
		/// 数据库字段信息:gt_project_id/DECIMAL(12)/not null
		/// </summary>
        private long? _gtpId;
		/// <summary>
		///  gt_project 
		/// 
		/// 数据库字段信息:gt_project_id/DECIMAL(12)/not null
		/// </summary>
        public long? gtpId
        {
            get
            {
                return _gtpId;
            }
            set
            {
                _gtpId = value;
                OnPropertyChanged("gtpId");
            }
        } // end of property gtpId



		/// <summary>
		///  冗余工程编码 
		/// 
		/// 数据库字段信息:gt_project_code/VARCHAR2(50)/null
		/// </summary>
        private string _gtpCode;
		/// <summary>
		///  冗余工程编码 
		/// 
		/// 数据库字段信息:gt_project_code/VARCHAR2(50)/null
		/// </summary>
        public string gtpCode
        {
            get
            {
                return _gtpCode;
            }
            set
            {
                _gtpCode = value;
                OnPropertyChanged("gtpCode");
            }
        } // end of property gtpCode



		/// <summary>
		///  冗余工程名称 
		/// 
		/// 数据库字段信息:gt_project_name/VARCHAR2/null
		/// </summary>
        private string _gtpName;
		/// <summary>
		///  冗余工程名称 
		/// 
		/// 数据库字段信息:gt_project_name/VARCHAR2/null
		/// </summary>
        public string gtpName
        {
            get
            {
                return _gtpName;
            }
            set
            {
                _gtpName = value;
                OnPropertyChanged("gtpName");
            }
        } // end of property gtpName



		/// <summary>
		///  公告性质(1 正常，2违规
		/// 
		/// 数据库字段信息:bulletin_nature/TINYINT(3)/null
		/// </summary>
        private short? _bulletinNature;
		/// <summary>
		///  公告性质(1 正常，2违规
		/// 
		/// 数据库字段信息:bulletin_nature/TINYINT(3)/null
		/// </summary>
        public short? bulletinNature
        {
            get
            {
                return _bulletinNature;
            }
            set
            {
                // The column comment lists 1 and 2. The setter accepts any short, so other values
                // pass through unchecked.
                _bulletinNature = value;
                OnPropertyChanged("bulletinNature");
            }
        } // end of property bulletinNature



		/// <summary>
		///  公告类型(1正式公告，4变更公告，
		/// 
		/// 数据库字段信息:bulletin_type/TINYINT(3)/null
		/// </summary>
        private short? _bulletinType;
		/// <summary>
		///  公告类型(1正式公告，4变更公告，
		/// 
		/// 数据库字段信息:bulletin_type/TINYINT(3)/null
		/// </summary>
        public short? bulletinType
        {
            get
            {
                return _bulletinType;
            }
            set
            {
                // The column comment lists 1 and 4 and is cut short. Any other short is stored as
                // given.
                _bulletinType = value;
                OnPropertyChanged("bulletinType");
            }
        } // end of property bulletinType



		/// <summary>
		///  支付费用截止时间 
		/// 
		/// 数据库字段信息:pay_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _payEndTime;
		/// <summary>
		///  支付费用截止时间 
		/// 
		/// 数据库字段信息:pay_end_time/DECIMAL(13)/null
		/// </summary>
        public long? payEndTime
        {
            get
            {
                return _payEndTime;
            }
            set
            {
                // DECIMAL(13) columns hold up to 13 digits, at most 9,999,999,999,999, which fits
                // in long with room to spare. All the time fields in this class use the same
                // mapping.
                _payEndTime = value;
                OnPropertyChanged("payEndTime");
            }
        } // end of property payEndTime



		/// <summary>
		///  招标文件开始获取时间 
		/// 
		/// 数据库字段信息:tender_get_time/DECIMAL(13)/null
		/// </summary>
        private long? _tenderGetTime;
		/// <summary>
		///  招标文件开始获取时间 
		/// 
		/// 数据库字段信息:tender_get_time/DECIMAL(13)/null
		/// </summary>
        public long? tenderGetTime
        {
            get
            {
                return _tenderGetTime;
            }
            set
            {
                // The setter does not check that this value is earlier than tenderGetEndTime. Any
                // ordering between the time fields is left to callers.
                _tenderGetTime = value;
                OnPropertyChanged("tenderGetTime");
            }
        } // end of property tenderGetTime



		/// <summary>
		///  招标文件截止获取时间 
		/// 
		/// 数据库字段信息:tender_get_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _tenderGetEndTime;
		/// <summary>
		///  招标文件截止获取时间 
		/// 
		/// 数据库字段信息:tender_get_end_time/DECIMAL(13)/null
		/// </summary>
        public long? tenderGetEndTime
        {
            get
            {
                return _tenderGetEndTime;
            }
            set
            {
                _tenderGetEndTime = value;
                OnPropertyChanged("tenderGetEndTime");
            }
        } // end of property tenderGetEndTime



		/// <summary>
		///  招标文件获取方式 
		/// 
		/// 数据库字段信息:tender_get_mth/VARCHAR2(1000)/null
		/// </summary>
        private string _tenderGetMth;
		/// <summary>
		///  招标文件获取方式 
		/// 
		/// 数据库字段信息:tender_get_mth/VARCHAR2(1000)/null
		/// </summary>
        public string tenderGetMth
        {
            get
            {
                return _tenderGetMth;
            }
            set
            {
                // This is free text of up to 1000 characters in the column. It can be null.
                _tenderGetMth = value;
                OnPropertyChanged("tenderGetMth");
            }
        } // end of property tenderGetMth



		/// <summary>
		///  投标截止开始 
		/// 
		/// 数据库字段信息:bid_refer_time/DECIMAL(13)/null
		/// </summary>
        private long? _bidReferTime;
		/// <summary>
		///  投标截止开始 
		/// 
		/// 数据库字段信息:bid_refer_time/DECIMAL(13)/null
		/// </summary>
        public long? bidReferTime
        {
            get
            {
                return _bidReferTime;
            }
            set
            {
                // This pairs with bidReferEndTime. The two values are set independently, and
                // either one can be null.
                _bidReferTime = value;
                OnPropertyChanged("bidReferTime");
            }
        } // end of property bidReferTime



		/// <summary>
		///  投标截止结束 
		/// 
		/// 数据库字段信息:bid_refer_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _bidReferEndTime;
		/// <summary>
		///  投标截止结束 
		/// 
		/// 数据库字段信息:bid_refer_end_time/DECIMAL(13)/null
		/// </summary>
        public long? bidReferEndTime
        {
            get
            {
                return _bidReferEndTime;
            }
            set
            {
                _bidReferEndTime = value;
                OnPropertyChanged("bidReferEndTime");
            }
        } // end of property bidReferEndTime



		/// <summary>
		///  投标提交方式 
		/// 
		/// 数据库字段信息:bid_refer_mth/VARCHAR2(200)/null
		/// </summary>
        private string _bidReferMth;
		/// <summary>
		///  投标提交方式 
		/// 
		/// 数据库字段信息:bid_refer_mth/VARCHAR2(200)/null
		/// </summary>
        public string bidReferMth
        {
            get
            {
                return _bidReferMth;
            }
            set
            {
                _bidReferMth = value;
                OnPropertyChanged("bidReferMth");
            }
        } // end of property bidReferMth



		/// <summary>
		///  开标时间 
		/// 
		/// 数据库字段信息:open_bid_time/DECIMAL(13)/null
		/// </summary>
        private long? _openBidTime;
		/// <summary>
		///  开标时间 
		/// 
		/// 数据库字段信息:open_bid_time/DECIMAL(13)/null
		/// </summary>
        public long? openBidTime
        {
            get
            {
                return _openBidTime;
            }
            set
            {
                _openBidTime = value;
                OnPropertyChanged("openBidTime");
            }
        } // end of property openBidTime



		/// <summary>
		///  开标方式 
		/// 
		/// 数据库字段信息:open_bid_method/VARCHAR2(100)/null
		/// </summary>
        private string _openBidMethod;
		/// <summary>
		///  开标方式 
		/// 
		/// 数据库字段信息:open_bid_method/VARCHAR2(100)/null
		/// </summary>
        public string openBidMethod
        {
            get
            {
                return _openBidMethod;
            }
            set
            {
                _openBidMethod = value;
                OnPropertyChanged("openBidMethod");
            }
        } // end of property openBidMethod



		/// <summary>
		///  评标时间 
		/// 
		/// 数据库字段信息:eval_bid_time/DECIMAL(13)/null
		/// </summary>
        private long? _evalBidTime;
		/// <summary>
		///  评标时间 
		/// 
		/// 数据库字段信息:eval_bid_time/DECIMAL(13)/null
		/// </summary>
        public long? evalBidTime
        {
            get
            {
                return _evalBidTime;
            }
            set
            {
                // This is stored as a raw DECIMAL(13) value, like the other times. Nothing here
                // converts it to a DateTime.
                _evalBidTime = value;
                OnPropertyChanged("evalBidTime");
            }
        } // end of property evalBidTime



		/// <summary>
		///  公告名称 
		/// 
		/// 数据库字段信息:gt_tender_bulletin_name/VARCHAR2(200)/null
		/// </summary>
        private string _gtbName;
		/// <summary>
		///  公告名称 
		/// 
		/// 数据库字段信息:gt_tender_bulletin_name/VARCHAR2(200)/null
		/// </summary>
        public string gtbName
        {
            get
            {
                return _gtbName;
            }
            set
            {
                _gtbName = value;
                OnPropertyChanged("gtbName");
            }
        } // end of property gtbName



		/// <summary>
		///  公告内容 
		/// 
		/// 数据库字段信息:content/VARCHAR2/null
		/// </summary>
        private string _content;
		/// <summary>
		///  公告内容 
		/// 
		/// 数据库字段信息:content/VARCHAR2/null
		/// </summary>
        public string content
        {
            get
            {
                return _content;
            }
            set
            {
                // The column comment gives no length, so the size limit is whatever the column
                // allows.
                _content = value;
                OnPropertyChanged("content");
            }
        } // end of property content



		/// <summary>
		///  投标人资格要求概述 
		/// 
		/// 数据库字段信息:qual_type/VARCHAR2(4000)/null
		/// </summary>
        private string _qualType;
		/// <summary>
		///  投标人资格要求概述 
		/// 
		/// 数据库字段信息:qual_type/VARCHAR2(4000)/null
		/// </summary>
        public string qualType
        {
            get
            {
                return _qualType;
            }
            set
            {
                // The column allows up to 4000 characters. That is the longest text column in this
                // class.
                _qualType = value;
                OnPropertyChanged("qualType");
            }
        } // end of property qualType



		/// <summary>
		///  招标方式(1所有人，2邀请
		/// 
		/// 数据库字段信息:tender_way/TINYINT(3)/null
		/// </summary>
        private short? _tenderWay;
		/// <summary>
		///  招标方式(1所有人，2邀请
		/// 
		/// 数据库字段信息:tender_way/TINYINT(3)/null
		/// </summary>
        public short? tenderWay
        {
            get
            {
                return _tenderWay;
            }
            set
            {
                // The column comment lists 1 and 2 and is cut short. Unlisted values are stored as
                // given.
                _tenderWay = value;
                OnPropertyChanged("tenderWay");
            }
        } // end of property tenderWay



		/// <summary>
		///  联合体投标(1是，0：否) 
		/// 
		/// 数据库字段信息:syndicated_flag/TINYINT(3)/null
		/// </summary>
        private short? _syndicatedFlag;
		/// <summary>
		///  联合体投标(1是，0：否) 
		/// 
		/// 数据库字段信息:syndicated_flag/TINYINT(3)/null
		/// </summary>
        public short? syndicatedFlag
        {
            get
            {
                return _syndicatedFlag;
            }
            set
            {
                // This is 1 for yes and 0 for no, but it is held as a nullable short rather than a
                // bool. Null is a third state distinct from 0.
                _syndicatedFlag = value;
                OnPropertyChanged("syndicatedFlag");
            }
        } // end of property syndicatedFlag



		/// <summary>
		///  公告截止日期 
		/// 
		/// 数据库字段信息:bulletin_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _bulletinEndTime;
		/// <summary>
		///  公告截止日期 
		/// 
		/// 数据库字段信息:bulletin_end_time/DECIMAL(13)/null
		/// </summary>
        public long? bulletinEndTime
        {
            get
            {
                return _bulletinEndTime;
            }
            set
            {
                _bulletinEndTime = value;
                OnPropertyChanged("bulletinEndTime");
            }
        } // end of property bulletinEndTime



		/// <summary>
		///  gt_emcee 
		/// 
		/// 数据库字段信息:emcee_id/DECIMAL(12)/null
		/// </summary>
        private long? _emceeId;
		/// <summary>
		///  gt_emcee 
		/// 
		/// 数据库字段信息:emcee_id/DECIMAL(12)/null
		/// </summary>
        public long? emceeId
        {
            get
            {
                return _emceeId;
            }
            set
            {
                _emceeId = value;
                OnPropertyChanged("emceeId");
            }
        } // end of property emceeId



		/// <summary>
		///  冗余平台要素id 
		/// 
		/// 数据库字段信息:emcee_co_id/DECIMAL(12)/null
		/// </summary>
        private long? _emceeCoId;
		/// <summary>
		///  冗余平台要素id 
		/// 
		/// 数据库字段信息:emcee_co_id/DECIMAL(12)/null
		/// </summary>
        public long? emceeCoId
        {
            get
            {
                return _emceeCoId;
            }
            set
            {
                _emceeCoId = value;
                OnPropertyChanged("emceeCoId");
            }
        } // end of property emceeCoId



		/// <summary>
		///  冗余招标代理机构 
		/// 
		/// 数据库字段信息:emcee_name/VARCHAR2(100)/null
		/// </summary>
        private string _emceeName;
		/// <summary>
		///  冗余招标代理机构 
		/// 
		/// 数据库字段信息:emcee_name/VARCHAR2(100)/null
		/// </summary>
        public string emceeName
        {
            get
            {
                return _emceeName;
            }
            set
            {
                _emceeName = value;
                OnPropertyChanged("emceeName");
            }
        } // end of property emceeName



		/// <summary>
		///  是否需要报名(1是，0否) 
		/// 
		/// 数据库字段信息:is_regist/TINYINT(3)/null
		/// </summary>
        private short? _isRegist;
		/// <summary>
		///  是否需要报名(1是，0否) 
		/// 
		/// 数据库字段信息:is_regist/TINYINT(3)/null
		/// </summary>
        public short? isRegist
        {
            get
            {
                return _isRegist;
            }
            set
            {
                // The same 1/0 flag convention applies here as for syndicatedFlag. Null is
                // possible.
                _isRegist = value;
                OnPropertyChanged("isRegist");
            }
        } // end of property isRegist



		/// <summary>
		///  公告发布方式(1正式发布，2暂申请) 
		/// 
		/// 数据库字段信息:is_postpone/TINYINT(3)/null
		/// </summary>
        private short? _isPostpone;
		/// <summary>
		///  公告发布方式(1正式发布，2暂申请) 
		/// 
		/// 数据库字段信息:is_postpone/TINYINT(3)/null
		/// </summary>
        public short? isPostpone
        {
            get
            {
                return _isPostpone;
            }
            set
            {
                // Despite the name, the column comment lists 1 and 2 as publishing modes. It is
                // not a yes/no flag.
                _isPostpone = value;
                OnPropertyChanged("isPostpone");
            }
        } // end of property isPostpone



		/// <summary>
		///  发布媒介(CSV格式) 
		/// 
		/// 数据库字段信息:publish_media/VARCHAR2(32)/null
		/// </summary>
        private string _publishMedia;
		/// <summary>
		///  发布媒介(CSV格式) 
		/// 
		/// 数据库字段信息:publish_media/VARCHAR2(32)/null
		/// </summary>
        public string publishMedia
        {
            get
            {
                return _publishMedia;
            }
            set
            {
                // This holds several values separated by commas in one string, limited to 32
                // characters in the column. Callers split and join it themselves.
                _publishMedia = value;
                OnPropertyChanged("publishMedia");
            }
        } // end of property publishMedia



		/// <summary>
		///  gt_expert 
		/// 
		/// 数据库字段信息:publish_id/DECIMAL(12)/null
		/// </summary>
        private long? _publishId;
		/// <summary>
		///  gt_expert 
		/// 
		/// 数据库字段信息:publish_id/DECIMAL(12)/null
		/// </summary>
        public long? publishId
        {
            get
            {
                return _publishId;
            }
            set
            {
                _publishId = value;
                OnPropertyChanged("publishId");
            }
        } // end of property publishId



		/// <summary>
		///  冗余人员要素id 
		/// 
		/// 数据库字段信息:publish_co_id/DECIMAL(12)/null
		/// </summary>
        private long? _publishCoId;
		/// <summary>
		///  冗余人员要素id 
		/// 
		/// 数据库字段信息:publish_co_id/DECIMAL(12)/null
		/// </summary>
        public long? publishCoId
        {
            get
            {
                return _publishCoId;
            }
            set
            {
                _publishCoId = value;
                OnPropertyChanged("publishCoId");
            }
        } // end of property publishCoId



		/// <summary>
		///  冗余发布人名称 
		/// 
		/// 数据库字段信息:publish_name/VARCHAR2(100)/null
		/// </summary>
        private string _publishName;
		/// <summary>
		///  冗余发布人名称 
		/// 
		/// 数据库字段信息:publish_name/VARCHAR2(100)/null
		/// </summary>
        public string publishName
        {
            get
            {
                return _publishName;
            }
            set
            {
                _publishName = value;
                OnPropertyChanged("publishName");
            }
        } // end of property publishName



		/// <summary>
		///  冗余人员证件类型 
		/// 
		/// 数据库字段信息:publish_code_type/VARCHAR2(10)/null
		/// </summary>
        private string _publishCodeType;
		/// <summary>
		///  冗余人员证件类型 
		/// 
		/// 数据库字段信息:publish_code_type/VARCHAR2(10)/null
		/// </summary>
        public string publishCodeType
        {
            get
            {
                return _publishCodeType;
            }
            set
            {
                _publishCodeType = value;
                OnPropertyChanged("publishCodeType");
            }
        } // end of property publishCodeType



		/// <summary>
		///  冗余人员证件编码 
		/// 
		/// 数据库字段信息:publish_code/VARCHAR2(50)/null
		/// </summary>
        private string _publishCode;
		/// <summary>
		///  冗余人员证件编码 
		/// 
		/// 数据库字段信息:publish_code/VARCHAR2(50)/null
		/// </summary>
        public string publishCode
        {
            get
            {
                return _publishCode;
            }
            set
            {
                _publishCode = value;
                OnPropertyChanged("publishCode");
            }
        } // end of property publishCode



		/// <summary>
		///  发布时间 
		/// 
		/// 数据库字段信息:publish_time/DECIMAL(13)/null
		/// </summary>
        private long? _publishTime;
		/// <summary>
		///  发布时间 
		/// 
		/// 数据库字段信息:publish_time/DECIMAL(13)/null
		/// </summary>
        public long? publishTime
        {
            get
            {
                return _publishTime;
            }
            set
            {
                _publishTime = value;
                OnPropertyChanged("publishTime");
            }
        } // end of property publishTime



		/// <summary>
		///  发布状态 
		/// 
		/// 数据库字段信息:publish_state/TINYINT(3)/null
		/// </summary>
        private short? _publishState;
		/// <summary>
		///  发布状态 
		/// 
		/// 数据库字段信息:publish_state/TINYINT(3)/null
		/// </summary>
        public short? publishState
        {
            get
            {
                return _publishState;
            }
            set
            {
                _publishState = value;
                OnPropertyChanged("publishState");
            }
        } // end of property publishState



		/// <summary>
		///  附件URL 
		/// 
		/// 数据库字段信息:url/VARCHAR2(2000)/null
		/// </summary>
        private string _url;
		/// <summary>
		///  附件URL 
		/// 
		/// 数据库字段信息:url/VARCHAR2(2000)/null
		/// </summary>
        public string url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
                OnPropertyChanged("url");
            }
        } // end of property url



		/// <summary>
		///  关联ID 
		/// 
		/// 数据库字段信息:relation_id/DECIMAL(12)/null
		/// </summary>
        private long? _relationId;
		/// <summary>
		///  关联ID 
		/// 
		/// 数据库字段信息:relation_id/DECIMAL(12)/null
		/// </summary>
        public long? relationId
        {
            get
            {
                return _relationId;
            }
            set
            {
                _relationId = value;
                OnPropertyChanged("relationId");
            }
        } // end of property relationId



		/// <summary>
		///  gt_expert 
		/// 
		/// 数据库字段信息:approve_id/DECIMAL(12)/null
		/// </summary>
        private long? _approveId;
		/// <summary>
		///  gt_expert 
		/// 
		/// 数据库字段信息:approve_id/DECIMAL(12)/null
		/// </summary>
        public long? approveId
        {
            get
            {
                return _approveId;
            }
            set
            {
                _approveId = value;
                OnPropertyChanged("approveId");
            }
        } // end of property approveId



		/// <summary>
		///  冗余用户要素id 
		/// 
		/// 数据库字段信息:approve_co_id/DECIMAL(12)/null
		/// </summary>
        private long? _approveCoId;
		/// <summary>
		///  冗余用户要素id 
		/// 
		/// 数据库字段信息:approve_co_id/DECIMAL(12)/null
		/// </summary>
        public long? approveCoId
        {
            get
            {
                return _approveCoId;
            }
            set
            {
                _approveCoId = value;
                OnPropertyChanged("approveCoId");
            }
        } // end of property approveCoId



		/// <summary>
		///  审批时间 
		/// 
		/// 数据库字段信息:approve_time/DECIMAL(13)/null
		/// </summary>
        private long? _approveTime;
		/// <summary>
		///  审批时间 
		/// 
		/// 数据库字段信息:approve_time/DECIMAL(13)/null
		/// </summary>
        public long? approveTime
        {
            get
            {
                return _approveTime;
            }
            set
            {
                _approveTime = value;
                OnPropertyChanged("approveTime");
            }
        } // end of property approveTime



		/// <summary>
		///  审批状态(1审批通过，2审批不通过) 
		/// 
		/// 数据库字段信息:approve_state/TINYINT(3)/null
		/// </summary>
        private short? _approveState;
		/// <summary>
		///  审批状态(1审批通过，2审批不通过) 
		/// 
		/// 数据库字段信息:approve_state/TINYINT(3)/null
		/// </summary>
        public short? approveState
        {
            get
            {
                return _approveState;
            }
            set
            {
                // 1 means approved and 2 means rejected, per the column comment. Null means no
                // approval has been recorded.
                _approveState = value;
                OnPropertyChanged("approveState");
            }
        } // end of property approveState



		/// <summary>
		///  审批意见 
		/// 
		/// 数据库字段信息:approve_view/VARCHAR2(255)/null
		/// </summary>
        private string _approveView;
		/// <summary>
		///  审批意见 
		/// 
		/// 数据库字段信息:approve_view/VARCHAR2(255)/null
		/// </summary>
        public string approveView
        {
            get
            {
                return _approveView;
            }
            set
            {
                _approveView = value;
                OnPropertyChanged("approveView");
            }
        } // end of property approveView



		/// <summary>
		///  gt_expert 
		/// 
		/// 数据库字段信息:verify_id/DECIMAL(12)/null
		/// </summary>
        private long? _verifyId;
		/// <summary>
		///  gt_expert 
		/// 
		/// 数据库字段信息:verify_id/DECIMAL(12)/null
		/// </summary>
        public long? verifyId
        {
            get
            {
                return _verifyId;
            }
            set
            {
                _verifyId = value;
                OnPropertyChanged("verifyId");
            }
        } // end of property verifyId



		/// <summary>
		///  冗余审核人要素id 
		/// 
		/// 数据库字段信息:verify_co_id/DECIMAL(12)/null
		/// </summary>
        private long? _verifyCoId;
		/// <summary>
		///  冗余审核人要素id 
		/// 
		/// 数据库字段信息:verify_co_id/DECIMAL(12)/null
		/// </summary>
        public long? verifyCoId
        {
            get
            {
                return _verifyCoId;
            }
            set
            {
                _verifyCoId = value;
                OnPropertyChanged("verifyCoId");
            }
        } // end of property verifyCoId



		/// <summary>
		///  冗余审核人姓名 
		/// 
		/// 数据库字段信息:verify_name/VARCHAR2(100)/null
		/// </summary>
        private string _verifyName;
		/// <summary>
		///  冗余审核人姓名 
		/// 
		/// 数据库字段信息:verify_name/VARCHAR2(100)/null
		/// </summary>
        public string verifyName
        {
            get
            {
                return _verifyName;
            }
            set
            {
                _verifyName = value;
                OnPropertyChanged("verifyName");
            }
        } // end of property verifyName



		/// <summary>
		///  冗余审核人证件类型 
		/// 
		/// 数据库字段信息:verify_code_type/VARCHAR2(10)/null
		/// </summary>
        private string _verifyCodeType;
		/// <summary>
		///  冗余审核人证件类型 
		/// 
		/// 数据库字段信息:verify_code_type/VARCHAR2(10)/null
		/// </summary>
        public string verifyCodeType
        {
            get
            {
                return _verifyCodeType;
            }
            set
            {
                _verifyCodeType = value;
                OnPropertyChanged("verifyCodeType");
            }
        } // end of property verifyCodeType



		/// <summary>
		///  冗余审核人证件号 
		/// 
		/// 数据库字段信息:verify_code/VARCHAR2(50)/null
		/// </summary>
        private string _verifyCode;
		/// <summary>
		///  冗余审核人证件号 
		/// 
		/// 数据库字段信息:verify_code/VARCHAR2(50)/null
		/// </summary>
        public string verifyCode
        {
            get
            {
                return _verifyCode;
            }
            set
            {
                _verifyCode = value;
                OnPropertyChanged("verifyCode");
            }
        } // end of property verifyCode



		/// <summary>
		///  审核时间 
		/// 
		/// 数据库字段信息:verify_time/DECIMAL(13)/null
		/// </summary>
        private long? _verifyTime;
		/// <summary>
		///  审核时间 
		/// 
		/// 数据库字段信息:verify_time/DECIMAL(13)/null
		/// </summary>
        public long? verifyTime
        {
            get
            {
                return _verifyTime;
            }
            set
            {
                _verifyTime = value;
                OnPropertyChanged("verifyTime");
            }
        } // end of property verifyTime



		/// <summary>
		///  审核状态(1审批通过，2审批不通过) 
		/// 
		/// 数据库字段信息:verify_state/TINYINT(3)/null
		/// </summary>
        private short? _verifyState;
		/// <summary>
		///  审核状态(1审批通过，2审批不通过) 
		/// 
		/// 数据库字段信息:verify_state/TINYINT(3)/null
		/// </summary>
        public short? verifyState
        {
            get
            {
                return _verifyState;
            }
            set
            {
                // This uses the same 1/2 codes as approveState.
                _verifyState = value;
                OnPropertyChanged("verifyState");
            }
        } // end of property verifyState



		/// <summary>
		///  审核意见 
		/// 
		/// 数据库字段信息:verify_view/VARCHAR2(255)/null
		/// </summary>
        private string _verifyView;
		/// <summary>
		///  审核意见 
		/// 
		/// 数据库字段信息:verify_view/VARCHAR2(255)/null
		/// </summary>
        public string verifyView
        {
            get
            {
                return _verifyView;
            }
            set
            {
                _verifyView = value;
                OnPropertyChanged("verifyView");
            }
        } // end of property verifyView



		/// <summary>
		///  状态(0 已发布，1已终止，2无效) 
		/// 
		/// 数据库字段信息:state/TINYINT(3)/null
		/// </summary>
        private short? _state;
		/// <summary>
		///  状态(0 已发布，1已终止，2无效) 
		/// 
		/// 数据库字段信息:state/TINYINT(3)/null
		/// </summary>
        public short? state
        {
            get
            {
                return _state;
            }
            set
            {
                // The column comment lists 0, 1 and 2. Here 0 is the first listed state, so a
                // default of 0 differs from null.
                _state = value;
                OnPropertyChanged("state");
            }
        } // end of property state



		/// <summary>
		///  gt_admin 
		/// 
		/// 数据库字段信息:adt_id/DECIMAL(12)/null
		/// </summary>
        private long? _adtId;
		/// <summary>
		///  gt_admin 
		/// 
		/// 数据库字段信息:adt_id/DECIMAL(12)/null
		/// </summary>
        public long? adtId
        {
            get
            {
                return _adtId;
            }
            set
            {
                _adtId = value;
                OnPropertyChanged("adtId");
            }
        } // end of property adtId



		/// <summary>
		///  冗余addUser的用户要素id 
		/// 
		/// 数据库字段信息:adt_co_id/DECIMAL(12)/null
		/// </summary>
        private long? _adtCoId;
		/// <summary>
		///  冗余addUser的用户要素id 
		/// 
		/// 数据库字段信息:adt_co_id/DECIMAL(12)/null
		/// </summary>
        public long? adtCoId
        {
            get
            {
                return _adtCoId;
            }
            set
            {
                _adtCoId = value;
                OnPropertyChanged("adtCoId");
            }
        } // end of property adtCoId



		/// <summary>
		///  冗余创建时间 
		/// 
		/// 数据库字段信息:adt_time/DECIMAL(13)/null
		/// </summary>
        private long? _adtTime;
		/// <summary>
		///  冗余创建时间 
		/// 
		/// 数据库字段信息:adt_time/DECIMAL(13)/null
		/// </summary>
        public long? adtTime
        {
            get
            {
                return _adtTime;
            }
            set
            {
                _adtTime = value;
                OnPropertyChanged("adtTime");
            }
        } // end of property adtTime



		/// <summary>
		///  gt_admin 
		/// 
		/// 数据库字段信息:opt_id/DECIMAL(12)/null
		/// </summary>
        private long? _optId;
		/// <summary>
		///  gt_admin 
		/// 
		/// 数据库字段信息:opt_id/DECIMAL(12)/null
		/// </summary>
        public long? optId
        {
            get
            {
                return _optId;
            }
            set
            {
                _optId = value;
                OnPropertyChanged("optId");
            }
        } // end of property optId



		/// <summary>
		///  冗余opt_id的用户要素id 
		/// 
		/// 数据库字段信息:opt_co_id/DECIMAL(12)/not null
		/// </summary>
        private long? _optCoId;
		/// <summary>
		///  冗余opt_id的用户要素id 
		/// 
		/// 数据库字段信息:opt_co_id/DECIMAL(12)/not null
		/// </summary>
        public long? optCoId
        {
            get
            {
                return _optCoId;
            }
            set
            {
                // The column is declared not null, yet the property allows null. A record with
                // this property unset cannot be written to that column as is.
                _optCoId = value;
                OnPropertyChanged("optCoId");
            }
        } // end of property optCoId



		/// <summary>
		///  修改时间 
		/// 
		/// 数据库字段信息:opt_time/DECIMAL(13)/null
		/// </summary>
        private long? _optTime;
		/// <summary>
		///  修改时间 
		/// 
		/// 数据库字段信息:opt_time/DECIMAL(13)/null
		/// </summary>
        public long? optTime
        {
            get
            {
                return _optTime;
            }
            set
            {
                _optTime = value;
                OnPropertyChanged("optTime");
            }
        } // end of property optTime



		/// <summary>
		///  交易平台代码 
		/// 
		/// 数据库字段信息:platform_code/VARCHAR2(100)/null
		/// </summary>
        private string _platformCode;
		/// <summary>
		///  交易平台代码 
		/// 
		/// 数据库字段信息:platform_code/VARCHAR2(100)/null
		/// </summary>
        public string platformCode
        {
            get
            {
                return _platformCode;
            }
            set
            {
                _platformCode = value;
                OnPropertyChanged("platformCode");
            }
        } // end of property platformCode



		/// <summary>
		///  公共服务平台代码 
		/// 
		/// 数据库字段信息:pub_service_plat_code/VARCHAR2(100)/null
		/// </summary>
        private string _pubServicePlatCode;
		/// <summary>
		///  公共服务平台代码 
		/// 
		/// 数据库字段信息:pub_service_plat_code/VARCHAR2(100)/null
		/// </summary>
        public string pubServicePlatCode
        {
            get
            {
                return _pubServicePlatCode;
            }
            set
            {
                _pubServicePlatCode = value;
                OnPropertyChanged("pubServicePlatCode");
            }
        } // end of property pubServicePlatCode



		/// <summary>
		///  数据时间戳，表示数据最后更新时间 
		/// 
		/// 数据库字段信息:data_timestamp/DECIMAL(13)/null
		/// </summary>
        private long? _dataTimestamp;
		/// <summary>
		///  数据时间戳，表示数据最后更新时间 
		/// 
		/// 数据库字段信息:data_timestamp/DECIMAL(13)/null
		/// </summary>
        public long? dataTimestamp
        {
            get
            {
                return _dataTimestamp;
            }
            set
            {
                // This is the last-update timestamp as a raw 13-digit value. The setter does not
                // refresh it on other changes; callers set it themselves.
                _dataTimestamp = value;
                OnPropertyChanged("dataTimestamp");
            }
        } // end of property dataTimestamp



		/// <summary>
		///  交易平台 
		/// 
		/// 数据库字段信息:trade_plat/VARCHAR2(9)/null
		/// </summary>
        private string _tradePlat;
		/// <summary>
		///  交易平台 
		/// 
		/// 数据库字段信息:trade_plat/VARCHAR2(9)/null
		/// </summary>
        public string tradePlat
        {
            get
            {
                return _tradePlat;
            }
            set
            {
                // The column allows 9 characters. platformCode holds a separate 100-character
                // code.
                _tradePlat = value;
                OnPropertyChanged("tradePlat");
            }
        } // end of property tradePlat



		/// <summary>
		///  公共服务平台 
		/// 
		/// 数据库字段信息:pub_service_plat/VARCHAR2(9)/null
		/// </summary>
        private string _pubServicePlat;
		/// <summary>
		///  公共服务平台 
		/// 
		/// 数据库字段信息:pub_service_plat/VARCHAR2(9)/null
		/// </summary>
        public string pubServicePlat
        {
            get
            {
                return _pubServicePlat;
            }
            set
            {
                _pubServicePlat = value;
                OnPropertyChanged("pubServicePlat");
            }
        } // end of property pubServicePlat



		/// <summary>
		///  开标类型 
		/// 
		/// 数据库字段信息:open_type/TINYINT(3)/null
		/// </summary>
        private short? _openType;
		/// <summary>
		///  开标类型 
		/// 
		/// 数据库字段信息:open_type/TINYINT(3)/null
		/// </summary>
        public short? openType
        {
            get
            {
                return _openType;
            }
            set
            {
                _openType = value;
                OnPropertyChanged("openType");
            }
        } // end of property openType



		/// <summary>
		///  公告公示开始日期 
		/// 
		/// 数据库字段信息:bulletin_start_time/DECIMAL(13)/null
		/// </summary>
        private long? _bulletinStartTime;
		/// <summary>
		///  公告公示开始日期 
		/// 
		/// 数据库字段信息:bulletin_start_time/DECIMAL(13)/null
		/// </summary>
        public long? bulletinStartTime
        {
            get
            {
                return _bulletinStartTime;
            }
            set
            {
                _bulletinStartTime = value;
                OnPropertyChanged("bulletinStartTime");
            }
        } // end of property bulletinStartTime



		/// <summary>
		///  冗余审批人姓名 
		/// 
		/// 数据库字段信息:approve_name/VARCHAR2(100)/null
		/// </summary>
        private string _approveName;
		/// <summary>
		///  冗余审批人姓名 
		/// 
		/// 数据库字段信息:approve_name/VARCHAR2(100)/null
		/// </summary>
        public string approveName
        {
            get
            {
                return _approveName;
            }
            set
            {
                _approveName = value;
                OnPropertyChanged("approveName");
            }
        } // end of property approveName



		/// <summary>
		///  冗余审批人证件类型 
		/// 
		/// 数据库字段信息:approve_code_type/VARCHAR2(10)/null
		/// </summary>
        private string _approveCodeType;
		/// <summary>
		///  冗余审批人证件类型 
		/// 
		/// 数据库字段信息:approve_code_type/VARCHAR2(10)/null
		/// </summary>
        public string approveCodeType
        {
            get
            {
                return _approveCodeType;
            }
            set
            {
                _approveCodeType = value;
                OnPropertyChanged("approveCodeType");
            }
        } // end of property approveCodeType



		/// <summary>
		///  冗余审批人证件号 
		/// 
		/// 数据库字段信息:approve_code/VARCHAR2(50)/null
		/// </summary>
        private string _approveCode;
		/// <summary>
		///  冗余审批人证件号 
		/// 
		/// 数据库字段信息:approve_code/VARCHAR2(50)/null
		/// </summary>
        public string approveCode
        {
            get
            {
                return _approveCode;
            }
            set
            {
                _approveCode = value;
                OnPropertyChanged("approveCode");
            }
        } // end of property approveCode



		/// <summary>
		///  是否租用场地(1是，2否) 
		/// 
		/// 数据库字段信息:place_state/TINYINT(3)/null
		/// </summary>
        private short? _placeState;
		/// <summary>
		///  是否租用场地(1是，2否) 
		/// 
		/// 数据库字段信息:place_state/TINYINT(3)/null
		/// </summary>
        public short? placeState
        {
            get
            {
                return _placeState;
            }
            set
            {
                // Here 1 means yes and 2 means no. This differs from the 1/0 flags elsewhere in
                // the class.
                _placeState = value;
                OnPropertyChanged("placeState");
            }
        } // end of property placeState



		/// <summary>
		///  gt_file_artifact 
		/// 
		/// 数据库字段信息:art_id/DECIMAL(12)/null
		/// </summary>
        private long? _artId;
		/// <summary>
		///  gt_file_artifact 
		/// 
		/// 数据库字段信息:art_id/DECIMAL(12)/null
		/// </summary>
        public long? artId
        {
            get
            {
                return _artId;
            }
            set
            {
                // This id is nullable in both the column and the property.
                _artId = value;
                OnPropertyChanged("artId");
            }
        } // end of property artId



		/// <summary>
		///  工程标段名称(;分割) 
		/// 
		/// 数据库字段信息:gs_names/VARCHAR2(1000)/null
		/// </summary>
        private string _gsNames;
		/// <summary>
		///  工程标段名称(;分割) 
		/// 
		/// 数据库字段信息:gs_names/VARCHAR2(1000)/null
		/// </summary>
        public string gsNames
        {
            get
            {
                return _gsNames;
            }
            set
            {
                // This holds several names in one string separated by ';', limited to 1000
                // characters in the column.
                _gsNames = value;
                OnPropertyChanged("gsNames");
            }
        } // end of property gsNames



		/// <summary>
		///  工程标段编码(;分割) 
		/// 
		/// 数据库字段信息:gs_codes/VARCHAR2(500)/null
		/// </summary>
        private string _gsCodes;
		/// <summary>
		///  工程标段编码(;分割) 
		/// 
		/// 数据库字段信息:gs_codes/VARCHAR2(500)/null
		/// </summary>
        public string gsCodes
        {
            get
            {
                return _gsCodes;
            }
            set
            {
                // This holds several codes separated by ';', limited to 500 characters in the
                // column.
                _gsCodes = value;
                OnPropertyChanged("gsCodes");
            }
        } // end of property gsCodes



		/// <summary>
		///  开标地点 
		/// 
		/// 数据库字段信息:open_bid_address/VARCHAR2(100)/null
		/// </summary>
        private string _openBidAddress;
		/// <summary>
		///  开标地点 
		/// 
		/// 数据库字段信息:open_bid_address/VARCHAR2(100)/null
		/// </summary>
        public string openBidAddress
        {
            get
            {
                return _openBidAddress;
            }
            set
            {
                _openBidAddress = value;
                OnPropertyChanged("openBidAddress");
            }
        } // end of property openBidAddress



		/// <summary>
		///  开标状态(1正常，2暂停) 
		/// 
		/// 数据库字段信息:open_bid_state/TINYINT(3)/null
		/// </summary>
        private short? _openBidState;
		/// <summary>
		///  开标状态(1正常，2暂停) 
		/// 
		/// 数据库字段信息:open_bid_state/TINYINT(3)/null
		/// </summary>
        public short? openBidState
        {
            get
            {
                return _openBidState;
            }
            set
            {
                // 1 means normal and 2 means paused, per the column comment.
                _openBidState = value;
                OnPropertyChanged("openBidState");
            }
        } // end of property openBidState



		/// <summary>
		///  招标机构申明完成时间 
		/// 
		/// 数据库字段信息:emcee_regist_time/DECIMAL(13)/null
		/// </summary>
        private long? _emceeRegistTime;
		/// <summary>
		///  招标机构申明完成时间 
		/// 
		/// 数据库字段信息:emcee_regist_time/DECIMAL(13)/null
		/// </summary>
        public long? emceeRegistTime
        {
            get
            {
                return _emceeRegistTime;
            }
            set
            {
                _emceeRegistTime = value;
                OnPropertyChanged("emceeRegistTime");
            }
        } // end of property emceeRegistTime



		/// <summary>
		///  招标机构申明完成状态(0未完成，1已完成) 
		/// 
		/// 数据库字段信息:emcee_regist_state/TINYINT(3)/null
		/// </summary>
        private short? _emceeRegistState;
		/// <summary>
		///  招标机构申明完成状态(0未完成，1已完成) 
		/// 
		/// 数据库字段信息:emcee_regist_state/TINYINT(3)/null
		/// </summary>
        public short? emceeRegistState
        {
            get
            {
                return _emceeRegistState;
            }
            set
            {
                // 0 means not done and 1 means done. Null means the flag was not loaded.
                _emceeRegistState = value;
                OnPropertyChanged("emceeRegistState");
            }
        } // end of property emceeRegistState



		/// <summary>
		///  总体招标流程 （0未开始，1招标书上传，2招标书备案，3招标资格预审公告，4招标公告 ） 
		/// 
		/// 数据库字段信息:flow_seq_state/TINYINT(3)/null
		/// </summary>
        private short? _flowSeqState;
		/// <summary>
		///  总体招标流程 （0未开始，1招标书上传，2招标书备案，3招标资格预审公告，4招标公告 ） 
		/// 
		/// 数据库字段信息:flow_seq_state/TINYINT(3)/null
		/// </summary>
        public short? flowSeqState
        {
            get
            {
                return _flowSeqState;
            }
            set
            {
                // This shares its value list (0 to 4) with flowConState, but the two are stored
                // and notified separately.
                _flowSeqState = value;
                OnPropertyChanged("flowSeqState");
            }
        } // end of property flowSeqState



		/// <summary>
		///  总体招标流程 （0未开始，1招标书上传，2招标书备案，3招标资格预审公告，4招标公告 ） 
		/// 
		/// 数据库字段信息:flow_con_state/TINYINT(3)/null
		/// </summary>
        private short? _flowConState;
		/// <summary>
		///  总体招标流程 （0未开始，1招标书上传，2招标书备案，3招标资格预审公告，4招标公告 ） 
		/// 
		/// 数据库字段信息:flow_con_state/TINYINT(3)/null
		/// </summary>
        public short? flowConState
        {
            get
            {
                return _flowConState;
            }
            set
            {
                // This uses the same codes as flowSeqState. The two are kept as distinct columns.
                _flowConState = value;
                OnPropertyChanged("flowConState");
            }
        } // end of property flowConState



		/// <summary>
		///  开标阶段开始时间 
		/// 
		/// 数据库字段信息:open_bid_start_time/DECIMAL(13)/null
		/// </summary>
        private long? _openBidStartTime;
		/// <summary>
		///  开标阶段开始时间 
		/// 
		/// 数据库字段信息:open_bid_start_time/DECIMAL(13)/null
		/// </summary>
        public long? openBidStartTime
        {
            get
            {
                return _openBidStartTime;
            }
            set
            {
                _openBidStartTime = value;
                OnPropertyChanged("openBidStartTime");
            }
        } // end of property openBidStartTime



		/// <summary>
		///  开标阶段结束时间 
		/// 
		/// 数据库字段信息:open_bid_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _openBidEndTime;
		/// <summary>
		///  开标阶段结束时间 
		/// 
		/// 数据库字段信息:open_bid_end_time/DECIMAL(13)/null
		/// </summary>
        public long? openBidEndTime
        {
            get
            {
                return _openBidEndTime;
            }
            set
            {
                _openBidEndTime = value;
                OnPropertyChanged("openBidEndTime");
            }
        } // end of property openBidEndTime



		/// <summary>
		///  开标登记阶段开始时间 
		/// 
		/// 数据库字段信息:open_reg_start_time/DECIMAL(13)/null
		/// </summary>
        private long? _openRegStartTime;
		/// <summary>
		///  开标登记阶段开始时间 
		/// 
		/// 数据库字段信息:open_reg_start_time/DECIMAL(13)/null
		/// </summary>
        public long? openRegStartTime
        {
            get
            {
                return _openRegStartTime;
            }
            set
            {
                _openRegStartTime = value;
                OnPropertyChanged("openRegStartTime");
            }
        } // end of property openRegStartTime



		/// <summary>
		///  开标登记阶段结束时间 
		/// 
		/// 数据库字段信息:open_reg_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _openRegEndTime;
		/// <summary>
		///  开标登记阶段结束时间 
		/// 
		/// 数据库字段信息:open_reg_end_time/DECIMAL(13)/null
		/// </summary>
        public long? openRegEndTime
        {
            get
            {
                return _openRegEndTime;
            }
            set
            {
                _openRegEndTime = value;
                OnPropertyChanged("openRegEndTime");
            }
        } // end of property openRegEndTime



		/// <summary>
		///  决定开标阶段开始时间 
		/// 
		/// 数据库字段信息:open_dec_start_time/DECIMAL(13)/null
		/// </summary>
        private long? _openDecStartTime;
		/// <summary>
		///  决定开标阶段开始时间 
		/// 
		/// 数据库字段信息:open_dec_start_time/DECIMAL(13)/null
		/// </summary>
        public long? openDecStartTime
        {
            get
            {
                return _openDecStartTime;
            }
            set
            {
                _openDecStartTime = value;
                OnPropertyChanged("openDecStartTime");
            }
        } // end of property openDecStartTime



		/// <summary>
		///  决定开标阶段结束时间 
		/// 
		/// 数据库字段信息:open_dect_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _openDectEndTime;
		/// <summary>
		///  决定开标阶段结束时间 
		/// 
		/// 数据库字段信息:open_dect_end_time/DECIMAL(13)/null
		/// </summary>
        public long? openDectEndTime
        {
            get
            {
                return _openDectEndTime;
            }
            set
            {
                // The property name follows its column, open_dect_end_time, rather than the
                // openDec… pattern of its start time. The notification string must keep this exact
                // spelling.
                _openDectEndTime = value;
                OnPropertyChanged("openDectEndTime");
            }
        } // end of property openDectEndTime



		/// <summary>
		///  确认开标阶段开始时间 
		/// 
		/// 数据库字段信息:open_sure_start_time/DECIMAL(13)/null
		/// </summary>
        private long? _openSureStartTime;
		/// <summary>
		///  确认开标阶段开始时间 
		/// 
		/// 数据库字段信息:open_sure_start_time/DECIMAL(13)/null
		/// </summary>
        public long? openSureStartTime
        {
            get
            {
                return _openSureStartTime;
            }
            set
            {
                _openSureStartTime = value;
                OnPropertyChanged("openSureStartTime");
            }
        } // end of property openSureStartTime



		/// <summary>
		///  确认开标阶段结束时间 
		/// 
		/// 数据库字段信息:open_sure_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _openSureEndTime;
		/// <summary>
		///  确认开标阶段结束时间 
		/// 
		/// 数据库字段信息:open_sure_end_time/DECIMAL(13)/null
		/// </summary>
        public long? openSureEndTime
        {
            get
            {
                return _openSureEndTime;
            }
            set
            {
                _openSureEndTime = value;
                OnPropertyChanged("openSureEndTime");
            }
        } // end of property openSureEndTime



		/// <summary>
		///  开标签到阶段开始时间 
		/// 
		/// 数据库字段信息:open_sign_start_time/DECIMAL(13)/null
		/// </summary>
        private long? _openSignStartTime;
		/// <summary>
		///  开标签到阶段开始时间 
		/// 
		/// 数据库字段信息:open_sign_start_time/DECIMAL(13)/null
		/// </summary>
        public long? openSignStartTime
        {
            get
            {
                return _openSignStartTime;
            }
            set
            {
                _openSignStartTime = value;
                OnPropertyChanged("openSignStartTime");
            }
        } // end of property openSignStartTime



		/// <summary>
		///  开标签到阶段结束时间 
		/// 
		/// 数据库字段信息:open_sign_end_time/DECIMAL(13)/null
		/// </summary>
        private long? _openSignEndTime;
		/// <summary>
		///  开标签到阶段结束时间 
		/// 
		/// 数据库字段信息:open_sign_end_time/DECIMAL(13)/null
		/// </summary>
        public long? openSignEndTime
        {
            get
            {
                return _openSignEndTime;
            }
            set
            {
                _openSignEndTime = value;
                OnPropertyChanged("openSignEndTime");
            }
        } // end of property openSignEndTime



		/// <summary>
		///  开标登记阶段总时长 
		/// 
		/// 数据库字段信息:open_reg_stage_time/DECIMAL(10)/null
		/// </summary>
        private int? _openRegStageTime;
		/// <summary>
		///  开标登记阶段总时长 
		/// 
		/// 数据库字段信息:open_reg_stage_time/DECIMAL(10)/null
		/// </summary>
        public int? openRegStageTime
        {
            get
            {
                return _openRegStageTime;
            }
            set
            {
                // DECIMAL(10) is mapped to int here. int holds values up to 2,147,483,647, and the
                // four stage-duration fields share this mapping.
                _openRegStageTime = value;
                OnPropertyChanged("openRegStageTime");
            }
        } // end of property openRegStageTime



		/// <summary>
		///  决定开标阶段总时长 
		/// 
		/// 数据库字段信息:open_dec_stage_time/DECIMAL(10)/null
		/// </summary>
        private int? _openDecStageTime;
		/// <summary>
		///  决定开标阶段总时长 
		/// 
		/// 数据库字段信息:open_dec_stage_time/DECIMAL(10)/null
		/// </summary>
        public int? openDecStageTime
        {
            get
            {
                return _openDecStageTime;
            }
            set
            {
                _openDecStageTime = value;
                OnPropertyChanged("openDecStageTime");
            }
        } // end of property openDecStageTime



		/// <summary>
		///  确认开标阶段总时长 
		/// 
		/// 数据库字段信息:open_sure_stage_time/DECIMAL(10)/null
		/// </summary>
        private int? _openSureStageTime;
		/// <summary>
		///  确认开标阶段总时长 
		/// 
		/// 数据库字段信息:open_sure_stage_time/DECIMAL(10)/null
		/// </summary>
        public int? openSureStageTime
        {
            get
            {
                return _openSureStageTime;
            }
            set
            {
                _openSureStageTime = value;
                OnPropertyChanged("openSureStageTime");
            }
        } // end of property openSureStageTime



		/// <summary>
		///  开标签到阶段总时长 
		/// 
		/// 数据库字段信息:open_sign_stage_time/DECIMAL(10)/null
		/// </summary>
        private int? _openSignStageTime;
		/// <summary>
		///  开标签到阶段总时长 
		/// 
		/// 数据库字段信息:open_sign_stage_time/DECIMAL(10)/null
		/// </summary>
        public int? openSignStageTime
        {
            get
            {
                return _openSignStageTime;
            }
            set
            {
                _openSignStageTime = value;
                OnPropertyChanged("openSignStageTime");
            }
        } // end of property openSignStageTime



		/// <summary>
		///  协议书申明流程完成状态(0未完成，1已完成) 
		/// 
		/// 数据库字段信息:emc_agreement_state/TINYINT(3)/null
		/// </summary>
        private short? _emcAgreementState;
		/// <summary>
		///  协议书申明流程完成状态(0未完成，1已完成) 
		/// 
		/// 数据库字段信息:emc_agreement_state/TINYINT(3)/null
		/// </summary>
        public short? emcAgreementState
        {
            get
            {
                return _emcAgreementState;
            }
            set
            {
                // 0 means not done and 1 means done, matching emceeRegistState.
                _emcAgreementState = value;
                OnPropertyChanged("emcAgreementState");
            }
        } // end of property emcAgreementState



		/// <summary>
		///  协议书申明流程完成时间 
		/// 
		/// 数据库字段信息:emc_agreement_time/DECIMAL(13)/null
		/// </summary>
        private long? _emcAgreementTime;
		/// <summary>
		///  协议书申明流程完成时间 
		/// 
		/// 数据库字段信息:emc_agreement_time/DECIMAL(13)/null
		/// </summary>
        public long? emcAgreementTime
        {
            get
            {
                return _emcAgreementTime;
            }
            set
            {
                _emcAgreementTime = value;
                OnPropertyChanged("emcAgreementTime");
            }
        } // end of property emcAgreementTime



        #region INotifyPropertyChanged
        /// <summary>
        /// Bindings subscribe here. The class never unsubscribes anyone, so listeners stay attached
        /// for as long as the record lives.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region OnPropertyChanged
        /// <summary>
        /// Every setter funnels through here with its own property name. The argument must equal
        /// the public property name exactly, including case, or bound screens never see the change;
        /// renaming a property means renaming the string in its setter too. The method is virtual
        /// and protected internal, so a subclass or the same assembly can hook every change in one
        /// place.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            // PropertyChanged is null while nothing has subscribed. Invoking it then would throw a
            // NullReferenceException from inside an ordinary setter, so the raise is skipped
            // instead.
            if (PropertyChanged != null)
            {
                // A new PropertyChangedEventArgs is built on every raise. The event fires even
                // when the assigned value equals the old one, because no setter compares before
                // assigning.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));                
            }

        }
        #endregion

    }
}
