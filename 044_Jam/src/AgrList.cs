/*
 * Keeps running integer statistics grouped by name. AgrList finds an AgrTot by exact,
 * case-sensitive name, creates one on first use, and passes each value to it. AgrTot tracks count,
 * sum, minimum and maximum, and returns 0 for average, minimum and maximum while it holds no
 * value. The list keeps insertion order and can be enumerated by a caller that reports the totals.
 * Clear drops every accumulator, so the next period starts empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jam
{
    class AgrTot
    {
        public AgrTot(string cName)
        {
            Name = cName;
            // These starting values make the first AddVal set both bounds; after AddVal(5) the
            // minimum and maximum are both 5.
            _Min = int.MaxValue;
            _Max = int.MinValue;
            Nbe = 0;
            Tot = 0;
        }

        public void AddVal(int Val)
        {
            Nbe++;
            if (Val > _Max) _Max = Val;
            if (Val < _Min) _Min = Val;
            Tot += Val;
        }

        public int GetAverage()
        {
            if (Nbe == 0) return 0;
            // Integer division truncates toward zero: values 1 and 2 give Tot 3 and Nbe 2, so the
            // average is 1.
            return Tot / Nbe;
        }

        public int GetMax()
        {
            if (Nbe == 0) return 0;
            return _Max;
        }

        public int GetMin()
        {
            if (Nbe == 0) return 0;
            return _Min;
        }

        public void Dump()
        {
            Program.WriteLine("________________________________");
            Program.WriteLine("Title {0}", Name);
            Program.WriteLine("Nbe   {0}", Nbe);
            Program.WriteLine("Tot   {0}", Tot);
            Program.WriteLine("Max   {0}", GetMax());
            Program.WriteLine("Min   {0}", GetMin());
        }


        public string Name
        {
            get;
            set;
        }
        public int Tot
        {
            get;
            set;
        }
        public int Nbe
        {
            get;
            set;
        }

        int _Min
        {
            get;
            set;
        }
        int _Max
        {
            get;
            set;
        }

    }

    class AgrList
    {
        List<AgrTot> _List;

        public AgrList()
        {
            _List = new List<AgrTot>();
        }

        public void AddVal(string Name, int Val)
        {
            // Linear search, so each add takes time proportional to the number of distinct names
            // already held.
            AgrTot h = _List.Find(
                delegate (AgrTot match)
                {
                    return (match.Name == Name);
                }
            );
            if (h == null)
            {
                h = new AgrTot(Name);
                _List.Add(h);
            }
            h.AddVal(Val);
        }

        public int Count()
        {
            return _List.Count;
        }

        public void Clear()
        {
            _List.Clear();
        }

        public void Dump()
        {
            Program.WriteLine("Dump the {0} items of the list", _List.Count);
            foreach (var item in _List)
            {
                item.Dump();
            }
        }

        public IEnumerator<AgrTot> GetEnumerator()
        {
            return _List.GetEnumerator();
        }
    }
}
