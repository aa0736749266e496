/*
 * Supplies fixed lists of country names, general genres, on-demand genres and music genres as
 * ArrayLists of strings. Nothing is read from a file or the network; each call builds a new list
 * in the order shown, so a caller can change its list without affecting later calls.
 */
using System.Collections;

namespace BeldeRio.XML
{
	/// <summary>
	/// Summary description for CountriesClass.
	/// </summary>
	public class CountriesClass
	{
		public CountriesClass()
		{
		}
		/// <summary>
		/// Load Countries fixed
		/// </summary>
		public static ArrayList loadArray()
		{
			// Names are upper case, and some are shortened or joined with &, such as CZECH REP.
			// and BOSNIA&HERZ., so any matching against them needs the exact text.
			ArrayList a=new ArrayList();
			a.Add("ALBANIA");
			a.Add("ALGERIA");
			a.Add("ANDORRA");
			a.Add("ANTIGUA&BAR");
			a.Add("ARGENTINA");
			a.Add("ARUBA");
			a.Add("AUSTRALIA");
			a.Add("AUSTRIA");
			a.Add("BAHRAIN");
			a.Add("BELARUS");
			a.Add("BELGIUM");
			a.Add("BOLIVIA");
			a.Add("BOSNIA&HERZ.");
			a.Add("BRAZIL");
			a.Add("BRUNEI DARIS.");
			a.Add("BULGARIA");
			a.Add("CANADA");
			a.Add("CHILE");
			a.Add("CHINA");
			a.Add("COLOMBIA");
			a.Add("COSTA RICA");
			a.Add("COTE DIVOIRE");
			a.Add("CROATIA");
			a.Add("CUBA");
			a.Add("CYPRUS");
			a.Add("CZECH REP.");
			a.Add("DENMARK");
			a.Add("DOM. REP.");
			a.Add("ECUADOR");
			a.Add("EGYPT");
			a.Add("ESTONIA");
			a.Add("FINLAND");
			a.Add("FRANCE");
			a.Add("GEORGIA");
			a.Add("GERMANY");
			a.Add("GREECE");
			a.Add("HONG KONG");
			a.Add("HUNGARY");
			a.Add("ICELAND");
			a.Add("INDIA");
			a.Add("INDONESIA");
			a.Add("IRAN");
			a.Add("IRAQ");
			a.Add("IRELAND");
			a.Add("ISRAEL");
			a.Add("ITALY");
			a.Add("JAMAICA");
			a.Add("JAPAN");
			a.Add("JORDAN");
			a.Add("KURDISTAN");
			a.Add("KUWAIT");
			a.Add("LATVIA");
			a.Add("LEBANON");
			a.Add("LIBYA");
			a.Add("LITHUANIA");
			a.Add("LUXEMBURG");
			a.Add("MACEDONIA");
			a.Add("MALAYSIA");
			a.Add("MALTA");
			a.Add("MAURITIUS");
			a.Add("MEXICO");
			a.Add("MONGOLIA");
			a.Add("NETHERLANDS");
			a.Add("NEW ZEALAND");
			a.Add("NICARAGUA");
			a.Add("NIGERIA");
			a.Add("NORWAY");
			a.Add("OMAN");
			a.Add("PAKISTAN");
			a.Add("PALESTINIA");
			a.Add("PANAMA");
			a.Add("PERU");
			a.Add("PHILIPPINES");
			a.Add("POLAND");
			a.Add("PORTUGAL");
			a.Add("PUERTO RICO");
			a.Add("QATAR");
			a.Add("ROMANIA");
			a.Add("RUSSIAN FED.");
			a.Add("SAN MARINO");
			a.Add("SAUDI ARABIA");
			a.Add("SERBIA&MONT.");
			a.Add("SINGAPORE");
			a.Add("SLOVAKIA");
			a.Add("SLOVENIA");
			a.Add("SOUTH AFRICA");
			a.Add("SOUTH KOREA");
			a.Add("SPAIN");
			a.Add("SRI LANKA");
			a.Add("SUDAN");
			a.Add("SURINAME");
			a.Add("SWEDEN");
			a.Add("SWITZERLAND");
			a.Add("SYRIA");
			a.Add("TAIWAN");
			a.Add("THAILAND");
			a.Add("TUNESIA");
			a.Add("TURKEY");
			a.Add("U. KINGDOM");
			a.Add("UKRAINE");
			a.Add("UN. ARAB EM.");
			a.Add("URUGUAY");
			// The USA is split by letter range into three entries, so it appears as three list
			// items rather than one.
			a.Add("USA (A-G)");
			a.Add("USA (H-P)");
			a.Add("USA (Q-Z)");
			a.Add("VATICAN CITY");
			a.Add("VENEZUELA");
			a.Add("VIETNAM");
			a.Add("ZIMBABWE");
			return a;
		}
		/// <summary>
		/// Load genre fixed
		/// </summary>
		public static ArrayList loadArrayGenre()
		{
			// Entries are mixed case; the music entries here use a hyphen, as in Music-General,
			// unlike MusicGeneral in loadArrayMusicGenre, so those strings differ between the two
			// lists.
			ArrayList a=new ArrayList();
			a.Add("General");
			a.Add("Adult");
			a.Add("Business");
			a.Add("Government");
			a.Add("Humor");
			a.Add("Latina");
			a.Add("Music-General");
			a.Add("Music-Classical");
			a.Add("Music-Country");
			a.Add("Music-Jazz");
			a.Add("Music-HipHop");
			a.Add("Movies");
			a.Add("News");
			a.Add("Kids");
			a.Add("Pop/Rock");
			a.Add("Politics");
			a.Add("Religion");
			a.Add("Sport");
			a.Add("Traffic");
			a.Add("Weather");
			a.Add("Science");
			return a;
		}
		/// <summary>
		/// Load onDemand genre fixed
		/// </summary>
		public static ArrayList loadArrayOnDemandGenre()
		{
			// The list is not alphabetical, since Others sits between Lear Spanish and Nature;
			// Movies and Kids also appear in loadArrayGenre with the same spelling.
			ArrayList a=new ArrayList();
			a.Add("Animation/Cartoons");
			a.Add("Archaeologic");
			a.Add("Comedy");
			a.Add("Free Music");
			a.Add("History");
			a.Add("Lear English");
			a.Add("Lear Spanish");
			a.Add("Others");
			a.Add("Nature");
			a.Add("Movies");
			a.Add("Movies Preview");
			a.Add("Kids");
			a.Add("Spanish");
			a.Add("Technology");
			a.Add("Travel");				
			return a;
		}
		/// <summary>
		/// Load music genre fixed list
		/// </summary>
		public static ArrayList loadArrayMusicGenre()
		{
			// Thirteen entries; combined genres are joined with a slash, as in Jazz/Blues and
			// Rap/RB.
			ArrayList a=new ArrayList();
			a.Add("MusicGeneral");
			a.Add("Country");
			a.Add("Classical");
			a.Add("Childrens");
			a.Add("Dance");
			a.Add("HipHop");
			a.Add("Jazz/Blues");
			a.Add("Latina");
			a.Add("Metal");
			a.Add("Pop");
			a.Add("Rock");
			a.Add("Rap/RB");
			a.Add("Reggae");				
			return a;
		}
	}
}
