/*
 * Declares an exception type in the System namespace whose message constructor appends an entry to
 * Error.log. Each entry records the time, the logged-in user's acId or unknown, and the message,
 * and ends with a separator line. GetInstance creates one shared instance on first use through the
 * parameterless constructor, which writes nothing, so callers can log any exception through
 * WriteError(Exception).
 */
using System;
using System.IO;
using Motor.Communal;

namespace System
{
    public class HandleException : Exception
    {
        private static HandleException uniqueInstance = null;
        public static HandleException GetInstance()
        {
            if (uniqueInstance == null)
            {
                uniqueInstance = new HandleException();
            }
            return uniqueInstance;
        }
        public HandleException() { }
        public HandleException(string message)
            : base(message)
        {
            // Logging happens at construction, so each new HandleException(message) adds an entry
            // even if it is never thrown.
            WriteError();
        }
        public override string Message
        {
            get
            {
                return base.Message;
            }
        }

        public void WriteError()
        {
            // These constructors set no inner exception, so GetBaseException returns this instance
            // and its own message is logged.
            Exception exception = base.GetBaseException();
            String strlog = "异常信息：\r\n";
            strlog = strlog + "时间：" + DateTime.Now + "\r\n";
            // Before sign-in userLogin is null, and the user is then recorded as unknown.
            if (CommonAttributes.userLogin == null)
            {
                strlog = strlog + "用户：未知\r\n";
            }
            else
            {
                strlog = strlog + "用户：" + CommonAttributes.userLogin.user.acId + "\r\n";
            }
            strlog = strlog + "错误：" + exception.Message + "\r\n";
            strlog = strlog + "=================================================================================================";
            // The relative file name resolves against the current directory, and true opens the
            // file in append mode so earlier entries stay.
            StreamWriter sw = new StreamWriter("Error.log", true);
            sw.WriteLine(strlog);
            sw.Close();
        }
        public void WriteError(Exception exception)
        {
            String strlog = "异常信息：\r\n";
            strlog = strlog + "时间：" + DateTime.Now + "\r\n";
            if (CommonAttributes.userLogin == null)
            {
                strlog = strlog + "用户：未知\r\n";
            }
            else
            {
                strlog = strlog + "用户：" + CommonAttributes.userLogin.user.acId + "\r\n";
            }
            strlog = strlog + "错误：" + exception.Message + "\r\n";
            strlog = strlog + "=================================================================================================";
            StreamWriter sw = new StreamWriter("Error.log", true);
            sw.WriteLine(strlog);

            sw.Close();
        }
    }
}
