using System.IO;

namespace ES3Types
{
	/// <summary>
	/// A FileInfo is saved as its full path, and loaded as a FileInfo of that path.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public class ES3Type_FileInfo : ES3Type
	{
		public static ES3Type Instance = null;
		public ES3Type_FileInfo() : base(typeof(FileInfo)){ Instance = this; }

		public override void Write(object obj, ES3Writer writer)
		{
			ES3Type_string.Instance.Write(((FileInfo)obj).FullName, writer);
		}

		public override object Read<T>(ES3Reader reader)
		{
			return new FileInfo((string)ES3Type_string.Instance.Read<string>(reader));
		}
	}
}
