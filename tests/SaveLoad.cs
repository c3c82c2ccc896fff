using System;
using System.IO;

// Saves a value under one key to a fresh temporary file and loads it into a fresh object, as the game does.
static class SaveLoad
{
	public static T RoundTrip<T>(T saved, T fresh)
	{
		var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
		try
		{
			ES3.Save("key", saved, path);
			ES3.LoadInto("key", path, fresh);
			return fresh;
		}
		finally
		{
			File.Delete(path);
		}
	}
}
