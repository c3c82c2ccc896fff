/*
 * Saves a PlayerStatTracking component's gamesSavedandLoaded counter and its stats array of
 * PlayerStat entries with Easy Save 3, then restores both by name.
 */
using System;
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("gamesSavedandLoaded", "stats")]
	public class ES3UserType_PlayerStatTracking : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_PlayerStatTracking() : base(typeof(PlayerStatTracking)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (PlayerStatTracking)obj;
			
			// This type only copies the counter; it neither increments it nor checks it.
			writer.WriteProperty("gamesSavedandLoaded", instance.gamesSavedandLoaded, ES3Type_int.Instance);
			writer.WriteProperty("stats", instance.stats, ES3TypeMgr.GetOrCreateES3Type(typeof(PlayerStat[])));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (PlayerStatTracking)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "gamesSavedandLoaded":
						instance.gamesSavedandLoaded = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "stats":
						// The PlayerStat[] ES3Type is fetched or created through ES3TypeMgr on
						// each read, as on write. The result replaces the whole stats array.
						instance.stats = reader.Read<PlayerStat[]>(ES3TypeMgr.GetOrCreateES3Type(typeof(PlayerStat[])));
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
