/*
 * Wraps System.Version so program versions can be parsed from text, cloned, sorted and compared
 * with operators. The constructor keeps only the text before any '+' and parses it only when it
 * has at least four dot-separated parts; anything else becomes an empty Version. Comparisons and
 * equality delegate to the wrapped Version.
 */
using System;


namespace DralaVel.Wspolne.Aktualizacje
{
    public class WersjaProgramu: ICloneable, IComparable, IComparable<WersjaProgramu>, IEquatable<WersjaProgramu>
    {
        private readonly Version version;
        private readonly string _wersja;

        public int Major => version.Major;
        public int Minor => version.Minor;
        public int Build => version.Build;
        public int Revision => version.Revision;
        public string Wersja => $"{Major}.{Minor}.{Build}.{Revision}";    
        public WersjaProgramu(string wersja)
        {
            // Wersja produktu z kompilacji ma po '+' znacznik źródeł (np. 2.0.0.0+83eb57b): liczy się część przed nim.
            wersja = wersja?.Split('+')[0];
            _wersja = wersja;
            // Null, empty or fewer than four parts give new Version(), whose Build and Revision
            // are -1. For example, "1.2.3" makes Wersja read 0.0.-1.-1 rather than 1.2.3.
            if (!string.IsNullOrEmpty(wersja) && wersja.Split('.').Length > 3)
                this.version = new Version(wersja);
            else
                this.version = new Version();
        }
        public object Clone()
        {
            // Rebuilds from the stored text, already stripped of its '+' suffix, so the clone
            // holds an equal version.
            return new WersjaProgramu(_wersja);
        }
        public int CompareTo(object obj)
        {
            // A null argument sorts before any instance.
            if (obj == null) return 1;
            WersjaProgramu otherWersjaProgramu = obj as WersjaProgramu;
            if (otherWersjaProgramu != null)
                return version.CompareTo(otherWersjaProgramu.version);
            else
                throw new ArgumentException(string.Format("Object is not a {0}", "WersjaProgramu"));
        }
        public int CompareTo(WersjaProgramu other)
        {
            if (other == null) return 1;
            return version.CompareTo(other.version);
        }
        public bool Equals(WersjaProgramu other)
        {
            if (other == null) return false;
            return version.Equals(other.version);
        }
        /// <summary>
        /// Operatory porównania dla wersji
        /// </summary>
        public static bool operator > (WersjaProgramu operand1, WersjaProgramu operand2) 
            => operand1.version > operand2.version;
        public static bool operator < (WersjaProgramu operand1, WersjaProgramu operand2) 
            => operand1.version < operand2.version;
        public static bool operator >= (WersjaProgramu operand1, WersjaProgramu operand2) 
            => operand1.version >= operand2.version;
        public static bool operator <= (WersjaProgramu operand1, WersjaProgramu operand2) 
            => operand1.version <= operand2.version;    
    }
}
