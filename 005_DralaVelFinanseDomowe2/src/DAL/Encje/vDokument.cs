/*
 * Extends the document entity with a display-only name and a factory that builds a new Dokument
 * from the add-document form. The factory turns the entity the document is attached to into a type
 * code and an identifier. It does this through two helpers that test the same three types in the
 * same order. The result is marked as added with a fresh GUID and a UTC modification time.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa widoków [vDokument]
    /// </summary>
    public class vDokument : Dokument
    {
        #region Pola

        private string _OsobaNazwaGrupy;
        #endregion

		#region Konstruktor
		internal static Dokument UtworzInstancje(IOknoDodajDokumentView widok, int idGrupaOsob)
        {
            // Returns a base Dokument, not a vDokument, so OsobaNazwaGrupy is not available on the
            // result. An unsupported widok.Encja makes a helper throw before any object is
            // returned.
            return new Dokument()
            {
                DataDodania = widok.DataDodania,
                IdGrupaOsob = idGrupaOsob,
                Nazwa = widok.Nazwa,
                Zalacznik = widok.Zalacznik,
                Tagi = widok.Tagi,
                TypEncjiPowiazanej = zwrocTypEncjiPowiazanejZDokumentem(widok.Encja),
                IdEncjaPowiazana = zwrocIdEncjiPowiazanejZDokumentem(widok.Encja),

                // Wszystkie modyfikacje mają tę wartość
                DataModyfikacji = System.DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
		}

        private static int zwrocIdEncjiPowiazanejZDokumentem(Encja encjaPowiazanaZDokumentem)
        {
            // A null entity passes none of the is tests, so GetType() in the message throws
            // NullReferenceException instead of NotSupportedException. Adding a type here needs
            // the same branch in the type helper below, or the code and the identifier fall out of
            // step.
            if (encjaPowiazanaZDokumentem is Osoba)
                return (encjaPowiazanaZDokumentem as Osoba).IdOsoba;
			else if (encjaPowiazanaZDokumentem is vDlug)
				return (encjaPowiazanaZDokumentem as vDlug).IdDlug;
			else if (encjaPowiazanaZDokumentem is vOszczednosc)
				return (encjaPowiazanaZDokumentem as vOszczednosc).IdOszczednosc;
			else
				throw new System.NotSupportedException($"Nieobsługiwany typ encji powiązanej z dokumentem '{encjaPowiazanaZDokumentem.GetType()}'");
		}

        private static TypEncjiPowiazanejZDokumentem zwrocTypEncjiPowiazanejZDokumentem(Encja encjaPowiazanaZDokumentem)
        {
            if (encjaPowiazanaZDokumentem is Osoba)
                return TypEncjiPowiazanejZDokumentem.Osoba;
            else if (encjaPowiazanaZDokumentem is vDlug)
                return TypEncjiPowiazanejZDokumentem.Dlug;
            else if (encjaPowiazanaZDokumentem is vOszczednosc)
                return TypEncjiPowiazanejZDokumentem.Oszczednosc;
            else
                throw new System.NotSupportedException($"Nieobsługiwany typ encji powiązanej z dokumentem '{encjaPowiazanaZDokumentem.GetType()}'");
        }
        #endregion

		#region Właściwości niebazodanowe
		/// <summary>
		/// Nazwa osoby lub grupy osób
		/// </summary>
		public string OsobaNazwaGrupy
        {
            get { return _OsobaNazwaGrupy; }
            set
            {
                // Uses onPropertyChanged rather than onPropertyChangedPlusModyfikacja, matching
                // its region of properties not stored in the database.
                if (_OsobaNazwaGrupy != value)
                {
                    _OsobaNazwaGrupy = value;
                    onPropertyChanged("OsobaNazwaGrupy");
                }
            }
        }
        #endregion


    }
}
