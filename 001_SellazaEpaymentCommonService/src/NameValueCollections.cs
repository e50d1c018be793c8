/*
 * Adds dictionary-style lookups to NameValueCollection, so collections such as AppSettings can be
 * read into string, int or bool variables with a success flag.
 */
using System;
using System.Collections.Specialized;
using System.Linq;

using Sellaza.Epayment.DotNetExtensions;

namespace Sellaza.Epayment.Common.Service {
    public static class NameValueCollections {
        public static bool ContainsKey(this NameValueCollection nameValueCollection, string key) {
            // AllKeys with LINQ Contains compares keys ordinally, so "Key" and "key" differ even
            // when the collection itself was created case-insensitive.
            return nameValueCollection.AllKeys.Contains(key);
        }

        public static bool TryGetValue(this NameValueCollection nameValueCollection, string key, ref string value) {
            if (ContainsKey(nameValueCollection, key)) {
                value = nameValueCollection[key];
                return true;
            }
            else {
                // A missing key sets value to null, while the int and bool overloads leave value
                // untouched.
                value = null;
                return false;
            }
        }

        public static bool TryGetValue(this NameValueCollection nameValueCollection, string key, ref int value) {
            if (ContainsKey(nameValueCollection, key)) {
                var v = nameValueCollection[key];
                return Ints.TryParse(v, ref value);
            } else
                return false;
        }

        public static bool TryGetValue(this NameValueCollection nameValueCollection, string key, ref bool value) {
            if (ContainsKey(nameValueCollection, key)) {
                var v = nameValueCollection[key];
                return Sellaza.Epayment.DotNetExtensions.Bools.TryParse(v, ref value);
            } else
                return false;
        }
    }
}
