/*
 * Copies string-keyed C# dictionaries into new java.util.HashMap objects through Unity's Android
 * bridge, and reads such a map back into a dictionary of strings. Both public builders hand off to
 * one generic helper, so a string-valued and an object-valued dictionary take the same path. The
 * reverse walks the map's key set with its iterator and asks get for each key.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SydaTec
{
    /// <summary>
    /// Converts C# dictionaries to java.util.HashMap objects for the Java side, and back.
    /// </summary>
    public static class CSharpUtil
    {
        public static AndroidJavaObject getHashMapFromDictionary(Dictionary<string, string> dictionary)
        {
            return getHashMap(dictionary);
        }

        public static AndroidJavaObject getHashMapFromDictionaryObject(Dictionary<string, object> dictionary)
        {
            return getHashMap(dictionary);
        }

        static AndroidJavaObject getHashMap<T>(Dictionary<string, T> dictionary)
        {
            // Each call makes a fresh map, so what the Java side receives holds exactly the
            // dictionary's entries; an empty dictionary gives an empty map.
            AndroidJavaObject hashMap = new AndroidJavaObject("java.util.HashMap");
            foreach (KeyValuePair<string, T> entry in dictionary)
            {
                // put gives back the key's previous value, which is read and dropped; dictionary
                // keys are unique, so each put adds a new entry.
                hashMap.Call<AndroidJavaObject>("put", entry.Key, entry.Value);
            }
            return hashMap;
        }

        /// <summary>
        /// Reads every key of the map through its key set's iterator.
        /// </summary>
        public static Dictionary<string, string> getDictionaryFromHashMap(AndroidJavaObject hashMap)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            AndroidJavaObject iterator = hashMap.Call<AndroidJavaObject>("keySet").Call<AndroidJavaObject>("iterator");
            while (iterator.Call<bool>("hasNext"))
            {
                string key = iterator.Call<string>("next");
                // Indexer assignment, not Add, so a key met twice overwrites rather than throws;
                // each value is read back as a Java string.
                dictionary[key] = hashMap.Call<string>("get", key);
            }
            return dictionary;
        }
    }
}
