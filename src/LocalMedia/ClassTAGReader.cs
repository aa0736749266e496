using System;
using System.IO;
using System.Text;

namespace BeldeRio.LocalMedia
{
	/// <summary>
	/// reads and writes the ID3 (version 1) tag kept in the last 128 bytes of an mp3 file
	/// </summary>
	public class ClassTAGReader
	{
		private const int TagSize = 128;
		private readonly string file;

		public string Title = "";
		public string Artist = "";
		public string Album = "";
		public string Year = "";

		public ClassTAGReader(string file)
		{
			this.file = file;
		}

		/// <summary>
		/// returns true when the file has a tag; without one the fields stay empty
		/// </summary>
		public bool Read()
		{
			byte[] tag = new byte[TagSize];
			using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
			{
				if (fs.Length < TagSize)
				{
					return false;
				}
				fs.Seek(-TagSize, SeekOrigin.End);
				fs.Read(tag, 0, TagSize);
			}
			if (Encoding.ASCII.GetString(tag, 0, 3) != "TAG")
			{
				return false;
			}
			Title = field(tag, 3, 30);
			Artist = field(tag, 33, 30);
			Album = field(tag, 63, 30);
			Year = field(tag, 93, 4);
			return true;
		}

		/// <summary>
		/// writes the fields into the file's tag, adding one when the file has none
		/// </summary>
		public void Write()
		{
			using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.ReadWrite))
			{
				byte[] tag = new byte[TagSize];
				bool hasTag = false;
				if (fs.Length >= TagSize)
				{
					fs.Seek(-TagSize, SeekOrigin.End);
					fs.Read(tag, 0, TagSize);
					hasTag = Encoding.ASCII.GetString(tag, 0, 3) == "TAG";
				}
				if (!hasTag)
				{
					tag = new byte[TagSize];
					Encoding.ASCII.GetBytes("TAG", 0, 3, tag, 0);
					tag[127] = 255;
				}
				setField(tag, 3, 30, Title);
				setField(tag, 33, 30, Artist);
				setField(tag, 63, 30, Album);
				setField(tag, 93, 4, Year);
				fs.Seek(hasTag ? -TagSize : 0, SeekOrigin.End);
				fs.Write(tag, 0, TagSize);
			}
		}

		private static string field(byte[] tag, int start, int length)
		{
			return Encoding.GetEncoding("iso-8859-1").GetString(tag, start, length).TrimEnd('\0', ' ');
		}

		private static void setField(byte[] tag, int start, int length, string value)
		{
			Array.Clear(tag, start, length);
			byte[] bytes = Encoding.GetEncoding("iso-8859-1").GetBytes(value ?? "");
			Array.Copy(bytes, 0, tag, start, Math.Min(bytes.Length, length));
		}
	}
}
