/*
 * Loan debt entity whose loan parameters live in the inherited nullable numeric columns
 * KolumnaFloat3 to KolumnaFloat14, and whose repayment schedule lives as XML in KolumnaString3.
 * Enum-valued properties are stored as their integer value. Each getter supplies a default when
 * its column is empty. Harmonogram is deserialized on first read and cached, and its setter
 * replaces the cached contents and serializes them back.
 */
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.Wspolne;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOszczednoscKredyt : vOszczednoscDlug
    {
        #region kredyty

        /// <summary>
        /// An empty column reads as 1 period. The (int) cast truncates, so a stored 2.7 reads as 2.
        /// If the column is empty, assigning 1 still counts as a change, so 1 is stored and
        /// PropertyChanged is raised.
        /// </summary>
        public int OkresKredytu
        {
            get => (int) (KolumnaFloat3 ?? 1);
            set
            {
                if (KolumnaFloat3 != value)
                {
                    KolumnaFloat3 = value;
                    onPropertyChanged(nameof(OkresKredytu));
                }
            }
        }

        /// <summary>
        /// An empty column reads as Rok. In the setter an empty column is compared as 1, so
        /// assigning a value whose integer is 1 stores nothing and raises no event.
        /// </summary>
        public JednostkaOkresuKredytu JednostkaOkresuKredytu
        {
            get => KolumnaFloat4.HasValue ? (JednostkaOkresuKredytu) (int) KolumnaFloat4.Value : JednostkaOkresuKredytu.Rok;
            set
            {
                if ((int) (KolumnaFloat4 ?? 1) != (int) value)
                {
                    KolumnaFloat4 = (int) value;
                    onPropertyChanged(nameof(JednostkaOkresuKredytu));
                }
            }
        }

        /// <summary>
        /// An empty column reads as Rowne. The setter compares an empty column as 0, so assigning a
        /// value whose integer is 0 leaves the column empty.
        /// </summary>
        public RodzajRatKredytu RodzajRatKredytu
        {
            get => KolumnaFloat5.HasValue ? (RodzajRatKredytu) (int) KolumnaFloat5.Value : RodzajRatKredytu.Rowne;
            set
            {
                if ((int) (KolumnaFloat5 ?? 0) != (int) value)
                {
                    KolumnaFloat5 = (int) value;
                    onPropertyChanged(nameof(RodzajRatKredytu));
                }
            }
        }

        /// <summary>
        /// The annual rate is read as 0 while the column is empty.
        /// </summary>
        public decimal OprocentowanieWSkaliRoku
        {
            get => KolumnaFloat6 ?? 0.0m;
            set
            {
                if (KolumnaFloat6 != value)
                {
                    KolumnaFloat6 = value;
                    onPropertyChanged(nameof(OprocentowanieWSkaliRoku));
                }
            }
        }

        /// <summary>
        /// Until a value is stored, this reads as the inherited KwotaCalegoDlugu. The setter
        /// compares with the raw column, not with that fallback, so on an empty column assigning
        /// the same amount still stores it and notifies.
        /// </summary>
        public decimal KwotaDoSplatyZOdsetkami
        {
            get => KolumnaFloat7 ?? KwotaCalegoDlugu;
            set
            {
                if (KolumnaFloat7 != value)
                {
                    KolumnaFloat7 = value;
                    onPropertyChanged(nameof(KwotaDoSplatyZOdsetkami));
                }
            }
        }

        /// <summary>
        /// An empty column reads as Pomin and is compared as 0 in the setter.
        /// </summary>
        public ProwizjaKredytu ProwizjaKredytu
        {
            get => KolumnaFloat8.HasValue ? (ProwizjaKredytu) (int) KolumnaFloat8.Value : ProwizjaKredytu.Pomin;
            set
            {
                if ((int) (KolumnaFloat8 ?? 0) != (int) value)
                {
                    KolumnaFloat8 = (int) value;
                    onPropertyChanged(nameof(ProwizjaKredytu));
                }
            }
        }

        public decimal KwotaProwizji
        {
            get => KolumnaFloat9 ?? 0.0m;
            set
            {
                if (KolumnaFloat9 != value)
                {
                    KolumnaFloat9 = value;
                    onPropertyChanged(nameof(KwotaProwizji));
                }
            }
        }

        /// <summary>
        /// The insurance amounts here and below read as 0 while their columns are empty.
        /// </summary>
        public decimal UbezpieczenieNaZycie
        {
            get => KolumnaFloat10 ?? 0.0m;
            set
            {
                if (KolumnaFloat10 != value)
                {
                    KolumnaFloat10 = value;
                    onPropertyChanged(nameof(UbezpieczenieNaZycie));
                }
            }
        }

        public decimal UbezpieczenieNaWypadekChoroby
        {
            get => KolumnaFloat11 ?? 0.0m;
            set
            {
                if (KolumnaFloat11 != value)
                {
                    KolumnaFloat11 = value;
                    onPropertyChanged(nameof(UbezpieczenieNaWypadekChoroby));
                }
            }
        }

        public decimal UbezpieczenieOdUtratyPracy
        {
            get => KolumnaFloat12 ?? 0.0m;
            set
            {
                if (KolumnaFloat12 != value)
                {
                    KolumnaFloat12 = value;
                    onPropertyChanged(nameof(UbezpieczenieOdUtratyPracy));
                }
            }
        }

        public decimal UbezpieczenieOdNastepstwNW
        {
            get => KolumnaFloat13 ?? 0.0m;
            set
            {
                if (KolumnaFloat13 != value)
                {
                    KolumnaFloat13 = value;
                    onPropertyChanged(nameof(UbezpieczenieOdNastepstwNW));
                }
            }
        }

        /// <summary>
        /// This works like KwotaDoSplatyZOdsetkami, but uses KolumnaFloat14 and falls back to
        /// KwotaCalegoDlugu.
        /// </summary>
        public decimal KwotaCalegoDluguZOdsetkami
        {
            get => KolumnaFloat14 ?? KwotaCalegoDlugu;
            set
            {
                if (KolumnaFloat14 != value)
                {
                    KolumnaFloat14 = value;
                    onPropertyChanged(nameof(KwotaCalegoDluguZOdsetkami));
                }
            }
        }


        /// <summary>
        /// Cached schedule. Null means KolumnaString3 has not been parsed yet.
        /// </summary>
        private List<RataKredytu> harmonogram;

        public List<RataKredytu> Harmonogram
        {
            get
            {
                // The first read parses KolumnaString3, turns a null result into an empty list and
                // sorts it by Numer. Later reads return the same instance, so in-place edits reach
                // KolumnaString3 only when the setter is called.
                if (harmonogram == null)
                {
                    var temp = XMLSerializer.Deserializuj<List<RataKredytu>>(KolumnaString3);

                    harmonogram = (temp ?? new List<RataKredytu>()).OrderBy(o => o.Numer).ToList();
                }

                return harmonogram;
            }
            set
            {
                // The input is copied first because value may be the cached list itself, and Clear
                // would empty it before AddRange runs. The existing instance is refilled, not
                // replaced, so callers holding it see the new rows. A null value yields an empty
                // schedule. The rows are not sorted here and no PropertyChanged is raised.
                var kopia = value?.ToList();

                if (harmonogram != null)
                    harmonogram.Clear();
                else harmonogram = new List<RataKredytu>();

                if (kopia != null)
                {
                    harmonogram.AddRange(kopia);
                }

                KolumnaString3 = XMLSerializer.Serializuj(harmonogram);
            }
        }
        #endregion
    }
}
