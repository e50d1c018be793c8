/*
 * Tags a class or struct with a from and to byte position.
 */
using System;

namespace WinLohnBrowser
{
    /// <summary>
    /// Derived types don't inherit this tag, and each type allows only one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
    class EncryptionAttribute : Attribute
    {
        public int BytePosFrom;
        public int BytePosTo;
        public EncryptionAttribute(int bytePosFrom, int bytePosTo)
        {
            BytePosFrom = bytePosFrom;
            BytePosTo = bytePosTo;
        }
    }
}
