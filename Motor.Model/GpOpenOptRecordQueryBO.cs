/*
 * Holds one row-shaped set of fifteen values, each a nullable number or a string, and exposes
 * every value through a property whose setter stores the value and then announces the change.
 * Every setter funnels into OnPropertyChanged, which raises the standard PropertyChanged event
 * with that property's name as a literal string, so bound views or other listeners can refresh
 * that single field. There is no validation or cross-field logic. Values pass through unchanged,
 * and the only shared state is the event's subscriber list.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
    /// <summary>
    /// .net C# BO对象
    /// 表名:gp_open_opt_record
    /// 表备注:
    /// </summary>
    public class GpOpenOptRecordQueryBO : INotifyPropertyChanged
    {
        /// <summary>
        /// The numeric fields are nullable and the two string fields are reference types, so a new
        /// instance starts with every value null. Any field can therefore stay unset.
        /// </summary>
        private System.Nullable<long> _goorId;
        private string _goorCode;
        private System.Nullable<long> _gtpId;
        private System.Nullable<long> _gtbId;
        private System.Nullable<long> _gsId;
        private System.Nullable<Int32> _recordType;
        private System.Nullable<Int32> _recordLeval;
        private string _recordContent;
        /// <summary>
        /// The property's doc names -1 as invalid and 0 as normal, but neither the field nor the
        /// setter restricts it, so any int or null is accepted.
        /// </summary>
        private System.Nullable<Int32> _state;
        private System.Nullable<long> _adtId;
        private System.Nullable<long> _adtCoId;
        private System.Nullable<long> _adtTime;
        private System.Nullable<long> _optId;
        private System.Nullable<long> _optCoId;
        private System.Nullable<long> _optTime;

        /// <summary>
        /// 主键
        /// 表字段:goorId
        ///数据库类型:
        /// </summary>'
        public System.Nullable<long> goorId
        {
            get
            {
                return _goorId ;
            }
            set
            {
                // The field is written before the event fires, so a handler that reads goorId back
                // during the notification already sees the new value.
                _goorId = value ; 
                // The event is raised on every assignment, even when the value is unchanged, so
                // setting the same value twice notifies subscribers twice.
                OnPropertyChanged("goorId");
            }
        }
        
        /// <summary>
        /// 编码
        /// 表字段:goorCode
        ///数据库类型:
        /// </summary>
        public string goorCode
        {
            get
            {
                return _goorCode ;
            }
            set
            {
                _goorCode = value ; 
                // The string passed must match the property name exactly, because listeners
                // compare it with the property they watch. If the property is renamed but this
                // literal is not, their updates stop silently.
                OnPropertyChanged("goorCode");
            }
        }
        
        /// <summary>
        /// 计划ID
        /// 表字段:gtpId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> gtpId
        {
            get
            {
                return _gtpId ;
            }
            set
            {
                _gtpId = value ; 
                OnPropertyChanged("gtpId");
            }
        }
        
        /// <summary>
        /// 任务id
        /// 表字段:gtbId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> gtbId
        {
            get
            {
                return _gtbId ;
            }
            set
            {
                _gtbId = value ; 
                OnPropertyChanged("gtbId");
            }
        }
        
        /// <summary>
        /// 连锁
        /// 表字段:gsId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> gsId
        {
            get
            {
                return _gsId ;
            }
            set
            {
                _gsId = value ; 
                OnPropertyChanged("gsId");
            }
        }
        
        /// <summary>
        /// 记录类型，提醒，禁止
        /// 表字段:recordType
        ///数据库类型:
        /// </summary>
        public System.Nullable<Int32> recordType
        {
            get
            {
                return _recordType ;
            }
            set
            {
                _recordType = value ; 
                // As with every setter here, the notification happens inside the setter itself.
                // Writing the private field directly from within the class would change the value
                // without informing any listener.
                OnPropertyChanged("recordType");
            }
        }
        
        /// <summary>
        /// 记录问题等级
        /// 表字段:recordLeval
        ///数据库类型:
        /// </summary>
        public System.Nullable<Int32> recordLeval
        {
            get
            {
                return _recordLeval ;
            }
            set
            {
                _recordLeval = value ; 
                OnPropertyChanged("recordLeval");
            }
        }
        
        /// <summary>
        /// 记录标题
        /// 表字段:recordContent
        ///数据库类型:
        /// </summary>
        public string recordContent
        {
            get
            {
                return _recordContent ;
            }
            set
            {
                _recordContent = value ; 
                OnPropertyChanged("recordContent");
            }
        }
        
        /// <summary>
        /// 状态 -1：无效 0：正常
        /// 表字段:state
        ///数据库类型:
        /// </summary>
        public System.Nullable<Int32> state
        {
            get
            {
                return _state ;
            }
            set
            {
                _state = value ; 
                OnPropertyChanged("state");
            }
        }
        
        /// <summary>
        /// 
        /// 表字段:adtId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> adtId
        {
            get
            {
                return _adtId ;
            }
            set
            {
                _adtId = value ; 
                OnPropertyChanged("adtId");
            }
        }
        
        /// <summary>
        /// 
        /// 表字段:adtCoId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> adtCoId
        {
            get
            {
                return _adtCoId ;
            }
            set
            {
                _adtCoId = value ; 
                OnPropertyChanged("adtCoId");
            }
        }
        
        /// <summary>
        /// 
        /// 表字段:adtTime
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> adtTime
        {
            get
            {
                return _adtTime ;
            }
            set
            {
                _adtTime = value ; 
                // This setter follows the same store-then-notify order as the others, and the
                // nullable long is passed through as given with no conversion.
                OnPropertyChanged("adtTime");
            }
        }
        
        /// <summary>
        /// 
        /// 表字段:optId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> optId
        {
            get
            {
                return _optId ;
            }
            set
            {
                _optId = value ; 
                OnPropertyChanged("optId");
            }
        }
        
        /// <summary>
        /// 
        /// 表字段:optCoId
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> optCoId
        {
            get
            {
                return _optCoId ;
            }
            set
            {
                _optCoId = value ; 
                OnPropertyChanged("optCoId");
            }
        }
        
        /// <summary>
        /// 
        /// 表字段:optTime
        ///数据库类型:
        /// </summary>
        public System.Nullable<long> optTime
        {
            get
            {
                return _optTime ;
            }
            set
            {
                _optTime = value ; 
                // This is the last setter to follow the pattern, and it likewise hands its
                // property name to the shared OnPropertyChanged helper.
                OnPropertyChanged("optTime");
            }
        }

        /// <summary>
        /// The event stays null until some handler subscribes, and every setter in the class raises
        /// it through OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Being protected internal and virtual, this method can be overridden by subclasses to
        /// change or extend notification, and code in the same assembly can call it to raise a
        /// change for any name.
        /// </summary>
        protected internal virtual void OnPropertyChanged (string propertyChangedName )
        {
            // With no subscribers the delegate is null, and invoking it would throw
            // NullReferenceException. This check lets assignments on an unobserved instance simply
            // store the value.
            if (null != PropertyChanged )
	        {
	        	// The instance itself is passed as the sender, so a single handler attached to
	        	// several records can tell which one changed.
	        	PropertyChanged (this ,new PropertyChangedEventArgs(propertyChangedName ));
	        }
        }
    }
}
