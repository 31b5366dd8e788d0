/*
 * Event handlers for the edit panel of the generic group/category control: they show or hide the
 * edit panels according to node selection, re-layout check boxes when panels resize, and fill
 * abbreviation fields from the entered names. For a category, the abbreviation of the group chosen
 * in the lookup is also passed to the generator.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
	public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G, K> : BazowaKontrolkaZTlumaczem where G : BazowaGrupa, new() where K : BazowaKategoria, new()
	{
		#region Events

		private void checkEditMoznaDodacPlatnoscKategoria_CheckedChanged( object sender, EventArgs e )
		{
		}

		private void checkEditMoznaDodacPlatnoscZGrupa_CheckedChanged( object sender, EventArgs e )
		{
		}

		private void splitContainerControl_SplitGroupPanelCollapsed( object sender, SplitGroupPanelCollapsedEventArgs e )
		{
			ustawAktywnoscKontrolek();
		}

		/// <summary>
		/// Both panels are enabled and visible only while a node is selected; otherwise the fields
		/// are hidden, not just greyed out.
		/// </summary>
		private void ustawAktywnoscKontrolek()
		{
			tableLayoutPanelKategoria.Enabled = JestZaznaczonyNod;
			tableLayoutPanelPodkategoria.Enabled = JestZaznaczonyNod;
			tableLayoutPanelKategoria.Visible = JestZaznaczonyNod;
			tableLayoutPanelPodkategoria.Visible = JestZaznaczonyNod;
		}

		private void tableLayoutPanelKategoria_ClientSizeChanged( object sender, EventArgs e )
		{
			// Turning AutoHeight off, docking Left then Top, and turning AutoHeight back on makes
			// the check box recompute its size for the new panel width; Top is the dock that
			// stays.
			checkEditMoznaDodacPlatnoscZGrupa.Properties.AutoHeight = false;
			checkEditMoznaDodacPlatnoscZGrupa.Properties.AutoWidth = false;
			checkEditMoznaDodacPlatnoscZGrupa.Dock = DockStyle.Left;
			checkEditMoznaDodacPlatnoscZGrupa.Dock = DockStyle.Top;
			checkEditMoznaDodacPlatnoscZGrupa.Properties.AutoHeight = true;
		}

		private void tableLayoutPanelPodkategoria_ClientSizeChanged( object sender, EventArgs e )
		{
			// Same re-layout sequence, applied to the category check box.
			checkEditMoznaDodacPlatnoscKategoria.Properties.AutoHeight = false;
			checkEditMoznaDodacPlatnoscKategoria.Properties.AutoWidth = false;
			checkEditMoznaDodacPlatnoscKategoria.Dock = DockStyle.Left;
			checkEditMoznaDodacPlatnoscKategoria.Dock = DockStyle.Top;
			checkEditMoznaDodacPlatnoscKategoria.Properties.AutoHeight = true;
		}

		private void skrotGrupyTextEdit_ButtonClick( object sender, ButtonPressedEventArgs e )
		{
			// Null is passed where the category handler passes the group's abbreviation.
			skrotGrupyTextEdit.EditValue = wygenerujSkrotDlaNazwy( nazwaGrupyTextEdit.EditValue as string, null );
		}

		private void skrotKatTextEdit_ButtonClick( object sender, ButtonPressedEventArgs e )
		{
			// With no group selected the id is -1; if no group matches, skrot ends up null.
			int idGrupy = lookUpEditGrupy.EditValue != null ? ( ( int? )lookUpEditGrupy.EditValue ).Value : -1;
			// The id property differs per group type, so G is compared with both concrete group
			// classes; for any other G, skrot is null.
			var skrot = typeof( G ) == typeof( GrupaKategoriaWydatkow )
							? Grupy.Cast<GrupaKategoriaWydatkow>().FirstOrDefault( f => f.IdGrupaKategoriaWydatkow == idGrupy )?.Skrot
							: typeof( G ) == typeof( GrupaKategoriaPrzychodow )
								? Grupy.Cast<GrupaKategoriaPrzychodow>().FirstOrDefault( f => f.IdGrupaKategoriaPrzychodow == idGrupy )?.Skrot
								: null;

			skrotKatTextEdit.EditValue = wygenerujSkrotDlaNazwy( nazwaKatTextEdit.EditValue as string, skrot );
		}

		#endregion Events


		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
