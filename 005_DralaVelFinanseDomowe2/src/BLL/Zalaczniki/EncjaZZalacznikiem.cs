/*
 * Wraps a database entity that carries an attachment and gives a uniform view of it: the
 * attachment path, the kind of entity, its key and a representative date. The public constructor
 * casts the given object to the Encja base class and stores it, and every other member reads from
 * that stored entity. TypEncji turns the runtime type into an enum value, and Data and IdEncji
 * switch on that value to pick a per-type property, so supporting another entity type needs a
 * branch in all three. The display name of the attachment file is computed lazily and cached until
 * Zalacznik is assigned again.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;

namespace DralaVel.FinanseDomowe2.BLL.Zalaczniki
{
	public class EncjaZZalacznikiem : FinanseDomowe2.Interfejsy.IZalacznik
	{
		/// <summary>
		/// Cache for the display file name. Null means it has not been computed yet, and the
		/// Zalacznik setter clears it.
		/// </summary>
		private string nazwaPlikuZalacznikaWyswietlana;

		/// <summary>
		/// Reads and writes go straight through to the wrapped entity cast to IZalacznik. If Encja
		/// is null or does not implement the interface, the cast yields null and the access throws
		/// NullReferenceException.
		/// </summary>
		public string Zalacznik
		{
			get
			{
				return (this.Encja as FinanseDomowe2.Interfejsy.IZalacznik).Zalacznik;
			}
			set
			{
				(this.Encja as FinanseDomowe2.Interfejsy.IZalacznik).Zalacznik = value;

				// Clearing the cache makes the next read of NazwaPlikuZalacznikaWyswietlana
				// recompute the name from the new path instead of returning the one for the old
				// path.
				this.nazwaPlikuZalacznikaWyswietlana = null;
			}
		}

		/// <summary>
		/// Classifies the wrapped entity by its runtime type and returns null when there is no
		/// entity. An is test also matches derived types, so the first matching check in this chain
		/// wins.
		/// </summary>
		public EncjaPowiazanaZZalacznikiem? TypEncji
        {
            get
            {
                if (this.Encja != null)
                {
                    if (this.Encja is Wydatek)
                    {
                        return EncjaPowiazanaZZalacznikiem.Wydatek;
                    }
                    else if (this.Encja is Przychod)
                    {
                        return EncjaPowiazanaZZalacznikiem.Przychod;
                    }
                    else if (this.Encja is Paragon)
                    {
                        return EncjaPowiazanaZZalacznikiem.Paragon;
                    }
                    else if (this.Encja is vDlug)
                    {
                        return EncjaPowiazanaZZalacznikiem.Dlug;
                    }
                    else if (this.Encja is HistoriaPrzelewowOszczednosci)
                    {
                        return EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci;
                    }
                    else if (this.Encja is Wierzytelnosc)
                    {
                        return EncjaPowiazanaZZalacznikiem.Wierzytelnosc;
                    }
                    else if (this.Encja is Pojazd)
                    {
                        return EncjaPowiazanaZZalacznikiem.Pojazd;
                    }
                    else if (this.Encja is PojazdSerwis)
                    {
                        return EncjaPowiazanaZZalacznikiem.PojazdSerwis;
                    }
                    else if (this.Encja is PojazdUbezpieczenie)
                    {
                        return EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie;
                    }
                    else if (this.Encja is PojazdPrzeglad)
                    {
                        return EncjaPowiazanaZZalacznikiem.PojazdPrzeglad;
                    }
                    else if (this.Encja is Nieruchomosc)
                    {
                        return EncjaPowiazanaZZalacznikiem.Nieruchomosc;
                    }
                    else if (this.Encja is NieruchomoscInwentarz)
                    {
                        return EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz;
                    }
                    else if (this.Encja is NieruchomoscRemont)
                    {
                        return EncjaPowiazanaZZalacznikiem.NieruchomoscRemont;
                    }
                    else if (this.Encja is NieruchomoscUbezpieczenie)
                    {
                        return EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie;
                    }
                    else if (this.Encja is Dokument)
                    {
                        return EncjaPowiazanaZZalacznikiem.Dokument;
                    }
                    else
                    {
                        // Any entity type outside the list throws rather than falling back to a
                        // default kind.
                        throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z załącznikiem '{this.Encja.GetType()}'");
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Picks a date per entity kind. Several kinds prefer a domain date and fall back to
        /// DataDodania when it is null. For example, a Paragon whose DataZakupu is null returns its
        /// DataDodania. Inspections use DataDo, and insurance uses DataOd.
        /// </summary>
        public DateTime? Data
        {
            get
            {
                switch (this.TypEncji)
                {
                    // A null kind means no wrapped entity, so there is no date.
                    case null: return null;
                    case EncjaPowiazanaZZalacznikiem.Wydatek: return (this.Encja as Wydatek).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.Przychod: return (this.Encja as Przychod).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.Paragon: return (this.Encja as Paragon).DataZakupu ?? (this.Encja as Paragon).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.Dlug: return (this.Encja as vDlug).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci: return (this.Encja as HistoriaPrzelewowOszczednosci).DataPrzelewu;
                    case EncjaPowiazanaZZalacznikiem.Wierzytelnosc: return (this.Encja as Wierzytelnosc).DataPozyczenia ?? (this.Encja as Wierzytelnosc).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.Pojazd: return (this.Encja as Pojazd).DataZakupu ?? (this.Encja as Pojazd).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.PojazdSerwis: return (this.Encja as PojazdSerwis).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie: return (this.Encja as PojazdUbezpieczenie).DataOd ?? (this.Encja as PojazdUbezpieczenie).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.PojazdPrzeglad: return (this.Encja as PojazdPrzeglad).DataDo ?? (this.Encja as PojazdPrzeglad).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.Nieruchomosc: return (this.Encja as Nieruchomosc).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie: return (this.Encja as NieruchomoscUbezpieczenie).DataOd ?? (this.Encja as NieruchomoscUbezpieczenie).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.NieruchomoscRemont: return (this.Encja as NieruchomoscRemont).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz: return (this.Encja as NieruchomoscInwentarz).DataZakupu ?? (this.Encja as NieruchomoscInwentarz).DataDodania;
                    case EncjaPowiazanaZZalacznikiem.Dokument: return (this.Encja as Dokument).DataDodania;
                    // Reached only if TypEncji yields an enum value with no case here, because
                    // TypEncji already throws for unknown types. Encja is non-null at this point,
                    // so GetType is safe to call in the message.
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z załącznikiem '{this.Encja.GetType()}'");
                }
            }
        }

        /// <summary>
        /// Returns the entity's own key property, whose name differs for each kind. Together with
        /// TypEncji it identifies the record that owns the attachment, and it is null when no
        /// entity is wrapped.
        /// </summary>
        public int? IdEncji
        {
            get
            {
                switch (this.TypEncji)
                {
                    case null: return null;
                    case EncjaPowiazanaZZalacznikiem.Wydatek: return (this.Encja as Wydatek).IdWydatek;
                    case EncjaPowiazanaZZalacznikiem.Przychod: return (this.Encja as Przychod).IdPrzychod;
                    case EncjaPowiazanaZZalacznikiem.Paragon: return (this.Encja as Paragon).IdParagon;
                    case EncjaPowiazanaZZalacznikiem.Dlug: return (this.Encja as vDlug).IdDlug;
                    case EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci: return (this.Encja as HistoriaPrzelewowOszczednosci).IdHistoriaPrzelewow;
                    case EncjaPowiazanaZZalacznikiem.Wierzytelnosc: return (this.Encja as Wierzytelnosc).IdWierzytelnosc;
                    case EncjaPowiazanaZZalacznikiem.Pojazd: return (this.Encja as Pojazd).IdPojazd;
                    case EncjaPowiazanaZZalacznikiem.PojazdSerwis: return (this.Encja as PojazdSerwis).IdSerwis;
                    case EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie: return (this.Encja as PojazdUbezpieczenie).IdUbezpieczenie;
                    case EncjaPowiazanaZZalacznikiem.PojazdPrzeglad: return (this.Encja as PojazdPrzeglad).IdPrzeglad;
                    case EncjaPowiazanaZZalacznikiem.Nieruchomosc: return (this.Encja as Nieruchomosc).IdNieruchomosc;
                    case EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz: return (this.Encja as NieruchomoscInwentarz).IdInwentarz;
                    case EncjaPowiazanaZZalacznikiem.NieruchomoscRemont: return (this.Encja as NieruchomoscRemont).IdRemont;
                    case EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie: return (this.Encja as NieruchomoscUbezpieczenie).IdUbezpieczenie;
                    case EncjaPowiazanaZZalacznikiem.Dokument: return (this.Encja as Dokument).IdDokument;
                    default:
                        // Same fallback as in Data: only an enum value without a case lands here.
                        throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z załącznikiem '{this.Encja.GetType()}'");
                }
            }
        }

        /// <summary>
        /// Not cached: every read asks Plik.SprawdzCzyIstnieje about the current Zalacznik path, so
        /// the result reflects the file system at the moment of reading.
        /// </summary>
        public bool IstniejeZalacznik => Plik.SprawdzCzyIstnieje(this.Zalacznik);

        /// <summary>
        /// On the first read, the name is derived from the attachment path by
        /// ZarzadzanieZalacznikami and stored. If that call returns null, the value is recomputed
        /// on every read, because null also marks the cache as empty.
        /// </summary>
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                if (this.nazwaPlikuZalacznikaWyswietlana == null)
                {
                    this.nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(this.Zalacznik);
                }

                return this.nazwaPlikuZalacznikaWyswietlana;
            }
        }

        /// <summary>
        /// Assigned only in the constructor. The rest of the class relies on it staying fixed for
        /// the life of the wrapper.
        /// </summary>
        public BazaDanych._KlasaBazowa.Encja Encja { get; private set; }

        /// <summary>
        /// Used only through constructor chaining, so it keeps callers from creating a wrapper with
        /// no entity directly.
        /// </summary>
        private EncjaZZalacznikiem()
        { }

        private EncjaZZalacznikiem(BazaDanych._KlasaBazowa.Encja encja) : this()
        {
            this.Encja = encja;
        }

        /// <summary>
        /// Accepts any IZalacznik and casts it to Encja. An object that implements the interface
        /// but is not an Encja leaves Encja null. Then TypEncji, Data and IdEncji return null, and
        /// Zalacznik access throws.
        /// </summary>
        public EncjaZZalacznikiem(FinanseDomowe2.Interfejsy.IZalacznik encjaZZalacznikiem) : this(encjaZZalacznikiem as BazaDanych._KlasaBazowa.Encja)
        { }
    }
}
