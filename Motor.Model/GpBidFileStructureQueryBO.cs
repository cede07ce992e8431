/*
 * Holds one node of a bid file structure as a bindable model whose properties each store into a
 * private backing field and then call OnPropertyChanged with their own name. OnPropertyChanged
 * raises PropertyChanged only when a handler is attached, so bound views see each assignment as it
 * happens. A node can be reached from its parent through listModel, or its parent can be found
 * through parentId, and the class keeps no link between those two paths. Value-type fields are
 * nullable, so null stands for "not set" rather than zero.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Motor.Model
{
   /// <summary>
   /// One node of the bid file structure. parentId links it to its parent by id, and listModel
   /// holds child nodes as objects. It also inherits the members of ParmaterModel.
   /// </summary>
   public class GpBidFileStructureQueryBO :ParmaterModel, INotifyPropertyChanged
    {
         /// <summary>
         /// Nullable key of this node; null means no key has been assigned yet, so check HasValue
         /// before comparing it with another node's parentId or any other id.
         /// </summary>
         private long ? _gbfsId;
         public long ? gbfsId
         {
             get { return _gbfsId; }
             set
             {
                 _gbfsId = value;
                  // The event fires on every assignment, even when the new value equals the old
                  // one, so bound controls refresh on repeated sets as well.
                  OnPropertyChanged("gbfsId");
             }
         }
         private string _gbfsCode;
         public string gbfsCode
         {
             get { return _gbfsCode; }
             set
             {
                 _gbfsCode = value;
                  // The string passed here must match the property name exactly, because bindings
                  // look for that name and a mismatch leaves the view stale.
                  OnPropertyChanged("gbfsCode");
             }
         }
         private string _gbfsName;
         public string gbfsName
         {
             get { return _gbfsName; }
             set
             {
                 _gbfsName = value;
                  OnPropertyChanged("gbfsName");
             }
         }
         private long ? _gbfcId;
         public long ? gbfcId
         {
             get { return _gbfcId; }
             set
             {
                 _gbfcId = value;
                  OnPropertyChanged("gbfcId");
             }
         }
         /// <summary>
         /// Stored as a plain nullable int; this class gives its values no meaning and does no
         /// range check.
         /// </summary>
         private int ? _source;
         public int ? source
         {
             get { return _source; }
             set
             {
                 _source = value;
                  OnPropertyChanged("source");
             }
         }
         private long ? _gsId;
         public long ? gsId
         {
             get { return _gsId; }
             set
             {
                 _gsId = value;
                  OnPropertyChanged("gsId");
             }
         }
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
         /// Setting parentId does not add or remove this node from any parent's listModel, so code
         /// that re-parents a node must update both sides itself.
         /// </summary>
         private long ? _parentId;
         public long ? parentId
         {
             get { return _parentId; }
             set
             {
                 _parentId = value;
                  OnPropertyChanged("parentId");
             }
         }
         private string _content;
         public string content
         {
             get { return _content; }
             set
             {
                 _content = value;
                  OnPropertyChanged("content");
             }
         }
         /// <summary>
         /// A short code kept as given; null and 0 are distinct states, and callers decide what
         /// each value means.
         /// </summary>
         private short ? _docType;
         public short ? docType
         {
             get { return _docType; }
             set
             {
                 _docType = value;
                  OnPropertyChanged("docType");
             }
         }
         private string _fileNewName;
         /// <summary>
         /// fileNewName, fileOldName, fileSuffix and fileUrl are independent strings, and none is
         /// derived from or checked against another.
         /// </summary>
         public string fileNewName
         {
             get { return _fileNewName; }
             set
             {
                 _fileNewName = value;
                  OnPropertyChanged("fileNewName");
             }
         }
         private string _fileOldName;
         public string fileOldName
         {
             get { return _fileOldName; }
             set
             {
                 _fileOldName = value;
                  OnPropertyChanged("fileOldName");
             }
         }
         /// <summary>
         /// The size is an int, so the largest value it can hold is 2,147,483,647. A larger size
         /// will not fit without overflow or a change of type.
         /// </summary>
         private int ? _fileSize;
         /// <summary>
         /// Null means no size is recorded, which is different from a size of 0.
         /// </summary>
         public int ? fileSize
         {
             get { return _fileSize; }
             set
             {
                 _fileSize = value;
                  OnPropertyChanged("fileSize");
             }
         }
         private string _fileSuffix;
         public string fileSuffix
         {
             get { return _fileSuffix; }
             set
             {
                 _fileSuffix = value;
                  OnPropertyChanged("fileSuffix");
             }
         }
         private string _fileUrl;
         public string fileUrl
         {
             get { return _fileUrl; }
             set
             {
                 _fileUrl = value;
                  OnPropertyChanged("fileUrl");
             }
         }
         /// <summary>
         /// The upload, audit (adt*) and operation (opt*) times are nullable longs. Null means the
         /// step has no recorded time.
         /// </summary>
         private long ? _fileUploadTime;
         public long ? fileUploadTime
         {
             get { return _fileUploadTime; }
             set
             {
                 _fileUploadTime = value;
                  OnPropertyChanged("fileUploadTime");
             }
         }
         private int ? _fileUploadState;
         /// <summary>
         /// The upload state here and fileGenState below are set separately, and this class keeps
         /// no ordering or consistency between them.
         /// </summary>
         public int ? fileUploadState
         {
             get { return _fileUploadState; }
             set
             {
                 _fileUploadState = value;
                  OnPropertyChanged("fileUploadState");
             }
         }
         private long ? _fileUploadId;
         /// <summary>
         /// The uploader id and its organization id in fileUploadCoId are set one at a time, and
         /// nothing here ties them together.
         /// </summary>
         public long ? fileUploadId
         {
             get { return _fileUploadId; }
             set
             {
                 _fileUploadId = value;
                  OnPropertyChanged("fileUploadId");
             }
         }
         private long ? _fileUploadCoId;
         public long ? fileUploadCoId
         {
             get { return _fileUploadCoId; }
             set
             {
                 _fileUploadCoId = value;
                  OnPropertyChanged("fileUploadCoId");
             }
         }
         private int ? _fileGenState;
         public int ? fileGenState
         {
             get { return _fileGenState; }
             set
             {
                 _fileGenState = value;
                  OnPropertyChanged("fileGenState");
             }
         }
         /// <summary>
         /// sort is a string here, while it is an int in GpBidFileComposeGetBO. Sorting on it
         /// compares text, so "10" comes before "9".
         /// </summary>
         private string _sort;
         public string sort
         {
             get { return _sort; }
             set
             {
                 _sort = value;
                  OnPropertyChanged("sort");
             }
         }
         private int ? _state;
         /// <summary>
         /// Record state code for the node, stored without interpretation; callers give its values
         /// meaning.
         /// </summary>
         public int ? state
         {
             get { return _state; }
             set
             {
                 _state = value;
                  OnPropertyChanged("state");
             }
         }
         private long ? _adtId;
         /// <summary>
         /// adtId, adtCoId and adtTime are assigned one by one, so a reader may see some set and
         /// others still null.
         /// </summary>
         public long ? adtId
         {
             get { return _adtId; }
             set
             {
                 _adtId = value;
                  OnPropertyChanged("adtId");
             }
         }
         private long ? _adtCoId;
         public long ? adtCoId
         {
             get { return _adtCoId; }
             set
             {
                 _adtCoId = value;
                  OnPropertyChanged("adtCoId");
             }
         }
         private long ? _adtTime;
         public long ? adtTime
         {
             get { return _adtTime; }
             set
             {
                 _adtTime = value;
                  OnPropertyChanged("adtTime");
             }
         }
         private long ? _optId;
         /// <summary>
         /// The opt fields are separate from the adt fields, and updating one group does not touch
         /// the other.
         /// </summary>
         public long ? optId
         {
             get { return _optId; }
             set
             {
                 _optId = value;
                  OnPropertyChanged("optId");
             }
         }
         private long ? _optCoId;
         public long ? optCoId
         {
             get { return _optCoId; }
             set
             {
                 _optCoId = value;
                  OnPropertyChanged("optCoId");
             }
         }
         private long ? _optTime;
         public long ? optTime
         {
             get { return _optTime; }
             set
             {
                 _optTime = value;
                  OnPropertyChanged("optTime");
             }
         }
        /// <summary>
        /// Only assigning a new list raises "listModel". Changes to the items inside the list raise
        /// nothing. The list is null until it is assigned.
        /// </summary>
        private List<GpBidFileStructureQueryBO> _listModel;
        public List<GpBidFileStructureQueryBO> listModel
        {
            get { return _listModel; }
            // Reassigning the same list instance still raises "listModel", which is how a view can
            // be made to re-read children after editing the list in place.
            set { _listModel = value;
            OnPropertyChanged("listModel");
            }
        }
        /// <summary>
        /// Null until a view subscribes; setters called before then store their value without
        /// notifying anyone.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the event is null, so it must be tested before it is raised.
        /// </summary>
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            if(this.PropertyChanged!=null){
                // The sender is this node and the argument carries only the property name, so a
                // handler must read the new value back from the node itself.
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
