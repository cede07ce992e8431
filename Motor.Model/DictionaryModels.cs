/*
 * Same triple as DictionaryModel but with a nullable short Key, so the key can be null or any
 * short value; it raises no change notification.
 */
using System;
namespace Motor.Model
{
    [Serializable]
    public class DictionaryModels
    {
        private short ? _Key;
        public short ? Key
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
