using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
	public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G, K> : BazowaKontrolkaZTlumaczem
		where G : BazowaGrupa, new()
		where K : BazowaKategoria, new()
	{
		private class DoSortowania
		{
			public int    Waga  { get; set; }
			public string Nazwa { get; set; }
			public object Obiekt { get; set; }
		}
    /// <summary>
    /// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
    /// dodaje nową Grupę do TreeList'a
    /// </summary>
    void tsmiDodajGrupe_Click(object sen, EventArgs ev) { DodajGrupe(); }
		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// dodaje nową Kategorię do TreeList'a
		/// </summary>
		void tsmiDodajKategorie_Click(object sen, EventArgs ev) { DodajKategorie(); }
		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// służy do zamiany zaznaczonej Grupy na Kategorię
		/// </summary>
		void tsmiZamienGrupeNaKategorie_Click(object sen, EventArgs ev) { 
      // Tag is cast with "as", so a focused category node passes null here rather than throwing. A
      // focused node must exist, because FocusedNode is dereferenced directly. The
      // zamienKategorieNaGrupe handler does the same with K.
      zamienGrupeNaKategorie(treeListKatPokaz.FocusedNode.Tag as G); 
    }

    /// <summary>
    /// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska - służy do 
    /// zamiany zaznaczonej Kategorii na Grupę
    /// </summary>
    void tsmiZamienKategorieNaGrupe_Click(object sen, EventArgs ev) { zamienKategorieNaGrupe(treeListKatPokaz.FocusedNode.Tag as K); }
		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// dokonuje sortowania grup alfabetycznie aż do Z
		/// </summary>
		void tsmiSortujGrupyAZ_Click(object sen, EventArgs ev) { sortujGrupyAZ(false, true); }
		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// dokonuje sortowania grup alfabetycznie aż do A
		/// </summary>
		void tsmiSortujGrupyZA_Click(object sen, EventArgs ev) {
			// The first argument picks the direction: true gives Z to A and false gives A to Z,
			// matching the paired handlers. The second argument is true in all four sort handlers,
			// so it does not affect the order. Category sorting uses the same pattern through
			// sortujKategorieAZ.
			sortujGrupyAZ(true, true);
		}

		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// dokonuje sortowania kategorii alfabetycznie aż do Z
		/// </summary>
		void tsmiSortujKategorieAZ_Click(object sen, EventArgs ev) { sortujKategorieAZ(false, true);
		}
		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// dokonuje sortowania kategorii alfabetycznie aż do A
		/// </summary>
		void tsmiSortujKategorieZA_Click(object sen, EventArgs ev) { sortujKategorieAZ(true, true);
		}

		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// rozwija wszystkie węzły
		/// </summary>
		void tsmiRozwinWszystkie_Click(object sen, EventArgs ev) { treeListKatPokaz.ExpandAll();
		}
		/// <summary>
		/// Metoda wywoływana po kliknięciu w pozycję kontekstowego paska narzędzi - 
		/// zwija wszystkie węzły
		/// </summary>
		void tsmiZwinWszystkie_Click(object sen, EventArgs ev) { treeListKatPokaz.CollapseAll();
		}




	}
}
