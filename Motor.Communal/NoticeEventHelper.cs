/*
 * Relays notifications between parent and child windows through one shared instance, plus static
 * hooks for showing, closing and querying a modal window and for replacing document text fields.
 * Parent and child messages travel as NoticeEventArgs on two instance events. The On… methods
 * raise these events by invoking each subscriber in turn, with the helper as sender, and the
 * Clear… methods detach all subscribers at once. The static events are raised by static methods
 * that call the delegate directly, so nothing happens when no handler is attached.
 */
using System;
namespace Motor.Communal
{
    /// <summary>
    /// 公告消息资源
    /// </summary>
    public class NoticeEventHelper
    {
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly NoticeEventHelper Instance = new NoticeEventHelper();
        /// <summary>
        /// 父窗体 通知事件
        /// </summary>
        public event System.EventHandler<NoticeEventArgs> NoticeParent = null;
        /// <summary>
        /// 子窗体 通知事件
        /// </summary>
        public event System.EventHandler<NoticeEventArgs> NoticeChild = null;

        #region 父窗体通知
        /// <summary>
        /// 父窗体 通知子窗体
        /// </summary>
        /// <param name="args"></param>
        public void OnNoticeParent(NoticeEventArgs args)
        {
            // With no subscribers the event field is null and the call does nothing.
            if (NoticeParent != null)
            {
                // GetInvocationList takes a snapshot, so a handler that adds or removes
                // subscribers during this loop only affects the next raise.
                foreach (var item in NoticeParent.GetInvocationList())
                {
                    if (item == null)
                        continue;
                    // DynamicInvoke wraps any exception a handler throws in a
                    // TargetInvocationException, and that exception leaves the loop, so later
                    // handlers are not called.
                    item.DynamicInvoke(new object[] { this, args });
                }
            }
        }
        /// <summary>
        /// 清楚父窗体 通知 子窗体 绑定的方法
        /// </summary>
        public void ClearNoticeParentBind()
        {
            if (NoticeParent == null)
                return;
            foreach (var item in NoticeParent.GetInvocationList())
            {
                if (item != null)
                {
                    // Removing inside the loop is allowed because the loop walks the snapshot
                    // array, not the live delegate.
                    NoticeParent -= (System.EventHandler<NoticeEventArgs>)item;
                }
            }
            // Inside the class the event name refers to its backing delegate field, so this
            // assignment drops anything still attached.
            NoticeParent = null;
        }
        #endregion
        #region 子窗体通知
        /// <summary>
        /// 子窗体 通知父窗体
        /// </summary>
        /// <param name="args"></param>
        public void OnNoticeChild(NoticeEventArgs args)
        {
            if (NoticeChild != null)
            {
                foreach (var item in NoticeChild.GetInvocationList())
                {
                    if (item == null)
                        continue;
                    // Works like the parent notice: the sender is the helper itself, args pass
                    // through unchanged, and a throwing handler ends the loop.
                    item.DynamicInvoke(new object[] { this, args });
                }
            }
        }
        /// <summary>
        /// 清楚子窗体 通知 父窗体 绑定的方法
        /// </summary>
        public void ClearNoticeChildBind()
        {
            if (NoticeChild == null)
                return;
            foreach (var item in NoticeChild.GetInvocationList())
            {
                if (item != null)
                {
                    NoticeChild -= (System.EventHandler<NoticeEventArgs>)item;
                }
            }
            NoticeChild = null;
        }
        /// <summary>
        /// 显示Window为模态
        /// </summary>
        public static event EvnetHandelModalWindowShow ModalWindowShow;
        public static void WindowsModalAysn(object elementControl, string title)
        {
            if (ModalWindowShow != null)
            {
                // A multicast delegate, so every attached handler runs in subscription order with
                // the same control and title.
                ModalWindowShow(elementControl, title);
            }
        }
        /// <summary>
        /// 关闭模态弹出框
        /// </summary>
        public static event EvnetHandelModalWindowClose ModalWindowClose;
        /// <summary>
        /// 关闭
        /// </summary>
        public static void WindowsModalCloseAysn()
        {
            if (ModalWindowClose != null)
            {
                ModalWindowClose();
            }
        }
        /// <summary>
        /// 设置模态窗口可以关闭
        /// </summary>
        public static event EvnetHandelModalWindowQuery ModalWindowQuery;
        public static void WindowsModalQueryAysn()
        {
            if (ModalWindowQuery != null)
            {
                ModalWindowQuery();
            }
        }

        /// <summary>
        /// Signatures of the modal hooks: show takes the content object and a title, while close
        /// and query take nothing.
        /// </summary>
        public delegate void EvnetHandelModalWindowShow(object elementControl, string title);
        public delegate void EvnetHandelModalWindowClose();
        public delegate void EvnetHandelModalWindowQuery();
        #endregion

        public delegate void EventHandleWordDocument(object obj);
        /// <summary>
        /// 替换文本域事件
        /// </summary>
        public static event EventHandleWordDocument WordDocument;
        public static void WordDocumentAsyn(object obj)
        {
            if (WordDocument != null)
            {
                // The object is passed through untouched; its meaning is decided entirely by the
                // handler.
                WordDocument(obj);
            }
        }
    }

    /// <summary>
    /// 通知参数
    /// </summary>
    public class NoticeEventArgs : System.EventArgs
    {
        /// <summary>
        /// 通知类型
        /// </summary>
        public string EventType { set; get; }
        /// <summary>
        /// 传递参数
        /// </summary>
        public string Param { set; get; }
        /// <summary>
        /// 通知数据
        /// </summary>
        public object Data { set; get; }
    }
}
