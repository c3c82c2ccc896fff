/*
 * Gives Unity's SpriteMask an Easy Save 3 type that saves and restores only its sprite.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
	[UnityEngine.Scripting.Preserve]
	[ES3PropertiesAttribute("sprite")]
	public class ES3UserType_SpriteMask : ES3ComponentType
	{
		public static ES3Type Instance = null;
		public ES3UserType_SpriteMask() : base(typeof(SpriteMask)){ Instance = this; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (SpriteMask)obj;
			
			// Only the sprite is written. Other SpriteMask settings are not saved and keep their
			// current values when this data is loaded.
			writer.WriteProperty("sprite", instance.sprite, ES3Type_Sprite.Instance);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (SpriteMask)obj;
			foreach(string propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "sprite":
						// The sprite goes through ES3Type_Sprite on both sides.
						instance.sprite = reader.Read<UnityEngine.Sprite>(ES3Type_Sprite.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}
}
