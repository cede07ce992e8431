/*
 * Holds a flat record of nullable numbers and strings, among them gsId and parentId, in the same
 * store-then-notify pattern as the section record. Every public property has a plain private field
 * behind it. Each setter assigns the field and then calls OnPropertyChanged with the property's
 * name, which raises PropertyChanged only when a handler is attached. The gsId here has the same
 * type as the section record's gsId, but nothing in this class links the two records.
 */
using System;
using System.ComponentModel;

namespace Motor.Model
{
    /// <summary>
    /// 招标文件章节
    /// </summary>
    public class GpTdrFileChapterQueryBO:ParmaterModel, INotifyPropertyChanged
    {
        #region 方法
        #endregion

        #region 属性

        /// <summary>
        /// As in the section record, every setter here raises PropertyChanged with the property
        /// name.
        /// </summary>
        private Nullable<long> _gtfcId;
        /// <summary>
        /// gtfcId
        /// </summary>
        public Nullable<long> gtfcId
        {
            // Returns null on a newly created record until gtfcId is assigned, since the backing
            // field is a Nullable<long>.
            get { return _gtfcId; }
            set
            {
                // The value is stored before the event is raised, so a handler reading gtfcId from
                // the sender sees the new value.
                _gtfcId = value;
                // Raised on every assignment, whether or not the value changed. Setting the same
                // value twice gives two notifications.
                this.OnPropertyChanged("gtfcId");
            }
        }

        private string _gtfcCode;
        /// <summary>
        /// gtfcCode
        /// </summary>
        public string gtfcCode
        {
            get { return _gtfcCode; }
            set
            {
                _gtfcCode = value;
                this.OnPropertyChanged("gtfcCode");
            }
        }

        private string _gtfcName;
        /// <summary>
        /// gtfcName
        /// </summary>
        public string gtfcName
        {
            get { return _gtfcName; }
            set
            {
                _gtfcName = value;
                this.OnPropertyChanged("gtfcName");
            }
        }

        private Nullable<long> _gbfcId;
        /// <summary>
        /// gbfcId
        /// </summary>
        public Nullable<long> gbfcId
        {
            get { return _gbfcId; }
            set
            {
                // gbfcId has the same type as gtfcId but is kept separately. This class never
                // copies one into the other.
                _gbfcId = value;
                this.OnPropertyChanged("gbfcId");
            }
        }

        private Nullable<long> _gsId;
        /// <summary>
        /// gsId
        /// </summary>
        public Nullable<long> gsId
        {
            get { return _gsId; }
            set
            {
                _gsId = value;
                this.OnPropertyChanged("gsId");
            }
        }

        private Nullable<long> _parentId;
        /// <summary>
        /// parentId
        /// </summary>
        public Nullable<long> parentId
        {
            get { return _parentId; }
            set
            {
                // parentId is a plain stored number. Nothing here checks that it refers to another
                // record, or that it differs from gtfcId.
                _parentId = value;
                this.OnPropertyChanged("parentId");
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
                _content = value;
                this.OnPropertyChanged("content");
            }
        }

        private Nullable<short> _docType;
        /// <summary>
        /// docType
        /// </summary>
        public Nullable<short> docType
        {
            get { return _docType; }
            set
            {
                _docType = value;
                this.OnPropertyChanged("docType");
            }
        }

        private string _fileNewName;
        /// <summary>
        /// fileNewName
        /// </summary>
        public string fileNewName
        {
            get { return _fileNewName; }
            set
            {
                // fileNewName and fileOldName are independent strings. Setting one leaves the
                // other as it was, and only the assigned name is raised.
                _fileNewName = value;
                this.OnPropertyChanged("fileNewName");
            }
        }

        private string _fileOldName;
        /// <summary>
        /// fileOldName
        /// </summary>
        public string fileOldName
        {
            get { return _fileOldName; }
            set
            {
                _fileOldName = value;
                this.OnPropertyChanged("fileOldName");
            }
        }

        private Nullable<int> _fileSize;
        /// <summary>
        /// fileSize
        /// </summary>
        public Nullable<int> fileSize
        {
            get { return _fileSize; }
            set
            {
                // Nullable<int> allows values up to 2147483647. A larger long would have to be
                // cast, and in an unchecked context it would wrap, so 2147483648 becomes
                // -2147483648.
                _fileSize = value;
                this.OnPropertyChanged("fileSize");
            }
        }

        private string _fileSuffix;
        /// <summary>
        /// fileSuffix
        /// </summary>
        public string fileSuffix
        {
            get { return _fileSuffix; }
            set
            {
                _fileSuffix = value;
                this.OnPropertyChanged("fileSuffix");
            }
        }

        private string _fileUrl;

        /// <summary>
        /// fileUrl
        /// </summary>
        public string fileUrl
        {
            get { return _fileUrl; }
            set
            {
                // fileUrl is stored as a plain string. No parsing or format check takes place, so
                // any text, or null, is accepted.
                _fileUrl = value;
                this.OnPropertyChanged("fileUrl");
            }
        }

        private Nullable<long> _fileUploadTime;
        /// <summary>
        /// fileUploadTime
        /// </summary>
        public Nullable<long> fileUploadTime
        {
            get { return _fileUploadTime; }
            set
            {
                _fileUploadTime = value;
                this.OnPropertyChanged("fileUploadTime");
            }
        }

        private Nullable<short> _fileUploadState;
        /// <summary>
        /// fileUploadState
        /// </summary>
        public Nullable<short> fileUploadState
        {
            get { return _fileUploadState; }
            set
            {
                // fileUploadState and fileGenState are separate short members. Changing one raises
                // only its own name, never the other's.
                _fileUploadState = value;
                this.OnPropertyChanged("fileUploadState");
            }
        }

        private Nullable<long> _fileUploadId;
        /// <summary>
        /// fileUploadId
        /// </summary>
        public Nullable<long> fileUploadId
        {
            get { return _fileUploadId; }
            set
            {
                _fileUploadId = value;
                this.OnPropertyChanged("fileUploadId");
            }
        }

        private Nullable<long> _fileUploadCoId;
        /// <summary>
        /// fileUploadCoId
        /// </summary>
        public Nullable<long> fileUploadCoId
        {
            get { return _fileUploadCoId; }
            set
            {
                _fileUploadCoId = value;
                this.OnPropertyChanged("fileUploadCoId");
            }
        }

        private Nullable<short> _fileGenState;
        /// <summary>
        /// fileGenState
        /// </summary>
        public Nullable<short> fileGenState
        {
            get { return _fileGenState; }
            set
            {
                _fileGenState = value;
                this.OnPropertyChanged("fileGenState");
            }
        }

        private Nullable<int> _sort;
        /// <summary>
        /// sort
        /// </summary>
        public Nullable<int> sort
        {
            get { return _sort; }
            set
            {
                // sort is a nullable int with no ordering logic here. Nothing in this class
                // prevents two records from holding the same sort value.
                _sort = value;
                this.OnPropertyChanged("sort");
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
                this.OnPropertyChanged("adtTime");
            }
        }

        private Nullable<long> _optId;
        /// <summary>
        /// optId
        /// </summary>
        public Nullable<long> optId
        {
            get { return _optId; }
            set
            {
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

        #endregion
        #region INotifyPropertyChanged Members
        //用于绑定的数据
        public event PropertyChangedEventHandler PropertyChanged;
        //激发PropertyChanged事件的方法
        protected internal virtual void OnPropertyChanged(string propertyChangedName)
        {
            // Skips raising the event when no handler is attached, so assignments on an unbound
            // record only store the value.
            if (null != PropertyChanged)
            {
                // The sender is this record, and the name is the literal passed by the setter. In
                // this class that literal always equals the property name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyChangedName));
            }
        }
        #endregion
    }//ef
}//en
