// Stand-in for the engine's list of validation messages (Verif): what a command refused.
using System.Collections.Generic;

namespace obsaNexEngine
{
    public partial class EngineVerif : obsaNex.Verif
    {
        public const int TypeError = 0;
        public const int TypeWarning = 1;

        private readonly List<KeyValuePair<int, string>> mEntries = new List<KeyValuePair<int, string>>();
        private readonly List<int> mTypes = new List<int>();

        public void Add(int pType, int pCode, string pDesc)
        {
            mEntries.Add(new KeyValuePair<int, string>(pCode, pDesc));
            mTypes.Add(pType);
        }

        public int Errors
        {
            get { return mTypes.FindAll(t => t == TypeError).Count; }
        }

        public int Warnings
        {
            get { return mTypes.FindAll(t => t == TypeWarning).Count; }
        }

        public int Total
        {
            get { return mEntries.Count; }
        }

        // Entries are numbered from 1 to Total.
        public int Code(int Index)
        {
            return mEntries[Index - 1].Key;
        }

        public string Desc(int Index)
        {
            return mEntries[Index - 1].Value;
        }

        public int type(int Index)
        {
            return mTypes[Index - 1];
        }

        public void Reset()
        {
            mEntries.Clear();
            mTypes.Clear();
        }
    }
}
