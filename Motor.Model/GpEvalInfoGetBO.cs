/*
 * Node of a tree of named items. Each node holds its own ids, seal and page numbers and a list of
 * child nodes of the same type, so a whole tree can be built and bound. parentId and children are
 * independent: nothing here sets a child's parentId to the node that holds it.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Motor.Model
{
   public class GpEvalInfoGetBO: INotifyPropertyChanged
    {
         private long ? _gseiId;
         public long ? gseiId
         {
             get { return _gseiId; }
             set
             {
                 _gseiId = value;
                  OnPropertyChanged("gseiId");
             }
         }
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
         private string _gseiName;
         public string gseiName
         {
             get { return _gseiName; }
             set
             {
                 _gseiName = value;
                  OnPropertyChanged("gseiName");
             }
         }
         private int ? _sealNo;
         public int ? sealNo
         {
             get { return _sealNo; }
             set
             {
                 _sealNo = value;
                  OnPropertyChanged("sealNo");
             }
         }
         private int ? _pageNumber;
         public int ? pageNumber
         {
             get { return _pageNumber; }
             set
             {
                 _pageNumber = value;
                  OnPropertyChanged("pageNumber");
             }
         }
        /// <summary>
        /// Replacing the list raises PropertyChanged, but adding or removing items does not, since
        /// List&lt;T&gt; has no change events. The field is null until it is assigned, so code that
        /// walks the tree must check it before recursing.
        /// </summary>
        private List<GpEvalInfoGetBO> _children;
        public List<GpEvalInfoGetBO> children
        {
            get { return _children; }
            set {_children=value;
            OnPropertyChanged("children");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            if(this.PropertyChanged!=null){
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
    }
}
