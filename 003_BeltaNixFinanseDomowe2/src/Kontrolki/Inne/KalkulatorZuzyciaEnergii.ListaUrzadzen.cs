/*
 * Builds the starting table of household electrical devices for the energy-use calculator control,
 * grouped by room. Each room block sets a shared room label and a room number, then adds devices
 * with a power value and, for many, a count and a working time in hours or minutes. The room
 * number is the list's size just before the block plus one, so numbers rise in the order the
 * blocks are written. A last catalogue block gets int.MaxValue so it always sorts after every
 * room. The list is finally sorted by room number and then by device name, and each call returns a
 * new list of new objects.
 */
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
	public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
	{
		/// <summary>
		/// Returns the device table sorted by room number, then by device name. It reads no fields
		/// and keeps no state, so every call gives independent objects that a caller can edit or
		/// discard without affecting later calls. Order inside each block only matters when two
		/// entries in one room share a name, because the stable sort then keeps them in the order
		/// they were added.
		/// </summary>
		List<Urzadzenie> wygenerujListeUrzadzen()
		{
			// Working list that every block appends to; its Count also supplies each room's
			// number, so no entry may be added or removed between a block's number assignment and
			// its first Add.
			var w = new List<Urzadzenie>();

			#region Kuchnia
			// Current room label, reassigned at the top of each block and copied into every device
			// that block adds.
			string p;
			// Current room number. It serves only as the primary sort key and as the value that
			// tells rooms apart, even when two blocks reuse one label.
			int psp;

			p = "Kuchnia";
			// The list is empty here, so the kitchen gets number 1. Each later block reads Count
			// after all earlier blocks, so its number is one more than the count of devices added
			// before it and is larger than every earlier room's number.
			psp = w.Count + 1;

			// The times here are written as either CzasPracyMin or CzasPracyGodz. Whatever is not
			// set is left as Urzadzenie initializes it. The counts in this block are 1, 0 or 5.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Czajnik elektryczny", Moc = 2000, Ilosc = 1, CzasPracyMin = 10 });
			// An entry with Ilosc 0 is still added to the list and still carries its power and
			// time. Only the count is zero.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kuchenka elektryczna", Moc = 7000, Ilosc = 0, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kuchenka mikrofalowa", Moc = 1000, Ilosc = 1, CzasPracyMin = 5 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lodówko-zamrażarka", Moc = 200, Ilosc = 1, CzasPracyGodz = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Okap kuchenny", Moc = 150, Ilosc = 1, CzasPracyMin = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Piekarnik elektryczny", Moc = 3500, Ilosc = 1, CzasPracyMin = 3 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Zmywarka do naczyń", Moc = 2000, Ilosc = 0, CzasPracyGodz = 1 });
			// The five LED bulbs here are one entry with Ilosc 5, not five separate entries.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 5, CzasPracyGodz = 4 });
			// Each of the three traditional bulb sizes gets its own entry with Ilosc 0. The same
			// set of entries recurs in nearly every room below.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			#endregion Kuchnia

			#region Salon
			p = "Salon";
			// The kitchen added 11 entries, so the living room gets 12. Adding or removing a
			// kitchen entry moves this number and the numbers of every later room, but it does not
			// change their relative order.
			psp = w.Count + 1;

			// The same device name can appear in several rooms, for example Telewizor here and in
			// the bedroom. Such entries differ only by room label and room number, so any lookup
			// by name alone can match more than one.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Telewizor", Moc = 200, Ilosc = 1, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Tuner TV", Moc = 20, Ilosc = 1, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 6, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			#endregion Salon

			#region Pokój
			p = "Pokój";
			// 11 kitchen entries plus 6 living-room entries give 17, so this room gets 18.
			psp = w.Count + 1;

			// This block has 13 entries but only two nonzero counts: one laptop and four LED
			// bulbs. Every other entry starts with Ilosc 0.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Laptop", Moc = 100, Ilosc = 1, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Komputer stacjonarny", Moc = 500, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Monitor", Moc = 30, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Głośniki komputerowe", Moc = 10, Ilosc = 0, CzasPracyGodz = 4 });
			// The scanner and printers use minutes rather than hours, which keeps the same stored
			// time fields as the hourly entries.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Skaner", Moc = 20, Ilosc = 0, CzasPracyMin = 15 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Drukarka atramentowa", Moc = 50, Ilosc = 0, CzasPracyMin = 15 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Drukarka laserowa", Moc = 500, Ilosc = 0, CzasPracyMin = 15 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Urządzenie wielofunkcyjne", Moc = 300, Ilosc = 0, CzasPracyMin = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Radioodtwarzacz", Moc = 20, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			#endregion Pokój

			#region Sypialnia
			p = "Sypialnia";
			// 17 entries before plus 13 here give 30, so the bedroom gets 31.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lampka nocna", Moc = 10, Ilosc = 1, CzasPracyGodz = 2 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Telewizor", Moc = 200, Ilosc = 1, CzasPracyGodz = 2 });
			// This entry sets a count but no working time, so its time fields stay at whatever
			// Urzadzenie sets by default, unlike its neighbours.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Tuner TV", Moc = 20, Ilosc = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Radioodtwarzacz", Moc = 20, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 2 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 2 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 2 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 2 });
			#endregion Sypialnia

			#region Garderoba
			p = "Garderoba";
			// 30 entries plus 8 bedroom entries give 38, so the wardrobe gets 39.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żelazko", Moc = 2300, Ilosc = 1, CzasPracyMin = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 4 });
			// These three bulb entries set neither count nor time, so they rely fully on the
			// Urzadzenie defaults for both.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60 });
			#endregion Garderoba

			#region Łazienka
			p = "Łazienka";
			// 38 entries plus 5 wardrobe entries give 43, so the bathroom gets 44.
			psp = w.Count + 1;

			// This is the only entry that sets both an hour value and a minute value. How the two
			// are combined depends on Urzadzenie, so the pair must be kept together if it is
			// edited.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Bojler elektryczny", Moc = 2500, Ilosc = 0, CzasPracyGodz = 1, CzasPracyMin = 30 });
			// Several bathroom entries give only a power value. Their count and time come from
			// Urzadzenie defaults.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Depilator", Moc = 5 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Golarka elektryczna", Moc = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Prostownica do włosów", Moc = 40 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Suszarka do ubrań", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Suszarka do włosów", Moc = 2500, Ilosc = 1, CzasPracyMin = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żelazko", Moc = 2300 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Pralka", Moc = 2500, Ilosc = 1, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			// Added last but listed by name after sorting, so its place in this block does not
			// decide where it appears in the result.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lokówka do włosów", Moc = 220 });
			#endregion Łazienka

			#region WC
			p = "WC";
			// 43 entries plus 13 bathroom entries give 56, so the WC gets 57.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Wentylator", Moc = 10, Ilosc = 1, CzasPracyGodz = 1 });
			// In the WC every bulb entry uses one hour, where most other rooms use four.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 2, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 1 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 1 });
			#endregion WC

			#region Przedpokój
			p = "Przedpokój";
			// 56 entries plus 5 WC entries give 61, so the hallway gets 62. This block holds only
			// the four bulb entries.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			#endregion Przedpokój

			#region Klatka schodowa
			p = "Klatka schodowa";
			// 61 entries plus 4 give 65, so this room gets 66. Removing all entries from a block
			// would give the next block the same number, and the sort would then mix both rooms'
			// devices by name.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			#endregion Klatka schodowa

			#region Wiatrołap
			p = "Wiatrołap";
			// 65 entries plus 4 give 69, so this room gets 70.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10, Ilosc = 4, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40, Ilosc = 0, CzasPracyGodz = 4 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60, Ilosc = 0, CzasPracyGodz = 4 });
			#endregion Wiatrołap

			#region Urządzenia wspólne
			p = "Urządzenia wspólne";
			// 69 entries plus 4 give 73, so this block gets 74. It comes after every real room and
			// before the catalogue block.
			psp = w.Count + 1;

			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Odkurzacz", Moc = 2000, Ilosc = 1, CzasPracyMin = 10 });
			// Power only, with no count or time set. The other three entries in this block set
			// counts of 1, 3 and 4.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Ogrzewanie elektryczne", Moc = 2000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Ładowarka do telefonu", Moc = 1, Ilosc = 3, CzasPracyGodz = 1 });
			// Four standby devices at power 5 with 20 hours set. The long time matches a load that
			// stays on most of the day, unlike the short times of the active devices.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Urządzenia w trybie stand-by", Moc = 5, Ilosc = 4, CzasPracyGodz = 20 });
			#endregion Urządzenia wspólne

			#region Inne
			// Label of the catalogue block. Unlike the room blocks, its number does not come from
			// Count.
			p = "Baza urządzeń (można skopiować do poszczególnych pomieszczeń)";
			// int.MaxValue is larger than any number Count + 1 can reach here, so after sorting
			// this block always comes after all rooms, wherever its code is placed.
			psp = int.MaxValue; // To nieuzywane ani niewykorzatane i na koniec pojda do działu bez szczególnego pomieszczenia

			// Every catalogue entry gives only a name and a power value. Count and times stay at
			// the Urzadzenie defaults.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Blender", Moc = 500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Ekspres do kawy", Moc = 1500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Frytkownica", Moc = 1500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Gofrownica", Moc = 750 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Grill elektryczny", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Krajalnica do chleba", Moc = 150 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Maszynka do mięsa", Moc = 1500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Mikser", Moc = 400 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Odkurzacz", Moc = 2000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Opiekacz do kanapek", Moc = 1000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Robot kuchenny", Moc = 1000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Sokowirówka", Moc = 700 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Toster", Moc = 1000 });
			// Many catalogue names repeat names used in room blocks, such as this kettle. Within
			// this block each appears once, and the catalogue entry is a separate object from the
			// room entry.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Czajnik elektryczny", Moc = 2000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kuchenka elektryczna", Moc = 7000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kuchenka mikrofalowa", Moc = 1000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lodówka", Moc = 200 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lodówko-zamrażarka", Moc = 200 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Okap kuchenny", Moc = 150 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Piekarnik elektryczny", Moc = 3500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Zamrażarka", Moc = 100 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Zmywarka do naczyń", Moc = 2000 });
			// Sorting by name reorders these catalogue entries completely, so appending a new
			// catalogue entry anywhere in this block gives the same result.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka LED 10W", Moc = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lampka nocna", Moc = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 100W", Moc = 100 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 40W", Moc = 40 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żarówka tradycyjna 60W", Moc = 60 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Telewizor", Moc = 200 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Tuner TV", Moc = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kominek elektryczny", Moc = 150 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Konsola do gier", Moc = 110 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Odtwarzacz blu-ray", Moc = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Odtwarzacz DVD", Moc = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Projektor", Moc = 250 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kino domowe", Moc = 600 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Laptop", Moc = 100 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Komputer stacjonarny", Moc = 500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Monitor", Moc = 30 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Głośniki komputerowe", Moc = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Skaner", Moc = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Drukarka atramentowa", Moc = 50 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Drukarka laserowa", Moc = 500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Urządzenie wielofunkcyjne", Moc = 300 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Radioodtwarzacz", Moc = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żelazko", Moc = 2300 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Bojler elektryczny", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Depilator", Moc = 5 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Golarka elektryczna", Moc = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Prostownica do włosów", Moc = 40 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Suszarka do ubrań", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Suszarka do włosów", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Pralka", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Masażer do stóp", Moc = 110 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Maszyna do szycia", Moc = 100 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Wentylator", Moc = 10 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kosiarka elektryczna", Moc = 2500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kserokopiarka", Moc = 1000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Karbownica do włosów", Moc = 150 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Jajowar", Moc = 450 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kawiarka elektryczna", Moc = 500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kociołek elektryczny", Moc = 4000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Garnek elektryczny", Moc = 1000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Multicooker", Moc = 700 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Szybkowar", Moc = 700 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Kombiwar", Moc = 700 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Parowar", Moc = 700 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Młynek elektryczny", Moc = 150 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Prodiż", Moc = 600 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Spieniacz do mleka", Moc = 500 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Suszarka spożywcza", Moc = 300 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Szatkownica", Moc = 400 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Rozdrabniacz", Moc = 400 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Siekacz", Moc = 400 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Wolnowar", Moc = 300 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Wyciskarka", Moc = 150 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Wypiekacz do chleba", Moc = 1000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Jogurtownica", Moc = 20 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Zgrzewarka do folii", Moc = 120 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Lokówka do włosów", Moc = 220 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Maszynka do strzyżenia", Moc = 15 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Grzejnik elektryczny", Moc = 2000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Golarka do ubrań", Moc = 5 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Klimatyzator", Moc = 4000 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Cyrkulator powietrza", Moc = 100 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Nawilżacz powietrza", Moc = 25 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Oczyszczacz powietrza", Moc = 50 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Osuszacz powietrza", Moc = 400 });
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Żelazko parowe", Moc = 2400 });
			// Last entry added. After sorting it still appears at its place by name within the
			// catalogue, which stays at the end of the list.
			w.Add(new Urzadzenie { Pomieszczenie = p, IdPomieszczenie = psp, Nazwa = "Parownica do ubrań", Moc = 1300 });
			#endregion Inne

			// Sorts primarily by room number, which puts rooms in block order and the catalogue
			// last. ThenBy with the default string comparer is culture-sensitive, so the order of
			// names with Polish letters such as Ż and Ł depends on the current culture. OrderBy is
			// stable, so equal keys keep insertion order. ToList makes the sorted copy that is
			// returned, while w itself is left unsorted and dropped.
			return w.OrderBy(o => o.IdPomieszczenie).ThenBy(u => u.Nazwa).ToList();
		}
	}
}
