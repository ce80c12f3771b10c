/*
 * Turns an int-to-string dictionary, such as the label dictionaries in Util and Crypt, into a list
 * of id/text pairs. ToString returns the text, so anything that displays an object through
 * ToString shows the label while the id travels with it.
 */
using System.Collections.Generic;

namespace RCPUtil
{
    public class DictionaryObject
    {
        private int _objectId;
        private string _objectValue;

        public int ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
        
        public string ObjectValue
        {
            get { return _objectValue; }
            set { _objectValue = value; }
        }

        public DictionaryObject(int objectId, string objectValue)
        {
            _objectId = objectId;
            _objectValue = objectValue;
        }

        public override string ToString()
        {
            return _objectValue;
        }
    }

    public class DictionaryList : List<DictionaryObject>
    {
        /// <summary>
        /// Items follow the dictionary's enumeration order.
        /// </summary>
        public DictionaryList(Dictionary<int, string> dictionary)
        {
            foreach (var keyValuePair in dictionary)
            {
                Add(new DictionaryObject(keyValuePair.Key, keyValuePair.Value));
            }
        }
    }
}
