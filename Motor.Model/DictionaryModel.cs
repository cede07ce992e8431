/*
 * Plain serializable triple of a string Key, a KeyValue and a Code; it raises no change
 * notification, so bound views will not see later edits.
 */
using System;
namespace Motor.Model
{
    [Serializable]
    public class DictionaryModel
    {
        private string _Key;
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }
        private string _KeyValue;
        public string KeyValue
        {
            get { return _KeyValue; }
            set { _KeyValue = value; }
        }

        private string _Code;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
    }
}
