/*
 * Holds one channel's data as plain get/set properties, each backed by a private field, with no
 * validation or change notification. Numbers start at 0 and strings at empty, so a new instance
 * returns no null until a caller assigns one.
 */
namespace BeldeRio.Objects
	{
	/// <summary>
	/// Summary description for ClassChannelEntity.
	/// </summary>
	public class ClassChannelEntity
		{
		private decimal _id = 0;
		private int _FK_Country = 0;
		private int _FK_Genre = 0;
		private int _FK_State = 0;
		private int _FK_Type = 0;
		private int _Ver = 0;
		private string _Name = "";
		private string _urlPlay = "";
		private string _UrlWeb = "";
		private string _UrlSchedule = "";
		private string _resume = "";
		private string _urlPicture = "";

		public ClassChannelEntity()
			{
			}

		/// <summary>
		/// The only decimal key; the foreign keys and Ver are int.
		/// </summary>
		public decimal id
			{
			get {return _id;}
			set {_id = value;}
			}

		public int FK_Country
			{
			get {return _FK_Country;}
			set {_FK_Country = value;}
			}

		public int FK_Genre
			{
			get {return _FK_Genre;}
			set {_FK_Genre = value;}
			}

		public int FK_State
			{
			get {return _FK_State;}
			set {_FK_State = value;}
			}

		public int FK_Type
			{
			get {return _FK_Type;}
			set {_FK_Type = value;}
			}

		public int Ver
			{
			get {return _Ver;}
			set {_Ver = value;}
			}

		public string urlPicture
			{
			get {return _urlPicture;}
			set {_urlPicture = value;}
			}

		public string Name
			{
			get {return _Name;}
			set {_Name = value;}
			}

		public string urlPlay
			{
			get {return _urlPlay;}
			set {_urlPlay = value;}
			}

		public string UrlWeb
			{
			get {return _UrlWeb;}
			set {_UrlWeb = value;}
			}

		public string UrlSchedule
			{
			get {return _UrlSchedule;}
			set {_UrlSchedule = value;}
			}

		public string resume
			{
			get {return _resume;}
			set {_resume = value;}
			}
		}
	}
