using System;
using System.IO;

// Saves a value under one key to a fresh temporary file and loads that key into an object, as the game does.
static class SaveLoad
{
	public static T RoundTrip<T>(T saved, T fresh)
	{
		return Load(Save(saved), fresh);
	}

	public static string Save<T>(T value)
	{
		var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
		ES3.Save("key", value, path);
		return path;
	}

	// A file whose "key" entry is the given JSON, as an older or newer version of the game may have saved it.
	public static string File(string entry)
	{
		var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
		System.IO.File.WriteAllText(path, "{\"key\": " + entry + "}");
		return path;
	}

	public static T Load<T>(string path, T obj)
	{
		try
		{
			ES3.LoadInto("key", path, obj);
			return obj;
		}
		finally
		{
			System.IO.File.Delete(path);
		}
	}
}
