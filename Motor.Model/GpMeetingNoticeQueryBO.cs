/*
 * Bindable object holding a nullable id, a code, a second id, free text and a short state. Each
 * setter stores its value and raises PropertyChanged under the property's name.
 */
using System.ComponentModel;

namespace Motor.Model
{
    /// <summary>
    /// 现场踏勘通知查询对象类
    /// </summary>
public class GpMeetingNoticeQueryBO : INotifyPropertyChanged
    {
    /// <summary>
    /// Declared before the fields, but declaration order has no effect; the event stays null until
    /// a handler is attached, and OnPropertyChanged checks for that.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// 设置属性反应变化
    /// </summary>
    /// <param name="propertyChangedName">更新属性字符串</param>
        protected internal virtual void OnPropertyChanged(string propertyChangedName){
            if(this.PropertyChanged!=null){
                this.PropertyChanged(this,new PropertyChangedEventArgs(propertyChangedName));
            }
        }
         /// <summary>
         ///通知Id
         /// </summary>
         private long ? _gmnId;
         /// <summary>
         /// The event is raised after the store, so handlers read the new value; assigning an equal
         /// value still raises it.
         /// </summary>
         public long ? gmnId
         {
             get { return _gmnId; }
             set
             {
                 _gmnId = value;
                  OnPropertyChanged("gmnId");
             }
         }
        /// <summary>
        /// 通知编号
        /// </summary>
         private string _gmnCode;
         public string gmnCode
         {
             get { return _gmnCode; }
             set
             {
                 _gmnCode = value;
                  OnPropertyChanged("gmnCode");
             }
         }
         /// <summary>
         /// 标段ID
         /// </summary>
         private long ? _gtbId;
         public long ? gtbId
         {
             get { return _gtbId; }
             set
             {
                 _gtbId = value;
                  OnPropertyChanged("gtbId");
             }
         }
        /// <summary>
        /// 内容
        /// </summary>
         private string _content;
         /// <summary>
         /// Free text with no length or null check; a null value is stored as it is.
         /// </summary>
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
        /// 状态
        /// </summary>
         private short ? _state;
         /// <summary>
         /// Nullable short with no allowed values defined here; any short is accepted.
         /// </summary>
         public short ? state
         {
             get { return _state; }
             set
             {
                 _state = value;
                  OnPropertyChanged("state");
             }
         }
    }
}
